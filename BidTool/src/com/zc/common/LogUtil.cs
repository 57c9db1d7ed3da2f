/*
 * Appends timestamped lines to a per-day file in the log folder under the application directory,
 * creating the folder when needed. Any exception is swallowed, so logging never throws to callers.
 */
using System;
using System.IO;

namespace com.zc.common
{
    class LogUtil
    {
        public static void WriteLog(string msg)
        {
            try
            {
                string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "log");
                Directory.CreateDirectory(dir);
                File.AppendAllText(Path.Combine(dir, DateTime.Now.ToString("yyyyMMdd") + ".log"),
                    DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss ") + msg + Environment.NewLine);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Appends the exception's full ToString text after a full-width colon.
        /// </summary>
        public static void WriteLog(string msg, Exception ex)
        {
            WriteLog(msg + "：" + ex);
        }
    }
}
