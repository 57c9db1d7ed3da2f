/*
 * Shows each tender-catalog PDF attachment with its signing state and opens a signing window for
 * the selected one. Load fills the static Tbmls and Tbmlfjs lists through MainFormFacade, and
 * getData rebuilds the rows only from those lists, in catalog order. Each row's Tag carries its
 * catalog and attachment. createSignForm uses them to set SignatureForm's static file path and id,
 * chooses a signing window by CA certificate type, and hands getData over as the refresh callback.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CACompatibleObject;
using com.zc.common;
using com.zc.model;
using Setup.Dto;

namespace com.zc.forms
{
    /// <summary>
    /// 投标文件签章
    /// </summary>
    public partial class SignTbwjForm : Form
    {
        public static List<TenderCatalog> Tbmls = new List<TenderCatalog>();

        public static List<TenderCatalogAttachment> Tbmlfjs = new List<TenderCatalogAttachment>();

        public SignTbwjForm()
        {
            InitializeComponent();
        }

        private void SignTbwjForm_Load(object sender, EventArgs e)
        {
            Tbmls = MainFormFacade.listTbml();
            Tbmlfjs = MainFormFacade.listTbmlfj();
            getData();
        }

        /// <summary>
        /// 按目录顺序列出PDF附件及签章状态
        /// </summary>
        internal void getData()
        {
            lvTbmlfj.Items.Clear();
            foreach (TenderCatalog tbml in Tbmls)
            {
                foreach (TenderCatalogAttachment fj in Tbmlfjs)
                {
                    // Attachments without a PDF id, or whose Tbmlid matches no catalog, get no
                    // row; the third column shows 已签章 only when Qzzt is 1.
                    if (tbml.Id.Equals(fj.Tbmlid) && !string.IsNullOrEmpty(fj.Pdfid))
                    {
                        ListViewItem item = lvTbmlfj.Items.Add(new ListViewItem(new string[] { tbml.Mlmc, fj.Wjmc, fj.Qzzt == 1 ? "已签章" : "未签章" }));
                        item.Tag = new object[] { tbml, fj };
                    }
                }
            }
        }

        private void btnSign_Click(object sender, EventArgs e)
        {
            if (lvTbmlfj.SelectedItems.Count == 0)
            {
                MessageBox.Show("请选择要签章的PDF文件！");
                return;
            }
            object[] tag = (object[])lvTbmlfj.SelectedItems[0].Tag;
            createSignForm((TenderCatalog)tag[0], (TenderCatalogAttachment)tag[1]).ShowDialog(this);
        }

        /// <summary>
        /// 按UKey的CA类型创建签章窗口，签章窗口关闭后重新加载列表
        /// </summary>
        internal Form createSignForm(TenderCatalog tbml, TenderCatalogAttachment fj)
        {
            // Set before the window type is chosen, whichever branch follows; e.g. Pdfid "abc"
            // gives xywjPath + "abc.pdf".
            SignatureForm.FilePath = MisConstants.xywjPath + fj.Pdfid + ".pdf";
            SignatureForm.Wjid = fj.Id;
            string mllb = tbml.Mllb.ToString();

            int certType = new CAObject().getCertType();
            if (certType == MisConstants.CERTTYPE_MINETIA)
            {
                MinetiaSignForm form = new MinetiaSignForm(mllb);
                form.getDataHandler = getData;
                return form;
            }
            else if (certType == MisConstants.CERTTYPE_TWCX)
            {
                TwcxSignForm form = new TwcxSignForm(mllb);
                form.getDataHandler = getData;
                return form;
            }
            else
            {
                // Any certificate type other than MINETIA and TWCX falls back to SignatureForm.
                SignatureForm form = new SignatureForm(mllb);
                form.getDataHandler = getData;
                return form;
            }
        }
    }
}
