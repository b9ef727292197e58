/*
 * Drives the game and QQ-game recharge forms through the shared Ui harness. Each test logs in,
 * opens a form, picks games by their shown text and calls the form's private handlers by name. It
 * then checks combo contents, labels and the text of the message boxes Ui records. Choose and
 * Submit keep the order the forms expect: a selection is followed by DoEvents, and the count's
 * Leave handler runs before the submit handler. The last test reaches the private AmountLimit rule
 * through reflection, so the range formats are covered without a login.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ZentaZa.Tests
{
    /// <summary>Game and QQ-game recharge through frmGameOrder and frmQQGameOrder.</summary>
    public class GameTests
    {
        /// <summary>
        /// Selects a game by its displayed text. IndexOf gives -1 for a name that is not listed,
        /// which clears the selection instead of failing here.
        /// </summary>
        static void Choose(ComboBox games, string name)
        {
            games.SelectedIndex = Ui.Items(games).ToList().IndexOf(name);
            // Pumps any queued messages so the form has settled before the caller reads the
            // dependent area and server combos.
            Application.DoEvents();
        }

        /// <summary>Fills account, count and pay password and submits; returns the last message.</summary>
        static string Submit(Form form, string count)
        {
            Ui.Control<TextBox>(form, "txtBuyCount").Text = count;
            // The Leave handler is where the form checks the count, so it runs before submitting,
            // as it would when focus leaves the box.
            Ui.Call(form, "txtBuyCount_Leave");
            Ui.Control<TextBox>(form, "txtAccount").Text = "12345678";
            // Account and confirmation match here; a mismatch makes the submit handler stop with
            // its own message, as the third test shows.
            Ui.Control<TextBox>(form, "txtAccountCom").Text = "12345678";
            // textBox1 holds the pay password; left empty, the form reports the password instead
            // of placing the order.
            Ui.Control<TextBox>(form, "textBox1").Text = "888888";
            Ui.Call(form, "btnSub_Click");
            // Only the final message is returned; on success the order summary is the message
            // before it, which the first test reads at Count - 2.
            return Ui.Messages.Last();
        }

        [Fact]
        public void GameRechargeLoadsAreasAndServersByLineAndPlacesTheOrder()
        {
            Ui.Run(() =>
            {
                Ui.LoginDemo();
                var form = Ui.Open(new frmGameOrder());
                var games = Ui.Control<ComboBox>(form, "comboBox1");
                var areas = Ui.Control<ComboBox>(form, "comboBox2");
                var servers = Ui.Control<ComboBox>(form, "comboBox3");
                // The first entry is the placeholder item, so real games start at index 1.
                Assert.Equal(new[] { "--请选择--", "征途点卡", "穿越火线点券", "穿越火线微信区" }, Ui.Items(games));

                Choose(games, "征途点卡");
                // Choosing a game fills its supported amount rule and unit price.
                Assert.Equal("10-500", Ui.Control<Label>(form, "lblAmount").Text);
                Assert.Equal("0.92", Ui.Control<Label>(form, "lblPrice").Text);
                Assert.Equal(new[] { "电信区", "网通区" }, Ui.Items(areas));
                Assert.Equal(new[] { "龙腾", "凤舞" }, Ui.Items(servers));
                // Picking the second area reloads the servers for that area alone, so the two
                // servers of the first area give way to one.
                areas.SelectedIndex = 1;
                Application.DoEvents();
                Assert.Equal(new[] { "天下" }, Ui.Items(servers));

                // Switching games must replace, not append to, the area and server lists left by
                // the previous game.
                Choose(games, "穿越火线微信区");
                Assert.Equal(new[] { "电信一区", "网通一区" }, Ui.Items(areas));
                Assert.Equal(new[] { "广东一区", "广东二区" }, Ui.Items(servers));

                Choose(games, "穿越火线点券");
                Assert.Equal(new[] { "电信一区", "网通一区" }, Ui.Items(areas));
                areas.SelectedIndex = 1;
                Application.DoEvents();
                Assert.Equal(new[] { "北京一区" }, Ui.Items(servers));
                // A count of 20 lies inside this game's range, so Submit returns the success text
                // with an 18-digit order number.
                string result = Submit(form, "20");
                Assert.Matches("^提交成功！订单号：[0-9]{18}$", result);
                // The confirmation shown before ordering lists game, account and count; only its
                // opening is fixed, so further lines may follow.
                Assert.StartsWith("充值游戏：穿越火线点券\n游戏帐号：12345678\n购买数量：20元", Ui.Messages[Ui.Messages.Count - 2]);

                // The keyword search filters the game list by name and keeps the placeholder
                // first.
                Ui.Control<TextBox>(form, "txtKey").Text = "穿越";
                Ui.Call(form, "btnSearch_Click");
                Assert.Equal(new[] { "--请选择--", "穿越火线点券", "穿越火线微信区" }, Ui.Items(games));
                form.Close();
            });
        }

        [Fact]
        public void QQGameRechargeUsesLineOneAndItsOwnSign()
        {
            Ui.Run(() =>
            {
                Ui.LoginDemo();
                var form = Ui.Open(new frmQQGameOrder());
                var games = Ui.Control<ComboBox>(form, "comboBox1");
                // The QQ form has its own game list, separate from the one in frmGameOrder.
                Assert.Equal(new[] { "--请选择--", "QQ三国游戏币", "英雄联盟点券", "英雄联盟微信区", "QQ飞车点券" }, Ui.Items(games));
                Choose(games, "英雄联盟点券");
                Assert.Equal(new[] { "电信", "网通" }, Ui.Items(Ui.Control<ComboBox>(form, "comboBox2")));
                Assert.Equal(new[] { "艾欧尼亚", "祖安" }, Ui.Items(Ui.Control<ComboBox>(form, "comboBox3")));
                Assert.Matches("^提交成功！订单号：[0-9]{18}$", Submit(form, "50"));

                Choose(games, "QQ三国游戏币");
                Assert.Equal(new[] { "南方区", "北方区" }, Ui.Items(Ui.Control<ComboBox>(form, "comboBox2")));
                // Voice is on, yet a key press in the account box must raise no message box.
                Ui.Control<CheckBox>(form, "chbVoice").Checked = true;
                Ui.Messages.Clear();
                // txtAccount_KeyUp needs KeyEventArgs rather than EventArgs.Empty, so it is
                // invoked here instead of through Ui.Call.
                form.GetType().GetMethod("txtAccount_KeyUp", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(form, new object[] { form, new KeyEventArgs(Keys.NumPad7) });
                Assert.Empty(Ui.Messages);
                Ui.Control<TextBox>(form, "txtBuyCount").Text = "30";
                Ui.Call(form, "txtBuyCount_Leave");
                // Submit writes 35 and runs Leave, which empties a count this game refuses;
                // btnSub_Click then finds no count and reports it, while 30 succeeds.
                Assert.Equal("请输入正确的充值数量！", Submit(form, "35"));
                Assert.Matches("^提交成功！订单号：[0-9]{18}$", Submit(form, "30"));

                // Loading areas and servers for this game fails, and the form says so in a message
                // box.
                Choose(games, "QQ飞车点券");
                Assert.Equal("区/服信息获取失败！", Ui.Messages.Last());
                form.Close();
            });
        }

        [Fact]
        public void GameFormRejectsBadCountsMismatchedAccountsAndEmptyPassword()
        {
            Ui.Run(() =>
            {
                Ui.LoginDemo();
                var form = Ui.Open(new frmGameOrder());
                Choose(Ui.Control<ComboBox>(form, "comboBox1"), "穿越火线点券");
                var count = Ui.Control<TextBox>(form, "txtBuyCount");
                // 15, 30 and 0 are each refused and the box is emptied: 15 and 0 give one message,
                // 30 gives another, in that order.
                foreach (var bad in new[] { "15", "30", "0" })
                {
                    count.Text = bad;
                    Ui.Call(form, "txtBuyCount_Leave");
                    Assert.Equal("", count.Text);
                }
                Assert.Equal(new[] { "请输入正确的购买数量！", "请参考支持数量进行填写购买数量！", "请输入正确的购买数量！" }, Ui.Messages);
                count.Text = "100";
                Ui.Call(form, "txtBuyCount_Leave");
                // An accepted count is copied into textBox2.
                Assert.Equal("100", Ui.Control<TextBox>(form, "textBox2").Text);
                Ui.Control<TextBox>(form, "txtAccount").Text = "123";
                Ui.Control<TextBox>(form, "txtAccountCom").Text = "124";
                // First submit: the accounts differ, so it stops there. Second submit: the
                // accounts match but there is no pay password, which gives the next message.
                Ui.Call(form, "btnSub_Click");
                Ui.Control<TextBox>(form, "txtAccountCom").Text = "123";
                Ui.Call(form, "btnSub_Click");
                // Skip(3) drops the three count messages recorded above.
                Assert.Equal(new[] { "两次输入帐号信息不一致，请重新输入！", "请输入正确的支付密码！" }, Ui.Messages.Skip(3));
                // Clearing the count and supplying a password leaves the count as the only missing
                // field.
                count.Text = "";
                Ui.Call(form, "txtBuyCount_Leave");
                Ui.Control<TextBox>(form, "textBox1").Text = "888888";
                Ui.Call(form, "btnSub_Click");
                Assert.Equal("请输入正确的充值数量！", Ui.Messages.Last());
                form.Close();
            });
        }

        [Fact]
        public void AmountLimitTakesSingleRangeListFullWidthCommaAndTilde()
        {
            Ui.Run(() =>
            {
                // The form is built but never shown and no login is made, because AmountLimit is
                // called directly.
                var form = new frmGameOrder();
                var limit = typeof(frmGameOrder).GetMethod("AmountLimit", BindingFlags.NonPublic | BindingFlags.Instance);
                // ok wraps the reflection call so each rule-and-number case fits on one line.
                System.Func<string, int, bool> ok = (rule, n) => (bool)limit.Invoke(form, new object[] { rule, n });
                // A single number allows only that value.
                Assert.True(ok("5", 5));
                Assert.False(ok("5", 6));
                // A hyphen range includes both ends: 500 passes and 501 fails.
                Assert.True(ok("10-500", 500));
                Assert.False(ok("10-500", 501));
                // A tilde also works as the range separator.
                Assert.True(ok("1~100", 1));
                // ASCII and full-width commas both split a list of allowed values; 30 is not among
                // 10, 20, 50 and 100.
                Assert.True(ok("10,20,50，100", 100));
                Assert.False(ok("10,20,50，100", 30));
                // Ranges and single values can be mixed: 15 falls inside 10-20, 50 is listed, and
                // 30 is neither.
                Assert.True(ok("10-20,50", 15));
                Assert.True(ok("10-20,50", 50));
                Assert.False(ok("10-20,50", 30));
                form.Dispose();
            });
        }
    }
}
