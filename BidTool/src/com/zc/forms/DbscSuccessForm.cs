/*
 * Shows a fixed-size confirmation dialog after packaging and encryption. It lists the unencrypted
 * and encrypted file names passed in through two static fields.
 */
using System;
using System.Windows.Forms;

namespace com.zc.forms
{
    /// <summary>
    /// 打包加密成功
    /// </summary>
    public partial class DbscSuccessForm : Form
    {
        /// <summary>
        /// 未加密文件名
        /// </summary>
        public static string _Message1;
        /// <summary>
        /// 加密文件名
        /// </summary>
        public static string _Message2;

        /// <summary>
        /// Both static messages must be set before the form is constructed. The labels are filled
        /// only once here, so later changes to the fields are not shown.
        /// </summary>
        public DbscSuccessForm()
        {
            InitializeComponent();
            this.lblMessage1.Text = "未加密文件：" + _Message1;
            this.lblMessage2.Text = "加密文件：" + _Message2;
        }

        private void btnConfirm_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
