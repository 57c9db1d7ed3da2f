/*
 * Shows a bid-file check page in an embedded browser. The page's HTML is decrypted from the
 * install's data folder and refused unless re-encrypting it reproduces the file exactly. The
 * page's script can call finishData to get the current bid file status as JSON, and the confirm
 * button closes the form.
 */
using com.zc.common;
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Web.Script.Serialization;
using System.Windows.Forms;

namespace com.zc.forms
{
    [ComVisibleAttribute(true)]
    public partial class CheckTbwjForm : Form
    {
        public CheckTbwjForm()
        {
            InitializeComponent();
            //WebControl控件是否允许拖动
            this.webBrowser.AllowWebBrowserDrop = false;
            //设置是否右键是否显示 true：显示菜单　false：不显示
            this.webBrowser.IsWebBrowserContextMenuEnabled = false;
            //设置网页中的脚本运行是否设置错误提示 true：启动 fasle：不启动
            this.webBrowser.ScriptErrorsSuppressed = true;
        }
        private void CheckTbwjForm_Load(object sender, EventArgs e)
        {
            FileStream fileStream = null;
            try
            {
                //解密HTML文件 并加载
                string startPath = Application.StartupPath;
                // Everything from the first bin folder onward is cut off. A start path of
                // C:\app\bin\Debug resolves to C:\app\data\N06.dat, while a path with no bin
                // segment is used whole.
                string path = Path.Combine(Regex.Split(startPath, @"[\\/]bin(?:[\\/]|$)")[0], "data", "N06.dat");
                if (File.Exists(path) == false)
                {
                    MessageBox.Show("系统文件被修改，请重新安装程序！");
                    return;
                }
                fileStream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read);
                byte[] b = new byte[fileStream.Length];
                fileStream.Read(b, 0, b.Length);
                Sm4 sm4 = new Sm4();
                byte[] dbtbwjhtml = sm4.decFile(b);
                //以下是判断源文件是否被篡改
                byte[] sourcedbtbwjhtml = sm4.encFile(dbtbwjhtml);
                // Loading goes ahead only if encrypting the decrypted bytes yields the stored file
                // byte for byte. Any mismatch stops with the same reinstall message as a missing
                // file.
                bool isEqual = FileUtil.CompareArray(b, sourcedbtbwjhtml);
                if (isEqual == false)
                {
                    MessageBox.Show("系统文件被修改，请重新安装程序！");
                    return;
                }                        
                this.webBrowser.DocumentStream = new MemoryStream(dbtbwjhtml);
                // ObjectForScripting needs the class to be COM-visible, which its attribute
                // provides. Page script then reaches finishData through window.external.
                this.webBrowser.ObjectForScripting = this;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                if (fileStream != null)
                {
                    fileStream.Close();
                }
            }
        }

        /// <summary>
        /// 返回上标数据
        /// </summary>
        /// <returns></returns>
        public String finishData()
        {
            JavaScriptSerializer serializer = new JavaScriptSerializer();
            Dictionary<String, String> resultMap = new Dictionary<string, string>();
            try
            {
                // The status object is serialized first and then embedded as a string, so data in
                // the returned JSON is itself a JSON string the page must parse again. On failure
                // the result has status -1 and no data key.
                String dataStr = serializer.Serialize(DbscForm.BidFileStatus);
                resultMap.Add("status", "1");
                resultMap.Add("msg", "操作成功！");
                resultMap.Add("data", dataStr);
            }
            catch (Exception e)
            {
                resultMap.Add("status", "-1");
                resultMap.Add("msg", "操作失败(" + e.Message + ")");
            }
            String result = serializer.Serialize(resultMap);
            return result;
        }

        private void btnConfirm_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
