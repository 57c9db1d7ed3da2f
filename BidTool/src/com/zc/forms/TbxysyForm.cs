/*
 * Lets the user link a review item or check item to a page of a tender PDF, and lists or deletes
 * those links. The tree holds review activities at the top level with no Tag, and their items
 * beneath them tagged with the item id. A null Tag is how the handlers tell an activity from an
 * item. Selecting an item reloads its links, and adding or deleting goes through TbxysyFormFacade
 * and then reloads the same list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using com.zc.common;
using com.zc.model;
using Setup.Dto;

namespace com.zc.forms
{
    /// <summary>
    /// 投标响应索引：评审项关联到投标文件PDF的页码
    /// </summary>
    public partial class TbxysyForm : Form
    {
        public TbxysyForm()
        {
            InitializeComponent();
        }

        private void TbxysyForm_Load(object sender, EventArgs e)
        {
            try
            {
                // A failure here is logged and shown, leaving whatever part of the tree and PDF
                // list was already built.
                loadPshd();
            }
            catch (Exception ex)
            {
                LogUtil.WriteLog("加载投标响应索引失败", ex);
                MessageBox.Show("加载投标响应索引失败：" + ex.Message);
            }
        }

        /// <summary>
        /// 加载评审活动及其评审项、审查项，以及投标文件PDF
        /// </summary>
        internal void loadPshd()
        {
            tvPshd.Nodes.Clear();
            foreach (T_XM_PSHD pshd in TbxysyFormFacade.listXmPshd())
            {
                TreeNode node = tvPshd.Nodes.Add(pshd.Hdmc);
                foreach (T_XM_PSX psx in TbxysyFormFacade.listXmPsx(pshd.Id))
                {
                    // Review item ids and check item ids are both stored as Tag and are later
                    // passed on as the same psxid argument.
                    node.Nodes.Add(psx.Psxmc).Tag = psx.Id;
                }
                foreach (T_XM_SCX scx in TbxysyFormFacade.listXmScx(pshd.Id))
                {
                    node.Nodes.Add(scx.Scxmc).Tag = scx.Id;
                }
            }
            tvPshd.ExpandAll();
            lvTbmlfj.Items.Clear();
            foreach (Dictionary<string, Object> fj in TbxysyFormFacade.listXmTbmlfj())
            {
                // The row shows the catalog name, and Tag keeps the pdfid that is passed on to
                // addTbxysy.
                lvTbmlfj.Items.Add((string)fj["mlmc"]).Tag = fj["pdfid"];
            }
        }

        private void tvPshd_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (e.Node.Tag == null)
            {
                // Selecting an activity node clears the link list, so it only has rows while an
                // item node is selected.
                lvTbxysy.Items.Clear();
            }
            else
            {
                showTbxysy((string)e.Node.Tag);
            }
        }

        /// <summary>
        /// 显示评审项的响应索引
        /// </summary>
        internal void showTbxysy(string psxid)
        {
            lvTbxysy.Items.Clear();
            foreach (Dictionary<string, Object> xysy in TbxysyFormFacade.listXmTbxysy(psxid))
            {
                ListViewItem item = new ListViewItem(new string[] { (string)xysy["mlmc"], (string)xysy["tbwjsq"], xysy["page"].ToString() });
                item.Tag = xysy["id"];
                lvTbxysy.Items.Add(item);
            }
        }

        /// <summary>
        /// 添加响应索引：评审项、投标文件PDF（pdfid）、页码
        /// </summary>
        internal void addTbxysy(string psxid, string pdfid, long page)
        {
            TenderCatalogAttachment fj = TbxysyFormFacade.getTbmlfjByPdfid(pdfid);
            // The sequence number is the count of rows now shown plus one, e.g. 2 links listed
            // gives 3; the list must already show psxid's links, which the tree selection ensures.
            TbxysyFormFacade.addTbxysy(pdfid, fj.Wjmc, psxid, lvTbxysy.Items.Count + 1, page);
            showTbxysy(psxid);
        }

        /// <summary>
        /// 删除评审项的一条响应索引
        /// </summary>
        internal void delTbxysy(string psxid, string id)
        {
            TbxysyFormFacade.delTbxysyById(id);
            showTbxysy(psxid);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (tvPshd.SelectedNode == null || tvPshd.SelectedNode.Tag == null)
            {
                MessageBox.Show("请选择评审项");
                return;
            }
            if (lvTbmlfj.SelectedItems.Count == 0)
            {
                MessageBox.Show("请选择投标文件");
                return;
            }
            try
            {
                // nudPage keeps the page within 1 to 9999, so the decimal to long cast cannot
                // fail.
                addTbxysy((string)tvPshd.SelectedNode.Tag, (string)lvTbmlfj.SelectedItems[0].Tag, (long)nudPage.Value);
            }
            catch (Exception ex)
            {
                LogUtil.WriteLog("添加投标响应索引失败", ex);
                MessageBox.Show("添加投标响应索引失败：" + ex.Message);
            }
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            if (lvTbxysy.SelectedItems.Count == 0)
            {
                MessageBox.Show("请选择要删除的索引");
                return;
            }
            try
            {
                // The selected tree node is an item here because link rows exist only while one is
                // selected.
                delTbxysy((string)tvPshd.SelectedNode.Tag, (string)lvTbxysy.SelectedItems[0].Tag);
            }
            catch (Exception ex)
            {
                LogUtil.WriteLog("删除投标响应索引失败", ex);
                MessageBox.Show("删除投标响应索引失败：" + ex.Message);
            }
        }
    }
}
