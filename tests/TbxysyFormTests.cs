/*
 * Exercises the index entry form on the sample project. It covers the review tree and PDF list the
 * form loads, adding an entry that links review item psx1 to a PDF, and deleting that entry. It
 * also checks that adding is refused and nothing is stored when the bid section table is empty.
 * The stored entry must carry the package's bid section.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using com.zc.common;
using com.zc.forms;
using com.zc.model;
using Xunit;

namespace BidTool.Tests
{
    public class TbxysyFormTests
    {
        [Fact]
        public void AnIndexEntryAddedForAReviewItemIsSeenByThePackagingCheckUntilDeleted()
        {
            TestProject.Create();
            TbxysyForm form = new TbxysyForm();
            form.loadPshd();
            TreeView tree = (TreeView)form.Controls.Find("tvPshd", true)[0];
            Assert.Equal(new[] { "技术评审", "资格审查" }, tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
            Assert.Equal("施工组织设计", tree.Nodes[0].Nodes[0].Text);
            Assert.Equal("营业执照", tree.Nodes[1].Nodes[0].Text);
            ListView pdfs = (ListView)form.Controls.Find("lvTbmlfj", true)[0];
            // Only pdf2 is offered, and its id is carried in the item's Tag.
            Assert.Equal("pdf2", pdfs.Items.Cast<ListViewItem>().Single().Tag);

            // The value 3 reappears as the new row's third column, after the catalog name and file
            // name.
            form.addTbxysy("psx1", "pdf2", 3);
            ListView entries = (ListView)form.Controls.Find("lvTbxysy", true)[0];
            Assert.Equal(new[] { "商务文件", "商务文件.pdf", "3" }, entries.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));
            Assert.Equal("pdf2", DbscFormFacade.listTbxysy().Single().Tbwjfj);
            Assert.Equal("bd1", TestProject.Sql("select bdid from T_XM_TBXYSY"));

            // The entry's id is taken from the row's Tag, since the test has no other handle on
            // it.
            form.delTbxysy("psx1", (string)entries.Items[0].Tag);
            Assert.Empty(entries.Items);
            Assert.Empty(DbscFormFacade.listTbxysy());
        }

        [Fact]
        public void AnIndexEntryIsRefusedWhenThePackageHasNoBidSection()
        {
            TestProject.Create();
            TestProject.Sql("delete from T_XM_BDXX");

            Exception ex = Assert.Throws<Exception>(() => new TbxysyForm().addTbxysy("psx1", "pdf2", 3));
            Assert.Equal("标段信息不存在，请重新导入", ex.Message);
            Assert.Empty(DbscFormFacade.listTbxysy());
        }
    }
}
