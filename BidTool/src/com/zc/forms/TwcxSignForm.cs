/*
 * Hosts an ActiveX PDF signing viewer that opens the file at SignatureForm.FilePath with the file
 * menu, handwritten signature and save-as tools disabled. Once the form is shown, it warns when a
 * category "2" document has no bookmarks while MainForm.existsPsx is set. On close it saves the
 * file, records whether it is signed, refreshes the lists held by SignTbwjForm and calls back the
 * owner. Every viewer call goes through invokeMethod.
 */
using com.zc.common;
using Setup.Dto;
using com.zc.model;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace com.zc.forms
{
    public partial class TwcxSignForm : Form
    {
        public static string Wjid = "";
        public static string FilePath = "";
        private String mllb;
        public delegate void GetDataHandler();
        public GetDataHandler getDataHandler;

        public TwcxSignForm(string mllb)
        {
            // Exceptions from InitializeComponent are caught and reported so that construction
            // still completes; the handlers check the control for null before using it.
            try
            {
                InitializeComponent();
                this.mllb = mllb;
            }
            catch (Exception e)
            {
                MessageBox.Show("初始化签章组件失败，请确认已安装签章软件！");
                LogUtil.WriteLog("文件签章，初始化签章组件失败", e);
            }
        }

        private void TwcxSignForm_Load(object sender, EventArgs e)
        {
            if (this.axCPdfViewClass1 == null)
            {
                MessageBox.Show("初始化签章组件失败，检测到签章软件程序异常，请重新安装签章软件！");
                Close();
                return;
            }

            Object[] FileInfoObj = new Object[1];
            FileInfoObj[0] = SignatureForm.FilePath;

            // The flags serialize to a JSON object such as {"enableFileMenu":false,...}, which is
            // passed as the single argument of setUIProperties before the file is loaded.
            Dictionary<string, bool> map = new Dictionary<string, bool>();
            map.Add("enableFileMenu", false);//文件菜单
            map.Add("enableToolBarHandSign", false);//手写签名
            map.Add("enableToolBarSaveAs", false);//另存文档
            string strJSon = JsonConvert.SerializeObject(map);
            Object[] objSets = new Object[1];
            objSets[0] = strJSon;
            invokeMethod("setUIProperties", objSets);

            invokeMethod("load", FileInfoObj);
        }

        private void TwcxSignForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (this.axCPdfViewClass1 != null)
            {
                Object[] FileInfoObj = new Object[1];
                FileInfoObj[0] = SignatureForm.FilePath;

                invokeMethod("save", FileInfoObj);

                TenderCatalogAttachment t_XM_TBMLFJ = new TenderCatalogAttachment();
                string wjid = SignatureForm.Wjid;
                t_XM_TBMLFJ.Id = wjid;
                // Qzzt becomes 1 when the viewer reports a signature and -1 otherwise.
                bool isSigned = (bool)invokeMethod("isSigned", null);
                if (isSigned)
                {
                    t_XM_TBMLFJ.Qzzt = 1;
                }
                else
                {
                    t_XM_TBMLFJ.Qzzt = -1;
                }
                SignTbwjFormFacade.modTbmlfj(t_XM_TBMLFJ);

                // These lists are reloaded after the update so they include the new Qzzt.
                SignTbwjForm.Tbmls = MainFormFacade.listTbml();
                SignTbwjForm.Tbmlfjs = MainFormFacade.listTbmlfj();

                invokeMethod("closeFile", null);

                // This is called without a null check, so the owner must assign getDataHandler
                // before the form closes.
                getDataHandler();
            }
        }

        private void TwcxSignForm_Shown(object sender, EventArgs e)
        {
            if (this.axCPdfViewClass1 == null)
            {
                MessageBox.Show("初始化签章组件失败，检测到签章软件程序异常，请重新安装签章软件！");
                return;
            }

            object[] objGetbookmarks = new Object[1];
            objGetbookmarks[0] = false;
            Object objBookmarks = invokeMethod("getBookmarks", objGetbookmarks);

            // A null result or an empty string from getBookmarks counts as no bookmarks.
            if ("2".Equals(mllb) && (objBookmarks == null || String.IsNullOrEmpty(objBookmarks.ToString())) && MainForm.existsPsx)
            {
                MessageBox.Show("检测到投标文件正文PDF未生成书签，请添加书签后重新生成或上传，以免影响评审项关联操作造成投标文件无法打包。");
            } 
        }

        /// <summary>
        /// Resolves the COM type from its CLSID on every call and invokes the named method by
        /// reflection on the control's OCX object, returning the raw result for callers to cast.
        /// </summary>
        private Object invokeMethod(string fnName, Object[] objParams)
        {
            Type t = Type.GetTypeFromCLSID(new Guid("80699FE6-C4F4-44EE-BE77-9D4D10D9CB10"));
            return t.InvokeMember(fnName, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.InvokeMethod, null, axCPdfViewClass1.GetOcx(), objParams);
        }
    }
}
