/*
 * Static helpers for file-system and zip-archive work: MD5 hashing, text saving, file and folder
 * copying, deletion, in-use and read-only checks, image-to-Base64 conversion, byte-array
 * comparison and ACL grants. The zip methods use DotNetZip with Encoding.Default for entry names,
 * so archives written by zip are read back with the same name encoding. The archive-editing
 * methods each open the archive, add or replace one entry and save it in place. Extraction checks
 * every entry through IsEntryInsideFolder before writing it.
 */
using System;
using System.Linq;
using System.Text;
using System.CodeDom.Compiler;
using System.ComponentModel.Design.Serialization;
using System.ComponentModel.Design;
using Microsoft.Win32;
using System.IO;
using System.Security.Cryptography;
using Ionic.Zip;
using System.Windows.Forms;
using System.Drawing;

namespace com.zc.common
{
    class FileUtil
    {
        /// <summary>
        /// Hashes the whole file in one pass and returns 32 lowercase hex characters, two per byte
        /// ("x2"). Any failure comes back as a plain Exception that carries only the original
        /// message.
        /// </summary>
        public static string getFileMD5(string filePath)
        {
            FileStream file = null;

            string md5str = "";

            try
            {
                file = new FileStream(filePath, FileMode.Open);

                MD5 md5 = new MD5CryptoServiceProvider();

                byte[] retVal = md5.ComputeHash(file);

                StringBuilder sb = new StringBuilder();

                for (int i = 0; i < retVal.Length; i++)
                {
                    sb.Append(retVal[i].ToString("x2"));
                }

                md5str = sb.ToString();
                return md5str;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                // The stream is closed here so the file is released whether hashing succeeds or
                // throws.
                if (file != null)
                    file.Close();
            }
        }


