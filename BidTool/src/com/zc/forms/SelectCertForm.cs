/*
 * Fills a single-select certificate list and hands the chosen certificate's name, number and
 * serial number back through static fields on DbscForm. Subclasses replace listCert to read
 * another source, and every source yields rows of three strings in the column order the list view
 * shows. The confirm handler reads them back by that same index. Load fills the list and
 * preselects the first row, and confirm sets ConfirmFlag to 1 only after a row is chosen.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using CACompatibleObject;

namespace com.zc.forms
{
    /// <summary>
    /// 选择加密证书（SDCA，经证书应用客户端）
    /// </summary>
    public partial class SelectCertForm : Form
    {
        public SelectCertForm()
        {
            InitializeComponent();
            // Reset here so that a dialog closed by Cancel or the title bar leaves the flag at 0.
            DbscForm.ConfirmFlag = 0;
        }

        /// <summary>
        /// 证书列表，每项：证书名称、证书编号、序列号
        /// </summary>
        protected virtual List<string[]> listCert()
        {
            CalteRio.CASecurityClient sc = new CalteRio.CASecurityClientClass();
            // Each entry's certificate number is exported and passed to SOF_GetCertInfo to fill
            // the third column.
            return parseUserList(sc.SOF_GetUserList(), certId => sc.SOF_GetCertInfo(sc.SOF_ExportUserCert(certId), 2));
        }

        /// <summary>
        /// 经CA兼容组件读取证书列表
        /// </summary>
        protected static List<string[]> listCaCert(int certType)
        {
            CAObject cao = new CAObject();
            // getJmzs must return Base64 certificate bytes; a malformed string throws
            // FormatException, which ends in the Load handler's message box.
            return parseUserList(cao.getUserList(certType),
                certId => new X509Certificate2(Convert.FromBase64String(cao.getJmzs(certType, certId))).SerialNumber);
        }

        /// <summary>
        /// 解析用户列表 "证书名称||证书编号&&&证书名称||证书编号"
        /// </summary>
        private static List<string[]> parseUserList(string userList, Func<string, string> serialNumber)
        {
            List<string[]> certs = new List<string[]>();
            // Example: "A||1&&&B||2" gives ["A","1",serial("1")] and ["B","2",serial("2")]; an
            // empty string gives no rows, and an entry without "||" throws
            // IndexOutOfRangeException.
            foreach (string user in userList.Split(new string[] { "&&&" }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] nameId = user.Split(new string[] { "||" }, StringSplitOptions.None);
                certs.Add(new string[] { nameId[0], nameId[1], serialNumber(nameId[1]) });
            }
            return certs;
        }

        private void SelectCertForm_Load(object sender, EventArgs e)
        {
            try
            {
                foreach (string[] cert in listCert())
                {
                    lvCert.Items.Add(new ListViewItem(cert));
                }
                if (lvCert.Items.Count > 0)
                {
                    lvCert.Items[0].Selected = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("读取证书失败(" + ex.Message + ")");
            }
        }

        private void btnConfirm_Click(object sender, EventArgs e)
        {
            if (lvCert.SelectedItems.Count == 0)
            {
                MessageBox.Show("请选择证书！");
                return;
            }
            ListViewItem item = lvCert.SelectedItems[0];
            DbscForm.CertName = item.SubItems[0].Text;
            DbscForm._CertId = item.SubItems[1].Text;
            DbscForm.CertSerialNumber = item.SubItems[2].Text;
            DbscForm.ConfirmFlag = 1;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
