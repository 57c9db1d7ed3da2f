/*
 * Main window for preparing a bid. The left side is a tree of bid catalog entries; the right side
 * shows a field/value list and an attachment list for the selected entry. The tree is built from
 * the working database if that file exists at startup, or after a project package is unzipped into
 * the working directory. Menu items open modal dialogs and import bill-of-quantities files into
 * the selected entry, choosing the reader by file extension. Each tree node keeps its
 * TenderCatalog in Tag and uses the catalog Id as its key, and importGclqd and showTbml depend on
 * both.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using com.zc.common;
using com.zc.model;
using Setup.Dto;

namespace com.zc.forms
{
    /// <summary>
    /// 投标文件编制主窗口
    /// </summary>
    public partial class MainForm : Form
    {
        /// <summary>
        /// 项目是否有评审项（有则需制作投标响应索引）
        /// </summary>
        public static bool existsPsx = false;

        public MainForm()
        {
            InitializeComponent();
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            // Without a database file there is no project yet, so the tree stays empty until a
            // project is opened.
            if (File.Exists(MisConstants.dbPath))
            {
                loadTbml();
            }
        }

        private void miOpen_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Title = "打开投标项目";
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    openProject(ofd.FileName);
                }
                catch (Exception ex)
                {
                    LogUtil.WriteLog("打开投标项目失败", ex);
                    MessageBox.Show("打开投标项目失败：" + ex.Message);
                }
            }
        }

        private void miImportGclqd_Click(object sender, EventArgs e)
        {
            // The import target is the catalog entry of the selected tree node, so a node must be
            // selected first.
            if (tvTbml.SelectedNode == null)
            {
                MessageBox.Show("请先选择投标目录！");
                return;
            }
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Title = "导入工程量清单";
            // These extensions should match the keys of gclqdReaders. A file with any other
            // extension is rejected by importGclqd.
            ofd.Filter = "工程量清单|*.jltbx;*.bsx;*.hbtb;*.tbqd;*.13jt;*.entf;*.tbs;*.mdb";
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    importGclqd((TenderCatalog)tvTbml.SelectedNode.Tag, ofd.FileName);
                }
                catch (Exception ex)
                {
                    LogUtil.WriteLog("导入工程量清单失败", ex);
                    MessageBox.Show(ex.Message);
                }
            }
        }

        private void miDbsc_Click(object sender, EventArgs e)
        {
            new DbscForm().ShowDialog(this);
        }

        private void miTbxysy_Click(object sender, EventArgs e)
        {
            new TbxysyForm().ShowDialog(this);
        }

        private void miFxbj_Click(object sender, EventArgs e)
        {
            new FxbjForm().ShowDialog(this);
        }

        private void miSign_Click(object sender, EventArgs e)
        {
            // Signing needs an open project, which is checked the same way as at startup: by
            // whether the database file exists.
            if (!File.Exists(MisConstants.dbPath))
            {
                MessageBox.Show("请先打开投标项目！");
                return;
            }
            new SignTbwjForm().ShowDialog(this);
            // After the modal signing dialog closes, the selected entry is redrawn so that the
            // attachment list shows the current signature states.
            if (tvTbml.SelectedNode != null)
            {
                showTbml((TenderCatalog)tvTbml.SelectedNode.Tag);
            }
        }

        /// <summary>
        /// 解压投标项目包到工作目录，并加载目录
        /// </summary>
        internal void openProject(string packagePath)
        {
            // The package is extracted into the working directory using the configured password.
            // The response file folder is then created if it does not exist, and the tree is
            // rebuilt.
            FileUtil.unZip(packagePath, MisConstants.filePath, MisConstants.password);
            Directory.CreateDirectory(MisConstants.xywjPath);
            loadTbml();
        }

        /// <summary>
        /// 各格式工程量清单的解析方法（按扩展名）
        /// </summary>
        private static readonly Dictionary<string, Action<string, TenderCatalogAttachment>> gclqdReaders =
            new Dictionary<string, Action<string, TenderCatalogAttachment>>(StringComparer.OrdinalIgnoreCase)
        {
            { ".jltbx", BillOfQuantitiesReader.read },
            { ".bsx", GclqdReaderTj.ReadQuantityList },
            { ".hbtb", TbmlFormFacade.ImportHbBoq },
            { ".tbqd", TbmlFormFacade.upGclqd_Shanghai },
            { ".13jt", TbmlFormFacade.ImportBillOfQuantities },
            { ".entf", TbmlFormFacade.ImportBillOfQuantities },
            { ".tbs", TbmlFormFacade.ImportQuantityList },
            { ".mdb", TbmlFormFacade.ImportMdb },
        };

        /// <summary>
        /// 导入工程量清单到目录：沿用目录的响应文件附件（无pdfid），没有则解析成功后新建；附件以所导入文件命名；解析后刷新目录
        /// </summary>
        internal void importGclqd(TenderCatalog tbml, string filePath)
        {
            Action<string, TenderCatalogAttachment> read;
            // The extension is looked up case-insensitively, so "A.BSX" and "a.bsx" use the same
            // reader. An unknown extension throws before any attachment is created or changed.
            if (!gclqdReaders.TryGetValue(Path.GetExtension(filePath), out read))
            {
                throw new Exception("不支持的工程量清单格式：" + Path.GetExtension(filePath));
            }
            // An entry can hold several attachments. Only one with an empty pdfid is reused, and
            // if several match, the first one found is used.
            TenderCatalogAttachment tbmlfj = MainFormFacade.listTbmlfj().Find(fj => tbml.Id.Equals(fj.Tbmlid) && string.IsNullOrEmpty(fj.Pdfid));
            bool isNew = tbmlfj == null;
            if (isNew)
            {
                // A new attachment gets a fresh 32-digit hex id (format "N"), signature state 0
                // and order 0. It is added only after the reader returns, so a failed parse adds
                // no record.
                tbmlfj = new TenderCatalogAttachment();
                tbmlfj.Id = Guid.NewGuid().ToString("N");
                tbmlfj.Tbmlid = tbml.Id;
                tbmlfj.Qzzt = 0;
                tbmlfj.Sxh = 0;
            }
            // The attachment takes the imported file's name even when an existing attachment is
            // reused, and it is renamed before the reader receives it.
            tbmlfj.Wjmc = Path.GetFileName(filePath);
            read(filePath, tbmlfj);
            if (isNew)
            {
                TbmlFormFacade.addTbmlfj(tbmlfj);
            }
            // Rebuilding the tree clears the selection, so the entry is found again by its Id
            // across all levels and reselected. Setting the selection raises AfterSelect, which
            // refreshes the right-hand lists.
            loadTbml();
            tvTbml.SelectedNode = tvTbml.Nodes.Find(tbml.Id, true)[0];
        }

        /// <summary>
        /// 加载投标目录树
        /// </summary>
        internal void loadTbml()
        {
            // The shared static flag records whether any review item exists, and it is refreshed
            // on every tree load.
            existsPsx = TbxysyFormFacade.listPsx().Count > 0;
            MainWorkFormFacade facade = new MainWorkFormFacade();
            tvTbml.Nodes.Clear();
            // The roots are the entries returned by listFjdTbml, and the whole tree is expanded
            // once it is built.
            addNodes(tvTbml.Nodes, facade.listFjdTbml(), facade);
            tvTbml.ExpandAll();
        }

        private void addNodes(TreeNodeCollection nodes, List<TenderCatalog> tbmls, MainWorkFormFacade facade)
        {
            foreach (TenderCatalog tbml in tbmls)
            {
                // Each node is keyed by the entry's Id, shows the entry's name and keeps the entry
                // in Tag. Its children come from listTbmlByFbh for that Id, and the recursion
                // stops when that list is empty.
                TreeNode node = nodes.Add(tbml.Id, tbml.Mlmc);
                node.Tag = tbml;
                addNodes(node.Nodes, facade.listTbmlByFbh(tbml.Id), facade);
            }
        }

        private void tvTbml_AfterSelect(object sender, TreeViewEventArgs e)
        {
            showTbml((TenderCatalog)e.Node.Tag);
        }

        /// <summary>
        /// 显示目录的投标字段、数据及附件
        /// </summary>
        internal void showTbml(TenderCatalog tbml)
        {
            MainWorkFormFacade facade = new MainWorkFormFacade();
            lvTbzd.Items.Clear();
            T_XM_TBZD tbzd = facade.getTbzd(tbml.Id);
            // At most one field is shown for each entry, and none if getTbzd returns null. The
            // label falls back to the field name when there is no description, and a missing value
            // is shown as an empty string.
            if (tbzd != null)
            {
                T_XM_TBSJ tbsj = facade.getTbsj(tbml.Id, tbzd.Zdmc);
                lvTbzd.Items.Add(new ListViewItem(new string[] { tbzd.Zdsm ?? tbzd.Zdmc, tbsj == null ? "" : tbsj.Zdz }));
            }
            lvTbmlfj.Items.Clear();
            // All attachments are loaded and then filtered here by catalog Id. A signature state
            // of 1 shows as signed; any other value shows as unsigned.
            foreach (TenderCatalogAttachment fj in MainFormFacade.listTbmlfj())
            {
                if (tbml.Id.Equals(fj.Tbmlid))
                {
                    lvTbmlfj.Items.Add(new ListViewItem(new string[] { fj.Wjmc, fj.Tbwjlx, fj.Qzzt == 1 ? "已签章" : "未签章" }));
                }
            }
        }
    }
}