        public static void saveFile(string filePath, string content)
        {
            // StreamWriter creates the file or truncates an existing one, so the result holds only
            // content.
            using (StreamWriter sw = new StreamWriter(filePath))
            {
                sw.Write(content);
            }
        }
        /// <summary>
        /// 文件复制
        /// </summary>
        /// <param name="sourceFileName">源文件路径</param>
        /// <param name="destFileName">目标文件路径</param>
        /// <param name="overwrite">未使用，目标文件存在时总是覆盖</param>
        public static void copyFile(string sourceFileName, string destFileName, bool overwrite)
        {
            File.Copy(sourceFileName, destFileName, true);
        }
        // 目录创建
        public static void CreateDirectory(string FileOrPath)
        {
            if (FileOrPath != null)
            {
                string path;
                // Any dot in the path makes it count as a file path and its parent is created
                // instead; e.g. "C:\data\a.txt" gives "C:\data", while "C:\data\logs" is created
                // as is.
                if (FileOrPath.Contains("."))
                {
                    path = Path.GetDirectoryName(FileOrPath);
                }
                else
                {
                    path = FileOrPath;
                }
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }
            }
        }
        /// <summary>
        /// 复制文件夹及文件
        /// </summary>
        /// <param name="srcPath">原始路径</param>
        /// <param name="aimPath">目标文件夹</param>
        public static void CopyDir(string srcPath, string aimPath)
        {
            try
            {
                // 检查目标目录是否以目录分割字符结束如果不是则添加之
                if (aimPath[aimPath.Length - 1] != Path.DirectorySeparatorChar)
                    aimPath += Path.DirectorySeparatorChar;
                // 判断目标目录是否存在如果不存在则新建之
                if (!Directory.Exists(aimPath))
                    Directory.CreateDirectory(aimPath);
                // 得到源目录的文件列表，该里面是包含文件以及目录路径的一个数组
                string[] fileList = Directory.GetFileSystemEntries(srcPath);
                //遍历所有的文件和目录
                foreach (string file in fileList)
                {
                    //先当作目录处理如果存在这个目录就递归Copy该目录下面的文件
                    if (Directory.Exists(file))
                        CopyDir(file, aimPath + Path.GetFileName(file));
                    //否则直接Copy文件
                    else
                        File.Copy(file, aimPath + Path.GetFileName(file), true);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// 文件压缩，可压缩单文件和文件夹
        /// </summary>
        /// <param name="sourcePath">源文件路径</param>
        /// <param name="targetPath">目标文件路径</param>
        /// <param name="password">密码（暂时不支持密码，外挡时暂未以密码方式压缩文件）</param>
        public static void zip(string sourcePath, string targetPath, string password)
        {
            // No archive file is written until Save, so a sourcePath that names nothing produces
            // no target file.
            using (ZipFile zip = new ZipFile(targetPath, Encoding.Default))
            {
                if (Directory.Exists(sourcePath))//压缩文件夹
                {
                    DirectoryInfo di = new DirectoryInfo(sourcePath);
                    DirectoryInfo[] dirs = di.GetDirectories("*");
                    foreach (DirectoryInfo dir in dirs)
                    {
                        // Top-level subfolders keep their own names and files sit at the archive
                        // root, so the archive mirrors the folder's contents without the folder
                        // itself; e.g. "C:\proj" holding "db\" and "a.xml" gives entries "db/..."
                        // and "a.xml".
                        zip.AddDirectory(dir.FullName, dir.Name);
                    }
                    FileInfo[] files = di.GetFiles();
                    foreach (FileInfo fi in files)
                    {
                        zip.AddFile(Path.Combine(di.FullName, fi.Name), "");
                    }
                    zip.Save();
                }
                else if (File.Exists(sourcePath))//压缩单文件
                {
                    zip.AddFile(sourcePath, "");
                    zip.Save();
                }
            }
        }
        /// <summary>
        /// 压缩图谱文件，仅包含文件夹项（db和dFiles）
        /// </summary>
        /// <param name="sourcePath"></param>
        /// <param name="targetPath"></param>
        /// <param name="password"></param>
        public static void ZipDbAndDataFiles(string sourcePath, string targetPath, string password)
        {
            using (ZipFile zip = new ZipFile(targetPath, Encoding.Default))
            {
                if (Directory.Exists(sourcePath))
                {
                    DirectoryInfo di = new DirectoryInfo(sourcePath);
                    DirectoryInfo[] dirs = di.GetDirectories("*");
                    foreach (DirectoryInfo dir in dirs)
                    {
                        // Only subfolders named exactly "db" or "dFiles" (case-sensitive) are
                        // packed; top-level files and other folders are left out.
                        if ("db".Equals(dir.Name) || "dFiles".Equals(dir.Name))
                        {
                            zip.AddDirectory(dir.FullName, dir.Name);
                        }
                    }
                    zip.Save();
                }
            }
        }

        /// <summary>
        /// 解压缩文件method
        /// </summary>
        /// <param name="sourcePath">源文件路径</param>
        /// <param name="targetPath">解压到路径</param>
        /// <param name="password"></param>
        public static void unZip(string sourcePath, string targetPath, string password)
        {
            ReadOptions options = new ReadOptions();
            options.Encoding = Encoding.Default;
            using (ZipFile rf = ZipFile.Read(sourcePath, options))
            {
                rf.Password = password;
                foreach (ZipEntry item in rf)
                {
                    // When no target is given, it becomes everything before the first dot of
                    // sourcePath; e.g. "C:\pkg\a.tbkf" gives "C:\pkg\a". This is set on the first
                    // entry, so an empty archive extracts nothing.
                    if (string.IsNullOrEmpty(targetPath))
                    {
                        targetPath = sourcePath.Split('.').First();
                    }
                    // Every entry is checked before extraction and the whole call stops at the
                    // first entry that would land outside targetPath; entries already extracted
                    // stay on disk.
                    if (!IsEntryInsideFolder(targetPath, item.FileName))
                    {
                        throw new InvalidDataException("压缩包条目路径无效：" + item.FileName);
                    }
                    item.Extract(targetPath, ExtractExistingFileAction.OverwriteSilently);
                }
            }
        }

        /// <summary>
        /// Resolves the entry against the folder and tests whether the result still lies under it;
        /// e.g. folder "C:\out" with entry "../x.txt" resolves to "C:\x.txt" and returns false. The
        /// trailing separator stops a sibling such as "C:\out2" from matching "C:\out". The
        /// comparison ignores case.
        /// </summary>
        private static bool IsEntryInsideFolder(string folder, string entryName)
        {
            string basePath = Path.GetFullPath(folder);
            if (!basePath.EndsWith(Path.DirectorySeparatorChar.ToString()))
                basePath += Path.DirectorySeparatorChar;
            // Zip entry names use '/', so they are converted before GetFullPath collapses any ".."
            // segments.
            string fullPath = Path.GetFullPath(Path.Combine(basePath, entryName.Replace('/', Path.DirectorySeparatorChar)));
            return fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// 解压读取tbkf压缩包中的单个xml文件
        /// </summary>
        /// <param name="sourcePath"></param>
        /// <param name="fileName"></param>
        /// <param name="password"></param>
        /// <param name="stream"></param>
        public static bool zipStreamByName(string sourcePath, string fileName, string password, Stream stream)
        {
            try
            {
                ReadOptions options = new ReadOptions();
                options.Encoding = Encoding.Default;
                using (ZipFile rf = ZipFile.Read(sourcePath, options))
                {
                    rf.Password = password;
                    // The indexer is looked up by full entry name, path included, and the null
                    // check handles a missing entry.
                    ZipEntry entry = rf[fileName];
                    if (entry == null)
                    {
                        MessageBox.Show("文件格式错误：" + fileName + "不存在");
                        return false;
                    }
                    entry.Extract(stream);
                    // Rewinding lets the caller read the extracted bytes from the start; the
                    // stream must be seekable.
                    stream.Position = 0;
                }
                return true;
            }
            catch (Exception)
            {
                // Any error, such as an unreadable archive or a wrong password, is reported only
                // as false.
                return false;
            }

        }

        /// <summary>
        /// 将tbkf压缩文件中的某个xml文件进行修改
        /// </summary>
        /// <param name="sourcePath"></param>
        /// <param name="fileName"></param>
        /// <param name="content"></param>
        /// <param name="password"></param>
        public static void AddEntryByContent(string sourcePath, string fileName, string content, string password)
        {
            ReadOptions options = new ReadOptions();
            options.Encoding = Encoding.Default;
            using (ZipFile rf = ZipFile.Read(sourcePath, options))
            {
                rf.Password = password;
                // A missing entry is added and an existing one is replaced, so the call works
                // either way.
                if (rf[fileName] == null)
                {
                    rf.AddEntry(fileName, content);
                }
                else
                {
                    rf.UpdateEntry(fileName, content);
                }
                // Save rewrites the archive at sourcePath in place.
                rf.Save();
            }
        }

        /// <summary>
        /// 将tbkf压缩文件中的电子印章更新
        /// </summary>
        /// <param name="sourcePath"></param>
        /// <param name="entryPath"></param>
        /// <param name="entryName"></param>
        /// <param name="filePath"></param>
        /// <param name="password"></param>
        public static void AddEntryByFilePath(string sourcePath,string entryPath, string entryName, string filePath, string password)
        {
            ReadOptions options = new ReadOptions();
            options.Encoding = Encoding.Default;
            using (ZipFile rf = ZipFile.Read(sourcePath, options))
            {
                rf.Password = password;
                // The lookup key is entryPath+entryName, while AddFile and UpdateFile store the
                // entry under entryPath plus the file name of filePath. The two match only when
                // entryPath ends with "/" and entryName equals that file name; e.g. "seal/" with
                // "C:\x\s.png" and "s.png" gives "seal/s.png".
                if (rf[entryPath+entryName] == null)
                {
                    rf.AddFile(filePath, entryPath);
                }
                else
                {
                    rf.UpdateFile(filePath, entryPath);
                }
                rf.Save();
            }
        }

        //删除文件和文件夹
        public static void deleteFile(string path)
        {
            try
            {
                // A missing path makes GetAttributes throw, and the empty catch turns that into a
                // no-op.
                FileAttributes attr = File.GetAttributes(path);

                if ((attr & FileAttributes.Directory) == FileAttributes.Directory)
                {
                    //删除目录
                    if (System.IO.Directory.Exists(path))
                    {
                        // Deletes the folder recursively, including everything inside it.
                        System.IO.Directory.Delete(path, true);
                    }
                }
                else
                {
                    //删除文件
                    File.Delete(path);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 判断文件是否被打开
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns></returns>
        public static Boolean IsFileInUse(string filePath)
        {
            Boolean stuatus = true;
            FileStream readFile = null;
            try
            {
                // FileShare.None asks for exclusive access, so opening fails while any other
                // handle holds the file.
                readFile = new FileStream(filePath, FileMode.Open,
                         FileAccess.Read, FileShare.None);
                stuatus = false;
            }
            catch
            {
                // Any failure to open, whether the file is locked, missing or denied, surfaces as
                // this message instead of a return value.
                throw new Exception("相关文件已被打开，请关闭文件后重试");
            }
            finally
            {
                if (readFile != null)
                {
                    readFile.Close();
                }
            }
            return stuatus;
        }

        public static String ImageFile2Base64(String imageFile)
        {
            MemoryStream ms = null;
            try
            {
                System.Drawing.Image image = System.Drawing.Image.FromFile(imageFile);
                ms = new MemoryStream();
                // Saving in RawFormat keeps the image's original encoding, such as PNG or JPEG, in
                // the Base64 text.
                image.Save(ms, image.RawFormat);
                byte[] imgBytes = ms.ToArray();
                return Convert.ToBase64String(imgBytes);
            }
            catch (Exception ex)
            {
                Console.Write(ex.Message);
                // Failures give an empty string, so callers can't tell a missing file from an
                // unreadable image.
                return "";
            }
            finally
            {
                if (ms != null)
                {
                    ms.Close();
                }
            }
        }

        /// <summary>
        /// 比较数组是否相等，true相等，false不相等
        /// </summary>
        /// <param name="bt1"></param>
        /// <param name="bt2"></param>
        /// <returns></returns>
        public static bool CompareArray(byte[] bt1,byte[] bt2)
        {
            // Both arrays must be non-null. Lengths are compared first, so {1,2} and {1,2,3} are
            // unequal without any element being checked.
            int l1 = bt1.Length;
            int l2 = bt2.Length;
            if (l1 != l2)
            {
                return false;
            }
            else
            {
                for(int i = 0; i < l1; i++)
                {
                    if (bt1[i] != bt2[i]) return false;
                }
                return true;
            }
        }

        /// <summary>
        /// 为数据文件添加EveryOne用户
        /// </summary>
        /// <param name="filePath"></param>
        public static void AddSecurityControll2File(string filePath)
        {
            // A missing file is skipped silently.
            if (File.Exists(filePath))
            {
                FileInfo fileInfo = new FileInfo(filePath);
                System.Security.AccessControl.FileSecurity fileSecurity = fileInfo.GetAccessControl();

                // Adds allow rules granting FullControl to the "Everyone" and "Users" accounts.
                // They are merged into the file's existing ACL, which is written back in one call.
                fileSecurity.AddAccessRule(new System.Security.AccessControl.FileSystemAccessRule("Everyone",
                   System.Security.AccessControl.FileSystemRights.FullControl, //允许所有权限
                   System.Security.AccessControl.AccessControlType.Allow));
                fileSecurity.AddAccessRule(new System.Security.AccessControl.FileSystemAccessRule("Users",
                   System.Security.AccessControl.FileSystemRights.FullControl, //允许所有权限
                   System.Security.AccessControl.AccessControlType.Allow));
                fileInfo.SetAccessControl(fileSecurity);
            }
        }

        /// <summary>
        /// 判定文件是否为只读
        /// </summary>
        /// <param name="filePath"></param>
        public static Boolean isFileReadOnly(string filePath)
        {
            // IsReadOnly reflects the file's read-only attribute; a missing file throws rather
            // than returning false.
            FileInfo fileInfo = new FileInfo(filePath);
            return fileInfo.IsReadOnly;
        }
    }
}
