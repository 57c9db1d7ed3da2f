/*
 * Runs three checks on the sample project: a partial update of one attachment row, the SQL text
 * DaoUtil builds from model objects, and opening a zipped project in the main window, then reading
 * its catalog tree, fields and attachments.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using com.zc.common;
using com.zc.forms;
using com.zc.model;
using Setup.Dto;
using Xunit;

namespace BidTool.Tests
{
    public class DatabaseTests
    {
        [Fact]
        public void ModTbmlfjWritesOnlyTheSetColumnsOfTheAttachment()
        {
            TestProject.Create();
            // Only Id and Qzzt are set; the checks below show that Tbmlid and Sxh keep the
            // sample's ml1 and 1, and that fj2 is left at Qzzt 0.
            SignTbwjFormFacade.modTbmlfj(new TenderCatalogAttachment { Id = "fj1", Qzzt = 1 });

            TenderCatalogAttachment fj = DbscFormFacade.listTbmlfj().Single(f => f.Id == "fj1");
            Assert.Equal(1, fj.Qzzt);
            Assert.Equal("ml1", fj.Tbmlid);
            Assert.Equal(1, fj.Sxh);
            Assert.Equal(0, DbscFormFacade.listTbmlfj().Single(f => f.Id == "fj2").Qzzt);
        }

        [Fact]
        public void DaoUtilUsesTheTableNameAndSkipsUnsetValues()
        {
            // Only the set property appears in the where clause, e.g. Mllb=20; the expected text
            // keeps the double space between the table name and where.
            Assert.Equal("select * from T_XM_TBML  where Mllb=20 order by sxh",
                DaoUtil.BuildSelect(new TenderCatalog { Mllb = 20 }, "order by sxh").ToString());
            // A quote in a string value is doubled ('a'b' becomes 'a''b'), Id is used as the key
            // of the update, and Zt = -1 is written as a set value.
            Assert.Equal("update T_XM_DBSC set Id='a''b',Zt=-1 where Id='a''b'",
                DaoUtil.BuildUpdate(new T_XM_DBSC { Id = "a'b", Zt = -1 }).ToString());
            Assert.Contains("'a''b'", DaoUtil.BuildInsert(new T_XM_DBSC { Id = "a'b" }).ToString());
            // With no value set, the delete has no where clause.
            Assert.Equal("delete from T_XM_GYSFXBJSJ ", DaoUtil.BuildDel(new T_XM_GYSFXBJSJ()).ToString());
        }

        [Fact]
        public void OpeningAPackageShowsItsCatalogFieldsAndAttachments()
        {
            string root = TestProject.Create();
            string package = Path.Combine(root, "sample.zip");
            // Zips the sample project's folder, then points MisConstants.filePath at an empty
            // "opened" folder, so the checks below read what openProject took from the package.
            FileUtil.ZipDbAndDataFiles(MisConstants.filePath, package, "");
            MisConstants.filePath = Path.Combine(root, "opened");

            MainForm form = new MainForm();
            form.openProject(package);

            TreeView tree = (TreeView)form.Controls.Find("tvTbml", true)[0];
            Assert.Equal(new[] { "投标函", "商务文件" }, tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
            Assert.Equal("资格审查资料", tree.Nodes[1].Nodes[0].Text);
            Assert.True(MainForm.existsPsx);

            // The first node's Tag holds its catalog entry; showing it fills the field list, whose
            // second column holds the value, and the attachment list.
            form.showTbml((TenderCatalog)tree.Nodes[0].Tag);
            ListView fields = (ListView)form.Controls.Find("lvTbzd", true)[0];
            Assert.Equal("1000000", fields.Items[0].SubItems[1].Text);
            ListView files = (ListView)form.Controls.Find("lvTbmlfj", true)[0];
            Assert.Equal("投标函.pdf", files.Items[0].Text);
        }
    }
}
