/*
 * Walks the chain of dependent combos in frmPublicOrder, where each list is filled once the one
 * before it is chosen: province, city, project, payment unit, then product. It then checks the
 * balance query, order placement and the empty-field messages. Pick selects by shown text and
 * pumps messages so the next combo is loaded before it is read. OpenAt brings a form up to the
 * account-number step for a given project.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ZentaZa.Tests
{
    /// <summary>Public-utility payment through frmPublicOrder.</summary>
    public class PublicPayTests
    {
        static void Pick(Form form, string combo, string text)
        {
            var box = Ui.Control<ComboBox>(form, combo);
            // IndexOf gives -1 for missing text, which leaves the combo unselected instead of
            // failing here.
            box.SelectedIndex = Ui.Items(box).ToList().IndexOf(text);
            Application.DoEvents();
        }

        static frmPublicOrder OpenAt(string project)
        {
            var form = Ui.Open(new frmPublicOrder());
            Pick(form, "cmbProvince", "广东");
            Pick(form, "cmbCity", "广州");
            Pick(form, "cmbProject", project);
            // Index 1 skips the placeholder, so the first real unit and product are used without
            // naming them.
            Ui.Control<ComboBox>(form, "cmbEn").SelectedIndex = 1;
            Application.DoEvents();
            Ui.Control<ComboBox>(form, "comboBox1").SelectedIndex = 1;
            Ui.Control<TextBox>(form, "textBox3").Text = "1234567890";
            return form;
        }

        [Fact]
        public void PaymentWalksProvinceCityProjectUnitProductAndPlacesTheOrder()
        {
            Ui.Run(() =>
            {
                Ui.LoginDemo();
                var form = Ui.Open(new frmPublicOrder());
                Assert.Equal(new[] { "--请选择--", "广东", "北京" }, Ui.Items(Ui.Control<ComboBox>(form, "cmbProvince")));
                Pick(form, "cmbProvince", "广东");
                Assert.Equal(new[] { "--请选择--", "广州", "深圳" }, Ui.Items(Ui.Control<ComboBox>(form, "cmbCity")));
                Pick(form, "cmbCity", "广州");
                Assert.Equal(new[] { "--请选择--", "水费", "电费", "燃气费" }, Ui.Items(Ui.Control<ComboBox>(form, "cmbProject")));
                Pick(form, "cmbProject", "电费");
                Assert.Equal(new[] { "--请选择--", "广州供电局" }, Ui.Items(Ui.Control<ComboBox>(form, "cmbEn")));
                Pick(form, "cmbEn", "广州供电局");
                Assert.Equal(new[] { "--请选择--", "广州电费缴费" }, Ui.Items(Ui.Control<ComboBox>(form, "comboBox1")));
                Pick(form, "comboBox1", "广州电费缴费");
                Ui.Control<TextBox>(form, "textBox3").Text = "1234567890";
                Ui.Control<TextBox>(form, "textBox4").Text = "100";
                // Leaving the amount box fills label9; an entry of 100 shows 101.
                Ui.Call(form, "textBox4_Leave");
                Assert.Equal("101", Ui.Control<Label>(form, "label9").Text);
                Ui.Control<TextBox>(form, "textBox1").Text = "888888";
                Ui.Call(form, "btnSub_Click");
                // The confirmation includes the holder name returned for the account; the next
                // message carries the order number.
                Assert.Equal("缴费帐号：1234567890 户主姓名：张三 缴费金额：100", Ui.Messages[0]);
                Assert.Matches("^提交成功！订单号：[0-9]{18}$", Ui.Messages[1]);
                form.Close();
            });
        }

        [Fact]
        public void ProjectNameMapsToItsTypeCodeForTheBalanceQuery()
        {
            Ui.Run(() =>
            {
                Ui.LoginDemo();
                // Each project name must map to a type code the balance query accepts; all three
                // answer with the same account data and enable the submit button.
                foreach (var project in new[] { "水费", "电费", "燃气费" })
                {
                    var form = OpenAt(project);
                    Ui.Messages.Clear();
                    Ui.Call(form, "button1_Click");
                    // Single also fails if the query raised a second message box.
                    Assert.Equal("缴费帐号：1234567890\n户主姓名：张三\n欠费金额：125.30", Ui.Messages.Single());
                    Assert.True(Ui.Control<Button>(form, "btnSub").Enabled);
                    form.Close();
                }
            });
        }

        [Fact]
        public void EmptyFieldsShowTheFormsMessages()
        {
            Ui.Run(() =>
            {
                Ui.LoginDemo();
                var form = Ui.Open(new frmPublicOrder());
                // With nothing chosen, the province is the first field checked.
                Ui.Call(form, "btnSub_Click");
                Assert.Equal(new[] { "请选择缴费所属省份！" }, Ui.Messages);
                form.Close();
                form = OpenAt("水费");
                Ui.Messages.Clear();
                // First submit: no amount. Then an amount is entered but no password, giving the
                // second message.
                Ui.Call(form, "btnSub_Click");
                Ui.Control<TextBox>(form, "textBox4").Text = "50";
                Ui.Call(form, "textBox4_Leave");
                Ui.Call(form, "btnSub_Click");
                Assert.Equal(new[] { "请输入要缴费金额！", "请输入软件支付密码！" }, Ui.Messages);
                Assert.True(Ui.Control<Button>(form, "btnSub").Enabled);
                form.Close();
            });
        }
    }
}
