/*
 * Builds a project folder with db, dFiles and temp subfolders, packs it with ZipDbAndDataFiles,
 * unzips it into a new folder, and expects the db and dFiles files back with their contents and no
 * temp folder.
 */
using System.IO;
using com.zc.common;
using Xunit;

namespace BidTool.Tests
{
    public class FileUtilTests
    {
        [Fact]
        public void ZipDbAndDataFilesKeepsOnlyDbAndFilesAndUnzipsBack()
        {
            string root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            string work = Path.Combine(root, "work");
            Directory.CreateDirectory(Path.Combine(work, "db"));
            Directory.CreateDirectory(Path.Combine(work, "dFiles"));
            Directory.CreateDirectory(Path.Combine(work, "temp"));
            File.WriteAllText(Path.Combine(work, "db", "data.db"), "db");
            File.WriteAllText(Path.Combine(work, "dFiles", "a.pdf"), "pdf");
            File.WriteAllText(Path.Combine(work, "temp", "x.txt"), "x");
            string zip = Path.Combine(root, "p.zip");

            FileUtil.ZipDbAndDataFiles(work, zip, "");
            string back = Path.Combine(root, "back");
            FileUtil.unZip(zip, back, "");

            Assert.Equal("db", File.ReadAllText(Path.Combine(back, "db", "data.db")));
            Assert.Equal("pdf", File.ReadAllText(Path.Combine(back, "dFiles", "a.pdf")));
            Assert.False(Directory.Exists(Path.Combine(back, "temp")));
            // The temporary folder is deleted only when all the assertions above pass.
            Directory.Delete(root, true);
        }
    }
}
