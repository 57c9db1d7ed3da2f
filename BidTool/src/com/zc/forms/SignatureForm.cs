/*
 * Shows a document in an embedded signing control, lets the user sign it, and records on close
 * whether it holds seals. The caller sets the static FilePath and Wjid and the handler field
 * before showing the form. Load hides parts of the control's toolbars and menus and opens
 * FilePath. Shown adds a default bookmark to some document kinds, chosen by the category passed to
 * the constructor. FormClosed saves the document, counts seal annotations, stores the signed state
 * under Wjid, reloads the shared lists on SignTbwjForm and invokes the handler.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace com.zc.forms
{
    public partial class SignatureForm : Form
    {
        public SignatureForm(string mllb)
        {
            // If the control's construction throws before it is assigned, axSPApplication stays
            // null; Load, Shown and FormClosed all check for that.
            try
            {
                InitializeComponent();
                this.mllb = mllb;
            }
            catch (Exception e)
            {
                MessageBox.Show("初始化签章组件失败，请确认已安装签章软件！");
                com.zc.common.LogUtil.WriteLog("文件签章，初始化签章组件失败", e);
            }
        }

        public delegate void GetDataHandler();

        private void axSPApplication_OnCommand(object sender, AxralreVio._ISPApplicationEvents_OnCommandEvent e)
        {

        }

        private void SignatureForm_Load(object sender, EventArgs e)
        {
            if (axSPApplication == null)
            {
                MessageBox.Show("初始化签章组件失败，检测到签章软件程序异常，请重新安装签章软件！");
                this.Close();
                return;
            }

            // Index 18 is the highest bar used below, so fewer than 19 bars would make the
            // indexing fail; the form closes instead.
            if(axSPApplication.CommandBars.Count < 19)
            {
                MessageBox.Show("初始化签章组件失败，签章软件版本不正确，请重新安装签章软件！");
                this.Close();
                return;
            }

            axSPApplication.Options.StartPageVisible = false;

            //工具栏控制
            ralreVio.ISPCommandBarControls controls;
            // The bar and control indexes are fixed positions in the control's collections and
            // depend on its layout.
            this.axSPApplication.CommandBars[0].Visible = false;
            this.axSPApplication.CommandBars[12].Visible = false;
            this.axSPApplication.CommandBars[17].Visible = false;
            //标签栏控制
            this.axSPApplication.Options.TabBarVisible = false;
            //文件菜单控制
            controls = this.axSPApplication.CommandBars[1].Controls;
            controls[0].Visible = false;
            //上下文菜单控制
            controls = this.axSPApplication.CommandBars[18].Controls;
            controls[4].Visible = false;
            //打开文件
            axSPApplication.Documents.Open(FilePath, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
        }

        private void SignatureForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if(axSPApplication == null)
            {
                return;
            }

            // Saving and counting run only when exactly one document is open; with none or
            // several, nothing is recorded and the handler is not called.
            if(axSPApplication.Documents.Count == 1)
            {
                //保存文档
                axSPApplication.Documents.ActiveDocument.Save(System.Reflection.Missing.Value);

                int pageCount = axSPApplication.Documents.ActiveDocument.Pages.Count;
                int annotCount = 0;

                // Counts every annotation on every page whose subtype equals the seal subtype
                // string. For example, three pages with one seal on page 2 give annotCount 1, so
                // Qzzt becomes 1.
                for (int i = 0; i < pageCount; i++)
                {
                    int pageAnnotCount = axSPApplication.Documents.ActiveDocument.Pages[i].Annots.Count;
                    for (int j = 0; j < pageAnnotCount; j++)
                    {
                        ralreVio.ISPAnnot annot = axSPApplication.Documents.ActiveDocument.Pages[i].Annots[j];
                        //判断是否为电子签章
                        if (annot.Subtype == "GoldGrid:AddSeal")
                        {
                            annotCount++;
                        }
                    }
                }

                // Only Id and Qzzt are set here; the rest of the attachment is left at its
                // defaults.
                Setup.Dto.TenderCatalogAttachment fj = new Setup.Dto.TenderCatalogAttachment();
                String Id = SignatureForm.Wjid;
                fj.Id = Id;
                if (annotCount > 0)
                {
                    fj.Qzzt = 1; //已签章
                }
                else
                {
                    fj.Qzzt = -1; //未签章
                }
                com.zc.model.SignTbwjFormFacade.modTbmlfj(fj);

                //重新加载数据
                SignTbwjForm.Tbmls = com.zc.model.MainFormFacade.listTbml();
                SignTbwjForm.Tbmlfjs = com.zc.model.MainFormFacade.listTbmlfj();
                this.getDataHandler();
            }
            
        }

        private void SignatureForm_Shown(object sender, EventArgs e)
        {
            if (axSPApplication == null)
            {
                MessageBox.Show("初始化签章组件失败，检测到签章软件程序异常，请重新安装签章软件！");
                return;
            }

            // Only categories "2", "13", "14" and "15" get bookmark handling; every other category
            // skips it.
            if ("2".Equals(mllb) || "13".Equals(mllb) || "14".Equals(mllb) || "15".Equals(mllb))
            {
                // Pumps window messages for about 10 ms before the active document's bookmarks are
                // read.
                System.DateTime delay = System.DateTime.Now.AddMilliseconds(10);
                while (System.DateTime.Now < delay)
                {
                    System.Windows.Forms.Application.DoEvents();
                }
                //检查书签
                ralreVio.ISPBookmark bookmark = axSPApplication.Documents.ActiveDocument.Bookmarks.Root;
                //加书签
                if (bookmark == null)
                {
                    ralreVio.ISPBookmarks bookmarks = axSPApplication.Documents.ActiveDocument.Bookmarks;
                    if (bookmarks != null)
                    {
                        if ("2".Equals(mllb))
                        {
                            bookmarks.Add("投标文件正文");
                        } 
                        else if ("13".Equals(mllb))
                        {
                            bookmarks.Add("报价明细表");
                        } 
                        else if ("14".Equals(mllb))
                        {
                            bookmarks.Add("技术条款响应一览表");
                        }
                        else if ("15".Equals(mllb))
                        {
                            bookmarks.Add("商务条款响应一览表");
                        }
                    }

                    // For category "2", the warning also depends on MainForm.existsPsx, and it
                    // appears even after a bookmark has just been added.
                    if ("2".Equals(mllb) && MainForm.existsPsx)
                    {
                        MessageBox.Show("检测到投标文件正文PDF未生成书签，请添加书签后重新生成或上传，以免影响评审项关联操作造成投标文件无法打包。");
                    }
                }
            }
        }
    }
}
