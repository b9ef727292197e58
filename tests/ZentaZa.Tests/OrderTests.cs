/*
 * Exercises the phone-bill form frmNewOrder and the mobile-data form frmNewLLOrder through the Ui
 * harness. Covered are the number lookup on leaving the number box, face-value buttons, line
 * selection, submission and the recent-orders grid. Tests fill the boxes, then call Leave and
 * click handlers by name in the order a user would trigger them, and compare the recorded message
 * texts. NewMobile varies the number on each run, and the last test shows the voice and price
 * checkboxes carrying over between form instances and across both form types.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Common;
using Xunit;

namespace ZentaZa.Tests
{
    /// <summary>Phone-bill and mobile-data recharge, recent orders and the batch-order list.</summary>
    public class OrderTests
    {
        /// <summary>
        /// Appends four random digits, 1000 to 9998 since Next's upper bound is exclusive, to the
        /// seven-digit segments used here, giving eleven digits; for example, 1380013 and 4521 make
        /// 13800134521.
        /// </summary>
        static string NewMobile(string segment)
        {
            return segment + new Random().Next(1000, 9999);
        }

        /// <summary>Places a phone-bill order through frmNewOrder and returns its order number.</summary>
        static string PlacePhoneOrder(frmNewOrder form, string number, string button)
        {
            Ui.Control<TextBox>(form, "txtReNum").Text = number;
            Ui.Control<TextBox>(form, "txtConfimNum").Text = number;
            // Leaving the number box looks the number up and fills the region, carrier and face
            // values the order needs.
            Ui.Call(form, "txtReNum_Leave");
            // rb_Click takes the clicked radio button as sender, so the button is passed instead
            // of the form.
            Ui.Call(form, "rb_Click", Ui.Control<RadioButton>(form, button));
            Ui.Control<TextBox>(form, "txtParPwd").Text = "888888";
            // Clearing first makes Messages[0] the confirmation and Last the success text.
            Ui.Messages.Clear();
            Ui.Call(form, "btnSure_Click");
            // Removing the success prefix leaves the order number; any other last message comes
            // back unchanged.
            return Ui.Messages.Last().Replace("提交成功！订单号：", "");
        }

        [Fact]
        public void PhoneBillRechargeShowsTheOrderNumberAndRecentOrdersListIt()
        {
            Ui.Run(() =>
            {
                Ui.LoginDemo();
                var form = Ui.Open(new frmNewOrder());
                string number = NewMobile("1380013");
                Ui.Control<TextBox>(form, "txtReNum").Text = number;
                Ui.Call(form, "txtReNum_Leave");
                // This segment resolves to this region and carrier.
                Assert.Equal("广东", Ui.Control<Label>(form, "label4").Text);
                Assert.Equal("移动", Ui.Control<Label>(form, "label7").Text);
                // StartsWith is used because the face-value list may go on past 100.
                Assert.StartsWith("10,20,30,50,100", Ui.Control<Label>(form, "lblParLimit").Text);

                Ui.Control<TextBox>(form, "txtConfimNum").Text = number;
                Ui.Call(form, "rb_Click", Ui.Control<RadioButton>(form, "rb50"));
                Ui.Control<TextBox>(form, "txtParPwd").Text = "888888";
                // Cancel answers the confirmation, so no order is placed and the submit button
                // must be enabled again.
                Ui.Answers.Enqueue(DialogResult.Cancel);
                Ui.Call(form, "btnSure_Click");
                Assert.True(Ui.Control<Button>(form, "btnSure").Enabled);

                // The same number is ordered again, now with the default OK answer, so the order
                // goes through.
                string orderId = PlacePhoneOrder(form, number, "rb50");
                Assert.Equal("号码：" + number + " 充值：50元", Ui.Messages[0]);
                Assert.Matches("^[0-9]{18}$", orderId);

                Ui.Control<TextBox>(form, "txtReNum").Text = number;
                // button1_Click lists recent orders for the number in txtReNum; the first cell
                // holds the order number and column 16 stays hidden.
                Ui.Call(form, "button1_Click");
                var grid = Ui.Control<DataGridView>(form, "dataGridView1");
                Assert.Equal(1, grid.Rows.Count);
                Assert.Equal(orderId, grid.Rows[0].Cells[0].Value);
                Assert.False(grid.Columns[16].Visible);
                form.Close();
            });
        }

        [Fact]
        public void ShowCostPriceRebuildsTheLineList()
        {
            Ui.Run(() =>
            {
                Ui.LoginDemo();
                var form = Ui.Open(new frmNewOrder());
                // Price display starts off, so the line list is built without cost prices.
                Ui.Control<CheckBox>(form, "chbIsShwowPrice").Checked = false;
                Ui.Control<TextBox>(form, "txtReNum").Text = "18601010000";
                Ui.Call(form, "txtReNum_Leave");
                Ui.Call(form, "rb_Click", Ui.Control<RadioButton>(form, "rb100"));
                var lines = Ui.Control<ComboBox>(form, "cbLine");
                // This number with the 100 face value yields two lines.
                Assert.Equal(2, lines.Items.Count);
                Assert.DoesNotContain("成本价", lines.Items[0].ToString());
                // Ticking the box must rebuild the list with cost prices; DoEvents lets that
                // finish before the first item is read.
                Ui.Control<CheckBox>(form, "chbIsShwowPrice").Checked = true;
                Application.DoEvents();
                Assert.Contains("成本价：99.50", lines.Items[0].ToString());
                form.Close();
            });
        }

        [Fact]
        public void PhoneBillFormRejectsMismatchEmptyPasswordAndOutOfRangeFaceValue()
        {
            Ui.Run(() =>
            {
                Ui.LoginDemo();
                var form = Ui.Open(new frmNewOrder());
                // 600 is not a supported face value, which gives the first message before any
                // number is set.
                Ui.Control<TextBox>(form, "txtOtherPar").Text = "600";
                Ui.Call(form, "txtOtherPar_Leave");
                Ui.Control<TextBox>(form, "txtReNum").Text = "13800138000";
                Ui.Control<TextBox>(form, "txtConfimNum").Text = "13800138001";
                // The numbers differ, giving the second message; the retry has matching numbers
                // and an amount but no password, giving the third.
                Ui.Call(form, "btnSure_Click");
                Ui.Control<TextBox>(form, "txtConfimNum").Text = "13800138000";
                Ui.Control<TextBox>(form, "txtMoney").Text = "50";
                Ui.Call(form, "btnSure_Click");
                Assert.Equal(new[] { "暂不支持该面值，请重新填写!", "两次号码输入不一致，请核实！", "请输入支付密码！" }, Ui.Messages);
                // A refused submit leaves the button enabled.
                Assert.True(Ui.Control<Button>(form, "btnSure").Enabled);
                Ui.Call(form, "txtReNum_Leave");
                Ui.Call(form, "rb_Click", Ui.Control<RadioButton>(form, "rb50"));
                Ui.Control<TextBox>(form, "txtOtherPar").Text = "600";
                Ui.Call(form, "txtOtherPar_Leave");
                Ui.Control<TextBox>(form, "txtParPwd").Text = "888888";
                // After the lookup, the 50 button, 600 again and a password, the submit stops at
                // the line check.
                Ui.Call(form, "btnSure_Click");
                Assert.Equal("请选择线路！", Ui.Messages.Last());
                form.Close();
            });
        }

        [Fact]
        public void NumberCheckClearsTheRegionOfAnInvalidNumberAndUnknownSegmentsKeepNoRegion()
        {
            Ui.Run(() =>
            {
                Ui.LoginDemo();
                var form = Ui.Open(new frmNewOrder());
                var number = Ui.Control<TextBox>(form, "txtReNum");
                number.Text = "13800138000";
                Ui.Call(form, "txtReNum_Leave");
                Assert.Equal("广东", Ui.Control<Label>(form, "label4").Text);
                // A ten-digit number clears the region and disables submitting.
                number.Text = "1380013800";
                Ui.Call(form, "txtReNum_Leave");
                Assert.Equal("", Ui.Control<Label>(form, "label4").Text);
                Assert.False(Ui.Control<Button>(form, "btnSure").Enabled);
                // A well-formed number with an unknown segment gets no region, and the face-value
                // label shows the unsupported message.
                number.Text = "13999990000";
                Ui.Call(form, "txtReNum_Leave");
                Assert.Equal("", Ui.Control<Label>(form, "label4").Text);
                Assert.Equal("暂不支持该面值，请重新填写!", Ui.Control<Label>(form, "lblParLimit").Text);
                // With the second recharge type selected, a number starting with 0 also leaves the
                // region empty.
                Ui.Control<ComboBox>(form, "cbRechargeType").SelectedIndex = 1;
                number.Text = "09912345678";
                Ui.Call(form, "txtReNum_Leave");
                Assert.Equal("", Ui.Control<Label>(form, "label4").Text);
                form.Close();
            });
        }

        [Fact]
        public void TelNumCheckAddsTheAreaCodeDash()
        {
            Ui.Run(() =>
            {
                // TelNumCheck is a private helper reached by reflection; the form is never shown.
                var form = new frmNewOrder();
                var check = typeof(frmNewOrder).GetMethod("TelNumCheck", BindingFlags.NonPublic | BindingFlags.Instance);
                // A three-digit code such as 010 and a four-digit one such as 0532 each get a dash
                // after the code; a number already dashed and a mobile number come back unchanged.
                Assert.Equal("010-12345678", check.Invoke(form, new object[] { "01012345678" }));
                Assert.Equal("0532-1234567", check.Invoke(form, new object[] { "05321234567" }));
                Assert.Equal("0532-1234567", check.Invoke(form, new object[] { "0532-1234567" }));
                Assert.Equal("13800138000", check.Invoke(form, new object[] { "13800138000" }));
                form.Dispose();
            });
        }

        [Fact]
        public void MobileDataRechargePreselectsAPackageAndPlacesTheOrder()
        {
            Ui.Run(() =>
            {
                Ui.LoginDemo();
                var form = Ui.Open(new frmNewLLOrder());
                string number = NewMobile("1890210");
                Ui.Control<TextBox>(form, "txtReNum").Text = number;
                Ui.Control<TextBox>(form, "txtConfimNum").Text = number;
                Ui.Call(form, "txtReNum_Leave");
                // The data form lists the package sizes for the number and preselects the first,
                // 10, into txtOtherPar.
                Assert.Equal("10,30,50,100", Ui.Control<RichTextBox>(form, "txtParLimit").Text);
                Assert.Equal("10", Ui.Control<TextBox>(form, "txtOtherPar").Text);
                Ui.Call(form, "rb_Click", Ui.Control<RadioButton>(form, "rb30"));
                // The 30 button fills the package name and its price.
                Assert.Equal("电信30M全国流量包", Ui.Control<Label>(form, "label14").Text);
                Assert.Equal("4.50", Ui.Control<TextBox>(form, "txtMoney").Text);
                Ui.Control<TextBox>(form, "txtParPwd").Text = "888888";
                Ui.Call(form, "btnSure_Click");
                // The data form's confirmation names the package size rather than an amount of
                // money.
                Assert.Equal("号码：" + number + " 充值流量：30", Ui.Messages[0]);
                Assert.StartsWith("提交成功！订单号：", Ui.Messages[1]);
                Ui.Control<ComboBox>(form, "cbRechargeType").SelectedIndex = 1;
                Ui.Control<TextBox>(form, "txtReNum").Text = "09912345678";
                Ui.Call(form, "txtReNum_Leave");
                Assert.Equal("", Ui.Control<Label>(form, "label4").Text);
                form.Close();
            });
        }

        [Fact]
        public void VoiceKeysPlayAndTheTwoSettingsAreSavedAndReadBack()
        {
            Ui.Run(() =>
            {
                Ui.LoginDemo();
                var form = Ui.Open(new frmNewOrder());
                // Both settings are turned on here and read back below from a new frmNewLLOrder,
                // so they outlive the form and are shared by both form types.
                Ui.Control<CheckBox>(form, "chbVoice").Checked = true;
                Ui.Control<CheckBox>(form, "chbIsShwowPrice").Checked = true;
                // textBox4_KeyUp needs KeyEventArgs, so it is invoked directly; with voice on, the
                // key press raises no message.
                form.GetType().GetMethod("textBox4_KeyUp", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(form, new object[] { form, new KeyEventArgs(Keys.D1) });
                // Submitting the unfilled form stops at the amount-received check, and that is the
                // only message recorded.
                Ui.Call(form, "btnSure_Click");
                form.Close();
                Assert.Equal(new[] { "请输入正确的实收款金额！" }, Ui.Messages);

                var again = Ui.Open(new frmNewLLOrder());
                Assert.True(Ui.Control<CheckBox>(again, "chbVoice").Checked);
                Assert.True(Ui.Control<CheckBox>(again, "chbIsShwowPrice").Checked);
                // Voice is switched off here; after a submit and close, a new frmNewOrder must
                // read it back as off.
                Ui.Control<CheckBox>(again, "chbVoice").Checked = false;
                Ui.Call(again, "btnSure_Click");
                again.Close();
                Assert.False(Ui.Control<CheckBox>(Ui.Open(new frmNewOrder()), "chbVoice").Checked);
            });
        }
    }
}
