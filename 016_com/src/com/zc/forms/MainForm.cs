using System.Windows.Forms;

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
    }
}
