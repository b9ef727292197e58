using System.Windows.Forms;
using Xunit;

namespace ZentaZa.Tests
{
    public class BatchListTests
    {
        static string PlaceTwoOrders()
        {
            // Next(1000, 9999) yields 1000 to 9998, giving an 11-digit number that is unlikely to
            // match orders from other runs.
            string number = "1860101" + new System.Random().Next(1000, 9999);
            var order = Ui.Open(new frmNewOrder());
            for (int i = 0; i < 2; i++)
            {
                Ui.Control<TextBox>(order, "txtReNum").Text = number;
                Ui.Control<TextBox>(order, "txtConfimNum").Text = number;
                Ui.Call(order, "txtReNum_Leave");
                Ui.Call(order, "rb_Click", Ui.Control<RadioButton>(order, "rb20"));
                Ui.Control<TextBox>(order, "txtParPwd").Text = "888888";
                Ui.Call(order, "btnSure_Click");
            }
            order.Close();
            return number;
        }

        /// <summary>
        /// Each call opens a new list form, so these searches do not run into the repeat-search
        /// warning that a second search on one form gives.
        /// </summary>
        static frmBatchList Search(string number, string pageSize, int status)
        {
            var list = Ui.Open(new frmBatchList());
            Ui.Control<RadioButton>(list, "radioButton4").Checked = true;
            Ui.Control<TextBox>(list, "txtReNum").Text = number;
            Ui.Control<TextBox>(list, "txtPageSize").Text = pageSize;
            Ui.Control<ComboBox>(list, "cbOrderStatus").SelectedIndex = status;
            Ui.Call(list, "btnSearch_Click");
            return list;
        }

        [Fact]
        public void SearchByNumberPagesThroughTheOrdersAndCopiesACell()
        {
            Ui.Run(() =>
            {
                Ui.LoginDemo();
                string number = PlaceTwoOrders();
                var list = Search(number, "1", 0);
                var grid = Ui.Control<DataGridView>(list, "dataGridView1");
                Assert.Equal(1, grid.Rows.Count);
                Assert.Equal("2", Ui.Control<Label>(list, "label9").Text);
                Assert.Equal("2", Ui.Control<ToolStripLabel>(list, "lblPageCount").Text);
                Assert.False(grid.Columns[grid.ColumnCount - 1].Visible);
                string first = (string)grid.Rows[0].Cells[grid.ColumnCount - 1].Value;

                Ui.Call(list, "btnNext_Click");
                Assert.Equal("2", Ui.Control<Label>(list, "label11").Text);
                Assert.NotEqual(first, grid.Rows[0].Cells[grid.ColumnCount - 1].Value);
                Assert.False(Ui.Control<Button>(list, "btnNext").Enabled);

                Ui.Messages.Clear();
                grid.CurrentCell = grid.Rows[0].Cells[0];
                Ui.Call(list, "复制单元格ToolStripMenuItem_Click");
                Assert.Equal(new[] { "复制成功" }, Ui.Messages);
                Assert.Equal(number, Clipboard.GetText());
                list.Close();
            });
        }

        [Fact]
        public void SearchByDateListsTodaysOrders()
        {
            Ui.Run(() =>
            {
                Ui.LoginDemo();
                PlaceTwoOrders();
                var list = Ui.Open(new frmBatchList());
                Ui.Call(list, "btnSearch_Click");
                // This uses >= 2 rather than 2 because orders placed today by other tests for the
                // demo user are listed too.
                Assert.True(int.Parse(Ui.Control<Label>(list, "label9").Text) >= 2);
                Ui.Call(list, "btnSearch_Click");
                Assert.Equal("请不要刷新太频繁(5秒刷新一次)", Ui.Messages[Ui.Messages.Count - 1]);
                list.Close();
            });
        }

        [Fact]
        public void StatusFilterMapsToItsCodeAndPageSizeIsBounded()
        {
            Ui.Run(() =>
            {
                Ui.LoginDemo();
                string number = PlaceTwoOrders();
                Assert.Equal("2", Ui.Control<Label>(Search(number, "15", 2), "label9").Text);
                Assert.Equal("0", Ui.Control<Label>(Search(number, "15", 1), "label9").Text);
                Assert.Equal("0", Ui.Control<Label>(Search(number, "15", 3), "label9").Text);
                Ui.Messages.Clear();
                // Page sizes 0 and 20001 should each produce the bounds message, while 20000 is
                // accepted. Clearing the messages first makes the final assertion see exactly
                // those two messages.
                Search(number, "0", 0);
                Search(number, "20001", 0);
                Assert.Equal("2", Ui.Control<Label>(Search(number, "20000", 0), "label9").Text);
                Assert.Equal(new[] { "请将页容量控制在10-20000之内！", "请将页容量控制在10-20000之内！" }, Ui.Messages);
            });
        }
    }
}
