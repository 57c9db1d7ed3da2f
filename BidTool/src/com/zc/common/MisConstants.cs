/*
 * Holds shared paths and constants. The work folder lives under the application directory, and the
 * database and response-file paths are rebuilt from it on every read. The temp folder is fixed
 * when the type initialises. Certificate-type codes mark the detected CA kind.
 */
using System;
using System.IO;

namespace com.zc.common
{
    class MisConstants
    {
        /// <summary>
        /// 投标项目工作目录（含db、dFiles），打包时整体压缩
        /// </summary>
        public static string filePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "work");

        /// <summary>
        /// 投标项目数据库
        /// </summary>
        public static string dbPath
        {
            // Because dbPath and xywjPath are recomputed from filePath on each read, reassigning
            // filePath moves both. For example, a base of D:\App\ gives D:\App\work\db\data.db.
            get { return Path.Combine(filePath, "db", "data.db"); }
        }

        /// <summary>
        /// 响应文件目录（以分隔符结尾）
        /// </summary>
        public static string xywjPath
        {
            get { return Path.Combine(filePath, "dFiles") + Path.DirectorySeparatorChar; }
        }

        /// <summary>
        /// 临时目录（以分隔符结尾）
        /// </summary>
        public static string tempPath = Path.Combine(Path.GetTempPath(), "zctemp") + Path.DirectorySeparatorChar;

        /// <summary>
        /// 压缩密码（暂不使用）
        /// </summary>
        public static string password = "";

        public static string version = "1.0";

        //证书类型
        public const int CERTTYPE_NOCA = 0;   //未检测到CA
        public const int CERTTYPE_NOQD = -1;  //未安装CA驱动
        public const int CERTTYPE_SDCA = 1;
        public const int CERTTYPE_MINETIA = 2;
        public const int CERTTYPE_MIDEBEX = 3;
        public const int CERTTYPE_TWCX = 4;
    }
}
