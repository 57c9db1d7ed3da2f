/*
 * Displays supplier itemised quote data as a grid. Columns come from the stored field definitions
 * and rows are line numbers. The grid is built on form Load and rebuilt after clearing. Each
 * database step opens its own BaseDao, commits on success, rolls back and rethrows on failure, and
 * closes in finally. The event handlers log any error and show it in a message box.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using com.zc.common;
using com.zc.model;
using Setup.Dto;

namespace com.zc.forms
{
    /// <summary>
    /// 分项报价：供应商分项报价数据（按行号，列为分项报价字段）
    /// </summary>
    public partial class FxbjForm : Form
    {
        public FxbjForm()
        {
            InitializeComponent();
        }

        private void FxbjForm_Load(object sender, EventArgs e)
        {
            try
            {
                loadGysfxbjsj();
            }
            catch (Exception ex)
            {
                LogUtil.WriteLog("加载分项报价失败", ex);
                MessageBox.Show("加载分项报价失败：" + ex.Message);
            }
        }

        /// <summary>
        /// 加载分项报价字段及供应商分项报价数据
        /// </summary>
        internal void loadGysfxbjsj()
        {
            List<T_XM_FXBJZD> zds;
            Dictionary<string, List<T_XM_GYSFXBJSJ>> dicSj;
            BaseDao baseDao = new BaseDao(DaoUtil.GetConnection());
            try
            {
                // Both reads share one connection and are committed together. The results are held
                // in locals so that the grid is built only after the connection is closed.
                zds = FxbjFormFacade.ListFxbjzd(baseDao);
                dicSj = FxbjFormFacade.DicGysfxbjsj(baseDao);
                baseDao.Commit();
            }
            catch (Exception)
            {
                baseDao.Rollback();
                throw;
            }
            finally
            {
                baseDao.Close();
            }
            // Columns are cleared as well as rows, because the field definitions are read again on
            // every load. Column 0 is the line number, followed by one column per field in the
            // order returned.
            lvGysfxbjsj.Columns.Clear();
            lvGysfxbjsj.Items.Clear();
            lvGysfxbjsj.Columns.Add("行号", 60);
            foreach (T_XM_FXBJZD zd in zds)
            {
                lvGysfxbjsj.Columns.Add(zd.Zdmc, 120);
            }
            // Line-number keys are strings but are sorted numerically, so "2" comes before "10",
            // whereas string order would put "10" first. A key that is not an integer makes
            // long.Parse throw, and the caller handles that error.
            foreach (string hh in dicSj.Keys.OrderBy(k => long.Parse(k)))
            {
                ListViewItem item = lvGysfxbjsj.Items.Add(hh);
                foreach (T_XM_FXBJZD zd in zds)
                {
                    // Each cell takes the first value whose field name matches the column. If a
                    // row has no value for a field, the cell is empty, so every row has the same
                    // number of cells as there are columns.
                    T_XM_GYSFXBJSJ sj = dicSj[hh].Find(t => zd.Zdmc.Equals(t.Zdmc));
                    item.SubItems.Add(sj == null ? "" : sj.Zdz);
                }
            }
        }

        /// <summary>
        /// 清空供应商分项报价数据
        /// </summary>
        internal void delGysfxbjsj()
        {
            BaseDao baseDao = new BaseDao(DaoUtil.GetConnection());
            try
            {
                FxbjFormFacade.DelGysfxbjsj(baseDao);
                baseDao.Commit();
            }
            catch (Exception)
            {
                baseDao.Rollback();
                throw;
            }
            finally
            {
                baseDao.Close();
            }
            // The grid is reloaded only when the delete has committed without throwing, and it
            // then shows the emptied data.
            loadGysfxbjsj();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Nothing is deleted unless the user answers Yes.
            if (MessageBox.Show("确定清空分项报价数据？", "分项报价", MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            try
            {
                delGysfxbjsj();
            }
            catch (Exception ex)
            {
                LogUtil.WriteLog("清空分项报价失败", ex);
                MessageBox.Show("清空分项报价失败：" + ex.Message);
            }
        }
    }
}
