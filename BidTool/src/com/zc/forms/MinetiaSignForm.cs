/*
 * Hosts an ActiveX PDF seal control that opens SignatureForm.FilePath on load and lets the user
 * sign and save. Saving through the button, or automatically on close, turns the control's seal
 * count into a Qzzt status of 1 or -1 for the attachment SignatureForm.Wjid. That status is
 * persisted, and then SignTbwjForm's static lists are reloaded. Closing also invokes
 * getDataHandler before the PDF is closed, so the caller can refresh its data. When shown for
 * category "2", the form also warns if the PDF has no bookmarks.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using com.zc.common;
using Setup.Dto;
using com.zc.model;
using Newtonsoft.Json.Linq;

namespace com.zc.forms
{
    /// <summary>
    /// BJCA签章组件
    /// </summary>
    public class MinetiaSignForm : Form
    {
        /// <summary>
        /// Must be assigned by the caller before the form closes, because FormClosed invokes it
        /// directly.
        /// </summary>
        public MinetiaSignForm.GetDataHandler getDataHandler;
        /// <summary>
        /// Only the value "2" turns on the bookmark check in the Shown handler.
        /// </summary>
        private string mllb;//目录类别
        /// <summary>
        /// Stays null if building the controls throws before this is assigned, which is why every
        /// handler tests it first.
        /// </summary>
        private AxNorvaRix.AxMINETIAPdfSeal axMINETIAPdfSeal1;
        private Button button2;
        private IContainer components = null;

        public MinetiaSignForm(string mllb)
        {
            // Exceptions from building the controls are shown and logged, not rethrown. The form
            // still exists, mllb stays unset, and Load then closes it.
            try
            {
                InitializeComponent();

                this.mllb = mllb;
            }
            catch (Exception ex)
            {
                MessageBox.Show("初始化签章组件失败，请确认已安装签章软件！");
                LogUtil.WriteLog("文件签章，初始化签章组件失败", ex);
            }
        }

        private void MinetiaSignForm_Load(object sender, EventArgs e)
        {
            if (axMINETIAPdfSeal1 == null)
            {
                MessageBox.Show("初始化签章组件失败，检测到签章软件程序异常，请重新安装签章软件！");

                this.Close();
            }
            else
            {
                //Pdf_EnableToolBtn 启用隐藏控件库中的功能按钮 , 需要启用的按钮之间用空格隔开
                axMINETIAPdfSeal1.Pdf_EnableToolBtn("保存 打开 打印 另存为 签字", 0x02);
                //打开pdf文件
                axMINETIAPdfSeal1.Pdf_Open_path(SignatureForm.FilePath);
            }
        }

        private void MinetiaSignForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The document is saved on every close, and a Pdf_Save result of 0 is treated as
            // success.
            if (axMINETIAPdfSeal1 != null)
            {
                int iSaveRslt = axMINETIAPdfSeal1.Pdf_Save();
                if (iSaveRslt == 0)
                {
                    int iSealCount = axMINETIAPdfSeal1.Pdf_GetSealCount();
                    LogUtil.WriteLog("Pdf_Save:" + iSaveRslt + ",Pdf_GetSealCount:" + iSealCount);
                    TenderCatalogAttachment tbml = new TenderCatalogAttachment();
                    tbml.Id = SignatureForm.Wjid;
                    // Any seal present gives status 1 and none gives -1. For example, a seal count
                    // of 2 gives 1, and a count of 0 gives -1.
                    if (iSealCount > 0)
                    {
                        tbml.Qzzt = 1;
                    }
                    else
                    {
                        tbml.Qzzt = -1;
                    }
                    // The status is persisted first, so the two lists reloaded next already
                    // include it.
                    SignTbwjFormFacade.modTbmlfj(tbml);
                    SignTbwjForm.Tbmls = MainFormFacade.listTbml();
                    SignTbwjForm.Tbmlfjs = MainFormFacade.listTbmlfj();
                }
                // Runs whether or not the save succeeded, and before Pdf_Close releases the file.
                getDataHandler();
                axMINETIAPdfSeal1.Pdf_Close();
            }
        }

        private void MinetiaSignForm_Shown(object sender, EventArgs e)
        {
            if (axMINETIAPdfSeal1 == null)
            {
                MessageBox.Show("初始化签章组件失败，检测到签章软件程序异常，请重新安装签章软件！");
            }
            else
            {
                // The bookmark check runs only for category "2" and only when MainForm.existsPsx
                // is set.
                if ("2".Equals(mllb) && MainForm.existsPsx)
                {
                    //打开文件后短暂等待
                    DateTime startTime = DateTime.Now.AddMilliseconds(10);
                    // Pumps window messages for about 10 ms, giving the control time to finish
                    // opening the file before its outlines are read.
                    while (DateTime.Now < startTime)
                    {
                        Application.DoEvents();
                    }

                    String bookMarks = axMINETIAPdfSeal1.Pdf_GetOutlines();
                    // The outline text arrives with escaped newlines, tabs and quotes, and these
                    // replacements turn it into JSON that JObject.Parse accepts. Order matters:
                    // the longer escape sequences are handled before the plain escaped quote, and
                    // the last step strips every leftover backslash.
                    bookMarks = bookMarks.Replace("\"{\\n", "{");
                    bookMarks = bookMarks.Replace("}\\n\"", "}");
                    bookMarks = bookMarks.Replace("\\n", "");
                    bookMarks = bookMarks.Replace("\\\\t", "\t");
                    bookMarks = bookMarks.Replace("\\\\\\\"", "");
                    bookMarks = bookMarks.Replace("\\\"", "\"");
                    bookMarks = bookMarks.Replace("\\", "");
                    JObject o = JObject.Parse(bookMarks);
                    JArray joa = new JArray();
                    // A parsed object without a BookMarks key only triggers a warning, and the
                    // form stays open.
                    if (o != null && o["BookMarks"] == null)
                    {
                        MessageBox.Show("检测到投标文件正文PDF未生成书签，请添加书签后重新生成或上传，以免影响评审项关联操作造成投标文件无法打包。");
                    }
                }

            }
        }

        /// <summary>
        /// Repeats the save-and-record steps done on close. Unlike closing, it reports the outcome
        /// and neither calls getDataHandler nor closes the PDF.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            if (axMINETIAPdfSeal1 != null)
            {
                int iSaveRslt = axMINETIAPdfSeal1.Pdf_Save();
                if (iSaveRslt == 0)
                {
                    int iSealCount = axMINETIAPdfSeal1.Pdf_GetSealCount();
                    LogUtil.WriteLog("Pdf_Save:" + iSaveRslt + ",Pdf_GetSealCount:" + iSealCount);
                    TenderCatalogAttachment tbml = new TenderCatalogAttachment();
                    tbml.Id = SignatureForm.Wjid;
                    if (iSealCount > 0)
                    {
                        tbml.Qzzt = 1;
                    }
                    else
                    {
                        tbml.Qzzt = -1;
                    }
                    SignTbwjFormFacade.modTbmlfj(tbml);
                    SignTbwjForm.Tbmls = MainFormFacade.listTbml();
                    SignTbwjForm.Tbmlfjs = MainFormFacade.listTbmlfj();
                    MessageBox.Show("保存成功！");
                }
                else
                {
                    // A nonzero Pdf_Save code is shown to the user, and the stored status is left
                    // unchanged.
                    MessageBox.Show("保存失败，错误码：" + iSaveRslt);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The seal control fills the window and restores its saved OcxState from the form's
        /// resources. button2 is added to Controls first, so it sits above the docked control near
        /// the top-left.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MinetiaSignForm));
            this.axMINETIAPdfSeal1 = new AxNorvaRix.AxMINETIAPdfSeal();
            this.button2 = new Button();
            ((ISupportInitialize)(this.axMINETIAPdfSeal1)).BeginInit();
            this.SuspendLayout();
            // 
            // axMINETIAPdfSeal1
            // 
            this.axMINETIAPdfSeal1.Dock = DockStyle.Fill;
            this.axMINETIAPdfSeal1.Enabled = true;
            this.axMINETIAPdfSeal1.Location = new Point(0, 0);
            this.axMINETIAPdfSeal1.Name = "axMINETIAPdfSeal1";
            this.axMINETIAPdfSeal1.OcxState = ((AxHost.State)(resources.GetObject("axMINETIAPdfSeal1.OcxState")));
            this.axMINETIAPdfSeal1.Size = new Size(1338, 776);
            this.axMINETIAPdfSeal1.TabIndex = 0;
            // 
            // button2
            // 
            this.button2.BackColor = Color.FromArgb(0, 133, 221);
            this.button2.FlatAppearance.BorderSize = 0;
            this.button2.FlatStyle = FlatStyle.Flat;
            this.button2.ForeColor = SystemColors.Window;
            this.button2.Location = new Point(55, 7);
            this.button2.Name = "button2";
            this.button2.Size = new Size(80, 30);
            this.button2.TabIndex = 11;
            this.button2.Text = "保存文件";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new EventHandler(this.button2_Click);
            // 
            // MinetiaSignForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1338, 776);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.axMINETIAPdfSeal1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MinetiaSignForm";
            this.Text = "文件签章";
            this.FormClosed += new FormClosedEventHandler(this.MinetiaSignForm_FormClosed);
            this.Load += new EventHandler(this.MinetiaSignForm_Load);
            this.Shown += new EventHandler(this.MinetiaSignForm_Shown);
            ((ISupportInitialize)(this.axMINETIAPdfSeal1)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Signature of the parameterless callback stored in getDataHandler.
        /// </summary>
        public delegate void GetDataHandler();
    }
}
