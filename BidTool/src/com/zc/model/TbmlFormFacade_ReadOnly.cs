/*
 * Reports whether a file on disk has its read-only attribute set.
 */
using System.Windows.Forms;
using com.zc.model;
using System.IO;

namespace com.zc.model
{
    partial class TbmlFormFacade
    {
        /// <summary>
        /// 判断文档是否是只读文档
        /// </summary>
        /// <returns>true 只读文档，false 读写文档</returns>
        public static bool isFileReadOnly(string filePath)
        {
            FileInfo fi = new FileInfo(filePath);
            // Only the read-only attribute is checked, not the caller's access permissions.
            return fi.IsReadOnly;
        }
    }
}
