using System;
using System.Windows.Forms;

namespace com.zc
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new com.zc.forms.MainForm());
        }
    }
}
