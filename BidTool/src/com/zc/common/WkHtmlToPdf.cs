/*
 * Converts an HTML file to a landscape PDF by running wkhtmltopdf.exe from the application's base
 * directory as a hidden child process. The call blocks until that process exits. It returns false
 * for a missing executable, for any exception, or when the standard error text contains "error".
 */
using System;
using System.Text;
using System.Diagnostics;
using System.IO;

namespace com.zc.common
{
    class WkHtmlToPdf
    {
        public static bool HtmlConvertToPdf(string htmlPath, string savePath)
        {

            bool result = false;

            string exePath = AppDomain.CurrentDomain.BaseDirectory + "wkhtmltopdf.exe";
            if (!File.Exists(exePath))
            {
                return result;
        }


            try
            {
                ProcessStartInfo si = new ProcessStartInfo();
                si.FileName = exePath;
                si.WorkingDirectory = Path.GetDirectoryName(exePath);
                si.UseShellExecute = false;
                si.CreateNoWindow = true;
                si.RedirectStandardInput = true;
                si.RedirectStandardOutput = true;
                si.RedirectStandardError = true;

                StringBuilder _arguments = new StringBuilder();
                _arguments.Append(" --orientation Landscape");
                // Both paths are wrapped in quotes, so paths that contain spaces stay single
                // arguments.
                _arguments.Append(" \"" + htmlPath + "\" ");
                _arguments.Append(" \"" + savePath + "\" ");

                si.Arguments = _arguments.ToString();
                Process pro = new Process();
                pro.StartInfo = si;
                pro.Start();


                // Standard error is read to the end before waiting, so a full error pipe cannot
                // stall the child while this thread waits.
                string error = "";
                if (pro.StandardError != null)
                {
                    // 错误信息
                    error = pro.StandardError.ReadToEnd();
                }
                pro.WaitForExit();

                // Only the lowercase word "error" counts as failure. Warnings or other text on
                // standard error still return true.
                if (!string.IsNullOrEmpty(error) && error.Contains("error"))
                {
                    result = false;
                }
                else
                {
                    result = true;
                }


                pro.Close();
                pro.Dispose();
            }
            catch
            {
                result = false;
            }

            return result;

        }
    }
}
