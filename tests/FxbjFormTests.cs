/*
 * Loads the sample project's quote rows into FxbjForm, checks the column headings and each row's
 * cells joined by spaces in line-number order, then clears them and expects an empty list.
 */
using System.Linq;
using System.Windows.Forms;
using com.zc.forms;
using Xunit;

namespace BidTool.Tests
{
    public class FxbjFormTests
    {
        [Fact]
        public void QuoteRowsShowByLineNumberUnderTheFieldNamesUntilCleared()
        {
            TestProject.Create();
            FxbjForm form = new FxbjForm();
            form.loadGysfxbjsj();
            ListView rows = (ListView)form.Controls.Find("lvGysfxbjsj", true)[0];
            Assert.Equal(new[] { "行号", "名称", "单价" }, rows.Columns.Cast<ColumnHeader>().Select(c => c.Text));
            Assert.Equal(new[] { "1 钢筋 4200", "2 水泥 480" }, rows.Items.Cast<ListViewItem>()
                .Select(i => string.Join(" ", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text))));

            form.delGysfxbjsj();
            Assert.Empty(rows.Items);
        }
    }
}
