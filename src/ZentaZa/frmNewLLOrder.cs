/*
 * Drives a data-recharge order form. When focus leaves the number box, the number is looked up for
 * province, operator and area, and the allowed package sizes are fetched; the first size goes into
 * the package box. Each change to the package box asks the service for matching product lines and
 * fills cbLine with items whose Value packs ProductID, price, name, URL-encoded remark and a line
 * tag, separated by '|'. Picking a line fills the amount and a remark preview. Submitting
 * validates the input, signs the order with MD5, posts it and resets the form through InitData on
 * success. The voice and price options are read from login.ini on Load and saved on each submit.
 */
using System;
using System.Data;
using System.Media;
using System.Windows.Forms;
using Common;
//----------------------------------------
//FileName    : frmNewLLOrder.cs
//Description : 手机流量充值下单
//----------------------------------------

using System.Text;
using System.Text.RegularExpressions;
using DataTable = System.Data.DataTable;
using DataSet = System.Data.DataSet;
using System.Web;
using System.Linq;

namespace ZentaZa
{
    public partial class frmNewLLOrder : System.Windows.Forms.Form
    {
        /// <summary>
        /// Written by txtReNum_Leave from the number lookup response. These fields are static, so
        /// every instance of the form shares them.
        /// </summary>
        static string _province = "";
        static string _operators = "";
        static string _city = "";

        /// <summary>
        /// PType, RechargeNum and FailPar are set by the caller before the form loads. Only when
        /// all three are present does Load prefill the recharge type, number and package, and rerun
        /// both lookups.
        /// </summary>
        public int? PType;
        public string RechargeNum;

        public string FailPar;

        /// <summary>
        /// Cached product-line result from txtOtherPar_Leave. chbIsShwowPrice_CheckedChanged
        /// rebuilds cbLine from this cache without calling the service again.
        /// </summary>
        DataSet _dsLineR;

        public frmNewLLOrder()
        {
            InitializeComponent();
        }

        #region 确定下单
        private void btnSure_Click(object sender, EventArgs e)
        {
            // Options are saved before validation, so they persist even when the submit is then
            // rejected.
            SaveOptions();
            // The button is disabled to block a double submit. Every early return and every
            // failure path below enables it again.
            btnSure.Enabled = false;
            // Both numbers are trimmed and passed through ToDBC before they are compared, so the
            // two entries only need to match after that normalisation.
            if (Globals.ToDBC(txtReNum.Text.Trim()) != Globals.ToDBC(txtConfimNum.Text.Trim()))
            {
                MessageBox.Show("两次号码输入不一致，请核实！", "提示信息"
                            , MessageBoxButtons.OK, MessageBoxIcon.Warning);
                btnSure.Enabled = true;
                return;
            }
            // SafeDecimal falls back to -1 here, so unparseable text such as "abc" gives -1 and is
            // rejected, while "0" passes.
            if (string.IsNullOrEmpty(txtMoney.Text) || Globals.SafeDecimal(Globals.ToDBC(txtMoney.Text.Trim()), -1) < 0)
            {
                MessageBox.Show("请输入正确的实收款金额！", "提示信息"
                            , MessageBoxButtons.OK, MessageBoxIcon.Warning);
                btnSure.Enabled = true;
                return;
            }
            if (string.IsNullOrEmpty(txtParPwd.Text.Trim()))
            {
                MessageBox.Show("请输入支付密码！", "提示信息"
                            , MessageBoxButtons.OK, MessageBoxIcon.Warning);
                btnSure.Enabled = true;
                return;
            }
            // Items added by txtOtherPar_Leave are ComBoxItem instances. The Value check protects
            // the Split below.
            if (cbLine.SelectedItem == null || (cbLine.SelectedItem as ComBoxItem).Value == null)
            {
                MessageBox.Show("请选择线路！", "提示信息"
                            , MessageBoxButtons.OK, MessageBoxIcon.Warning);
                btnSure.Enabled = true;
                return;
            }
            #region 信息整理
            // Value layout is ProductID|SellPrice|ProductName|UrlEncoded Remark|line tag. Only
            // field 0, the product id, is used here.
            string[] arry = (cbLine.SelectedItem as ComBoxItem).Value.ToString().Split('|');
            string txtTel = Globals.ToDBC(txtReNum.Text.Trim());
            // Fixed-line numbers get their '-' inserted before they are signed and sent, so the
            // signature and the TelNum parameter carry the same form of the number.
            txtTel = TelNumCheck(txtTel);
            string txtTelPackage = "";
            txtTelPackage = Globals.ToDBC(txtOtherPar.Text);
            string productID = arry[0];

            string price = Globals.ToDBC(txtMoney.Text.Trim());
            // The payment password is hashed with MD5Encoding, and only the hash goes into the
            // signature. The password itself never appears in the parameter string.
            string chargePwd = Common.DEncrypt.DEncrypt.MD5Encoding(txtParPwd.Text, "YOUR_SIGN_KEY");
            // The signature covers token, number, package, price and the hashed password,
            // concatenated in that order. Any change to these values or their order changes the
            // sign.
            string sign = Common.DEncrypt.DEncrypt.MD5Encoding(StringPlus.Token + txtTel + txtTelPackage + price + chargePwd, "YOUR_SIGN_KEY");
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("UserID={0}", StringPlus.UserID).Append("&");
            sb.AppendFormat("UserName={0}", StringPlus.UserName).Append("&");
            sb.AppendFormat("Mac={0}", StringPlus.Mac).Append("&");
            sb.AppendFormat("Token={0}", StringPlus.Token).Append("&");
            sb.AppendFormat("SessionID={0}", StringPlus.SessionID).Append("&");
            sb.AppendFormat("PlantID={0}", StringPlus.PlantID).Append("&");
            sb.AppendFormat("TelNum={0}", txtTel).Append("&");
            sb.AppendFormat("Par={0}", txtTelPackage).Append("&");
            sb.AppendFormat("UserPrice={0}", price).Append("&");
            sb.AppendFormat("ProductId={0}", productID).Append("&");
            sb.AppendFormat("Sign={0}", sign).Append("&");
            sb.AppendFormat("Buyer={0}", "").Append("&");
            sb.AppendFormat("OrderType={0}", "0").Append("&");
            sb.AppendFormat("OutOrderId={0}", "").Append("&");
            // NumType is the recharge type index: 0 for mobile, 1 and 2 for the two fixed-line
            // entries in cbRechargeType.
            sb.AppendFormat("NumType={0}", cbRechargeType.SelectedIndex).Append("&");
            sb.AppendFormat("BuyCount={0}", "1");
            // The query-style string is turned into a table by SetDataTable, and the table is
            // wrapped in a DataSet for the service call.
            DataTable dt = Common.StringPlus.SetDataTable(sb.ToString());
            DataSet ds = new DataSet();
            ds.Tables.Add(dt); 
            #endregion

            DialogResult result = MessageBox.Show("号码：" + txtTel + " 充值流量：" + txtTelPackage, "充值确认"
, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            if (result == DialogResult.OK)
            {
                try
                {
                    // The reply is '|'-separated. Field 0 is a status code, field 1 a message and
                    // field 2 the order number. Only "1000" is handled as success.
                    string order = StringPlus.ServiceManage.LLCallsRecharge(ds);
                    string[] array = order.Split('|');
                    if (array[0] == "1000")
                    {
                        MessageBox.Show("提交成功！订单号：" + array[2]);

                        // Setting index 0 fires cbRechargeType_SelectedIndexChanged only if the
                        // index actually changes. The explicit InitData call below clears the form
                        // in every case.
                        cbRechargeType.SelectedIndex = 0;
                        InitData();
                    }
                    else
                    {
                        MessageBox.Show(array[1]);
                        btnSure.Enabled = true;
                    }
                }
                catch (Exception ex)
                {
                    // Any exception here, including a reply with too few '|' fields, ends in this
                    // single generic message and re-enables the button.
                    MessageBox.Show("线路繁忙，请更换线路稍后重试!", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); ;
                    btnSure.Enabled = true;
                }
            }
            else
            {
                btnSure.Enabled = true;
            }
        }
        #endregion

        #region 初始化配置
        /// <summary>
        /// Writes both checkbox states as "true" or "false" strings. Load accepts only the exact
        /// text "true" as checked.
        /// </summary>
        private void SaveOptions()
        {
            if (chbVoice.Checked)
            {
                SaveConfig("Voice", "true");
            }
            else
            {
                SaveConfig("Voice", "false");
            }
            if (chbIsShwowPrice.Checked)
            {
                SaveConfig("ShwowPrice", "true");
            }
            else
            {
                SaveConfig("ShwowPrice", "false");
            }
        }
        #endregion

        #region 写入配置
        private void SaveConfig(string iniKey, string iniValue)
        {
            // INIFile keeps its path as static state, so the path is set before each write. Values
            // go under the OrderConfig section of login.ini in the startup folder.
            Common.INIFile.path = Application.StartupPath + "/login.ini";
            Common.INIFile.IniWriteValue("OrderConfig", iniKey, iniValue);
        } 
        #endregion

        #region 初始化页面
        /// <summary>
        /// Clears the inputs and lookup labels and disables line choice and submit. It leaves the
        /// payment password, the remark preview, the price checkbox and the cached _dsLineR
        /// untouched.
        /// </summary>
        private void InitData()
        {
            txtReNum.Clear();
            txtConfimNum.Clear();
            txtOtherPar.Clear();
            txtMoney.Clear();
            txtReNum.Clear();
            cbLine.Items.Clear();
            cbLine.Enabled = false;
            btnSure.Enabled = false;
            label4.Text = "";
            label5.Text = "";
            label6.Text = "";
            label7.Text = "";
            txtParLimit.Text = "";
            label14.Text = ""; 
        } 
        #endregion

        #region 窗体加载事件
        private void frmNewLLOrder_Load(object sender, EventArgs e)
        {
            // Changing the index from -1 to 0 fires cbRechargeType_SelectedIndexChanged, which
            // runs InitData before the labels are blanked here.
            cbRechargeType.SelectedIndex = 0;
            label4.Text = "";
            label5.Text = "";
            label6.Text = "";
            label7.Text = "";
            if (PType != null && !string.IsNullOrEmpty(RechargeNum) && !string.IsNullOrEmpty(FailPar)) //修改订单后提交
            {
                // Setting txtOtherPar.Text below fires its TextChanged handler, which is also
                // txtOtherPar_Leave. The line lookup therefore runs twice on this path: once from
                // the event and once from the explicit call.
                cbRechargeType.SelectedIndex = (int)PType;
                txtReNum.Text = RechargeNum;
                txtConfimNum.Text = RechargeNum;
                // Runs the number lookup directly, because no Leave event fires during Load. That
                // call also fetches the package limits and can overwrite txtOtherPar before
                // FailPar is put back.
                txtReNum_Leave(sender, e);
                txtOtherPar.Text = FailPar;
                txtMoney.Text = FailPar;
                txtOtherPar_Leave(sender, e);
            }
            // Options are read after the prefill. If the saved price setting flips
            // chbIsShwowPrice, its CheckedChanged handler rebuilds cbLine from any lines already
            // cached.
            Common.INIFile.path = Application.StartupPath + "/login.ini";
            string voice = Common.INIFile.IniReadValue("OrderConfig", "Voice");
            if (voice == "true")
            {
                chbVoice.Checked = true;
            }
            else
            {
                chbVoice.Checked = false;
            }
            string shwowPrice = Common.INIFile.IniReadValue("OrderConfig", "ShwowPrice");
            if (shwowPrice == "true")
            {
                chbIsShwowPrice.Checked = true;
            }
            else
            {
                chbIsShwowPrice.Checked = false;
            }
        }
        #endregion

        private void textBox1_TextChanged(object sender, EventArgs e)
        {

        }

        private void btnCancle_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// With voice enabled, each digit key, on the top row or the number pad, plays
        /// Sound/&lt;digit&gt;.wav. PlaySync blocks the UI thread until the clip ends. The relative
        /// path resolves against the current working directory, and a missing file surfaces in the
        /// catch as a message box.
        /// </summary>
        private void textBox4_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (chbVoice.Checked)
                {
                    if (e.KeyCode == Keys.D0 || e.KeyCode == Keys.NumPad0)
                    {
                        System.Media.SoundPlayer player = new System.Media.SoundPlayer();
                        player.SoundLocation = "Sound/0.wav";
                        player.PlaySync();
                    }
                    if (e.KeyCode == Keys.D1 || e.KeyCode == Keys.NumPad1)
                    {
                        System.Media.SoundPlayer player = new System.Media.SoundPlayer();
                        player.SoundLocation = "Sound/1.wav";
                        player.PlaySync();
                    }
                    if (e.KeyCode == Keys.D2 || e.KeyCode == Keys.NumPad2)
                    {
                        System.Media.SoundPlayer player = new System.Media.SoundPlayer();
                        player.SoundLocation = "Sound/2.wav";
                        player.PlaySync();
                    }
                    if (e.KeyCode == Keys.D3 || e.KeyCode == Keys.NumPad3)
                    {
                        System.Media.SoundPlayer player = new System.Media.SoundPlayer();
                        player.SoundLocation = "Sound/3.wav";
                        player.PlaySync();
                    }
                    if (e.KeyCode == Keys.D4 || e.KeyCode == Keys.NumPad4)
                    {
                        System.Media.SoundPlayer player = new System.Media.SoundPlayer();
                        player.SoundLocation = "Sound/4.wav";
                        player.PlaySync();
                    }
                    if (e.KeyCode == Keys.D5 || e.KeyCode == Keys.NumPad5)
                    {
                         System.Media.SoundPlayer player = new System.Media.SoundPlayer();
                        player.SoundLocation = "Sound/5.wav";
                        player.PlaySync();
                    }
                    if (e.KeyCode == Keys.D6 || e.KeyCode == Keys.NumPad6)
                    {
                        System.Media.SoundPlayer player = new System.Media.SoundPlayer();
                        player.SoundLocation = "Sound/6.wav";
                        player.PlaySync();
                    }
                    if (e.KeyCode == Keys.D7 || e.KeyCode == Keys.NumPad7)
                    {
                        System.Media.SoundPlayer player = new System.Media.SoundPlayer();
                        player.SoundLocation = "Sound/7.wav";
                        player.PlaySync();
                    }
                    if (e.KeyCode == Keys.D8 || e.KeyCode == Keys.NumPad8)
                    {
                        System.Media.SoundPlayer player = new System.Media.SoundPlayer();
                        player.SoundLocation = "Sound/8.wav";
                        player.PlaySync();
                    }
                    if (e.KeyCode == Keys.D9 || e.KeyCode == Keys.NumPad9)
                    {
                        System.Media.SoundPlayer player = new System.Media.SoundPlayer();
                        player.SoundLocation = "Sound/9.wav";
                        player.PlaySync();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// This handler is wired both to Leave and to TextChanged of txtOtherPar, so it runs on
        /// every edit as well as on focus loss. Each run calls the service.
        /// </summary>
        private void txtOtherPar_Leave(object sender, EventArgs e)
        {
            string txtTelPackage = Globals.ToDBC(txtOtherPar.Text.Trim());
            if (string.IsNullOrEmpty(txtTelPackage))
            {
                return;
            }
            // Unit letters are stripped before parsing. For example, "500M" becomes "500", which
            // is greater than 0 and goes on. "M" alone becomes "", parses to the default 0 and is
            // rejected.
            if (Globals.SafeDecimal(txtTelPackage.Replace("M", "").Replace("G", ""), 0) <= 0)
            {
                MessageBox.Show("暂不支持该面值，请重新填写!", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            #region 选择自动线路
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("UserID={0}", StringPlus.UserID).Append("&");
            sb.AppendFormat("UserName={0}", StringPlus.UserName).Append("&");
            sb.AppendFormat("Mac={0}", StringPlus.Mac).Append("&");
            sb.AppendFormat("Token={0}", StringPlus.Token).Append("&");
            sb.AppendFormat("SessionID={0}", StringPlus.SessionID).Append("&");
            sb.AppendFormat("PlantID={0}", StringPlus.PlantID).Append("&");
            sb.AppendFormat("RechargeType={0}", cbRechargeType.SelectedIndex).Append("&");
            // Province, operator and area code come from the labels that txtReNum_Leave filled. If
            // that lookup failed, they are sent empty.
            sb.AppendFormat("Province={0}", label4.Text).Append("&");
            sb.AppendFormat("Operators={0}", label7.Text).Append("&");
            sb.AppendFormat("AreaCode={0}", label5.Text).Append("&");
            sb.AppendFormat("Par={0}", txtTelPackage);
            DataTable dt1 = Common.StringPlus.SetDataTable(sb.ToString());
            DataSet ds1 = new DataSet();
            ds1.Tables.Add(dt1);
            #endregion
            try
            {
                _dsLineR = StringPlus.ServiceManage.LLCallOtherParsLine(ds1);
                if (_dsLineR != null && _dsLineR.Tables[0].Rows.Count > 0)
                {
                    cbLine.Enabled = true;
                    cbLine.Items.Clear();
                    // Each row becomes one ComBoxItem. When the price option is on, its display
                    // text adds the cost price with two decimals.
                    foreach (DataRow item in _dsLineR.Tables[0].Rows)
                    {
                        ComBoxItem info = new ComBoxItem();
                        if (chbIsShwowPrice.Checked)
                        {
                            info.Text = "编号：" + item["ProductID"].ToString() + "- 线路：822"  + "  成本价：" + Convert.ToDecimal(item["SellPrice"]).ToString("0.00");
                        }
                        else
                        {
                            info.Text = "编号：" + item["ProductID"].ToString() + " 线路：822";
                        }

                        // The remark is URL-encoded so that a '|' inside it is escaped and cannot
                        // shift the fields that later Split('|') calls rely on by position.
                        info.Value = item["ProductID"].ToString() + "|" + Convert.ToDecimal(item["SellPrice"]).ToString("0.00") + "|" + item["ProductName"].ToString() + "|" + System.Web.HttpUtility.UrlEncode(item["Remark"].ToString())+ "|822";
                        cbLine.Items.Add(info);
                    }
                    // Selecting index 0 fires cbLine_SelectedIndexChanged, which fills the amount,
                    // name label and remark preview. The amount is then set again from field 1.
                    cbLine.SelectedIndex = 0;
                    string[] arry = (cbLine.SelectedItem as ComBoxItem).Value.ToString().Split('|');
                    txtMoney.Text = arry[1];
                    btnSure.Enabled = true;
                }
                else
                {
                    cbLine.Items.Clear();
                    cbLine.Enabled = false;
                    label14.Text = "";
                    webBrowser1.DocumentText = "";
                    btnSure.Enabled = false;
                    MessageBox.Show("暂不支持该面值，请重新填写!", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                // On a service error only the line box is disabled. Any earlier items and the
                // submit button keep their state.
                cbLine.Enabled = false;
                MessageBox.Show("线路繁忙，请更换线路稍后重试!", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Shared by all five preset buttons. The button caption, such as "50", is used both as the
        /// package and as the amount, and then the line lookup runs.
        /// </summary>
        private void rb_Click(object sender, EventArgs e)
        {
            txtOtherPar.Text = (sender as RadioButton).Text;
            txtMoney.Text = (sender as RadioButton).Text;
            txtOtherPar_Leave(sender, e);
        }

        private void chbIsShwowPrice_CheckedChanged(object sender, EventArgs e)
        {
            // Returns early when no lines are cached, which also covers the first time this fires
            // during Load.
            if (_dsLineR == null || _dsLineR.Tables[0].Rows.Count == 0)
            {
                return;
            }
            cbLine.Enabled = true;
            // Clearing the items resets the selection, so setting index 0 below fires
            // cbLine_SelectedIndexChanged again and refreshes the amount from the first line.
            cbLine.Items.Clear();
            foreach (DataRow item in _dsLineR.Tables[0].Rows)
            {
                ComBoxItem info = new ComBoxItem();
                if (chbIsShwowPrice.Checked)
                {
                    info.Text = "编号：" + item["ProductID"].ToString() + " 线路：822" + "  成本价：" + Convert.ToDecimal(item["SellPrice"]).ToString("0.00");
                }
                else
                {
                    info.Text = "编号：" + item["ProductID"].ToString() + " 线路：822";
                }
                info.Value = item["ProductID"].ToString() + "|" + Convert.ToDecimal(item["SellPrice"]).ToString("0.00") + "|" + item["ProductName"].ToString() + "|" + System.Web.HttpUtility.UrlEncode(item["Remark"].ToString()) + "|822" ;
                cbLine.Items.Add(info);
            }
            cbLine.SelectedIndex = 0;
        }

        /// <summary>
        /// 固话验证补齐“-”
        /// </summary>
        /// <param name="telNum"></param>
        /// <returns></returns>
        private string TelNumCheck(string telNum)
        {
            // Only numbers that start with '0' or already contain '-' are treated as fixed-line
            // numbers. Others, such as mobile numbers, come back unchanged.
            if (telNum.StartsWith("0") || telNum.Contains("-"))
            {
                if (!telNum.Contains("-"))
                {
                    // The second digit decides the length of the area code. For example,
                    // "01088889999" has '1' at index 1, so '-' goes in at index 3, giving
                    // "010-88889999". A number whose second digit is 5 gets '-' at index 4
                    // instead.
                    string num = telNum.Substring(1, 1);
                    if (num.Equals("1") || num.Equals("2"))//2位区号
                    {
                        telNum = telNum.Insert(3, "-");
                    }
                    else
                    {
                        telNum = telNum.Insert(4, "-");
                    }
                    return telNum;
                }
                else
                {
                    return telNum;
                }
            }
            else
            {
                return telNum;
            }
        }

        /// <summary>
        /// Switching the recharge type resets the whole order form, because lookups and lines
        /// depend on the type.
        /// </summary>
        private void cbRechargeType_SelectedIndexChanged(object sender, EventArgs e)
        {
            InitData();
        }

        private void txtReNum_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtReNum.Text))
            {
                return;
            }
            //验证手机号                    
            string pattern;
            // Index 0 means mobile. The number must be 11 digits starting with 13, 14, 15, 17 or
            // 18 before the service is asked for its area.
            if (cbRechargeType.SelectedIndex == 0)
            {
                pattern = @"^(13[0-9]|14[0-9]|15[0-9]|17[0-9]|18[0-9])\d{8}$";//手机号正则验证
                if (Globals.ToDBC(txtReNum.Text.Trim()).Length == 11 && Regex.IsMatch(Globals.ToDBC(txtReNum.Text.Trim()), pattern))
                {
                    string telinfo = StringPlus.ServiceManage.TelNumArea(Globals.ToDBC(txtReNum.Text), cbRechargeType.SelectedIndex.ToString());
                    // A reply containing "1003|" means the lookup failed, and the labels are
                    // blanked. Otherwise field 0 is the province, field 1 the operator, field 2 is
                    // shown in label5 and field 3 is the area name.
                    if (telinfo.LastIndexOf("1003|") == -1)
                    {
                        string Province = _province = telinfo.Split('|')[0];
                        string city = _city = telinfo.Split('|')[2];
                        string Operators = _operators = telinfo.Split('|')[1];
                        label4.Text = Province;
                        label5.Text = city;
                        string areaName = telinfo.Split('|')[3];
                        if (!string.IsNullOrEmpty(areaName))
                        {
                            label6.Text = "(" + areaName + ")";
                        }
                        else
                        {
                            label6.Text = "";
                        }
                        label7.Text = Operators;
                    }
                    else
                    {
                        label4.Text = "";
                        label5.Text = "";
                        label6.Text = "";
                        label7.Text = "";
                    }
                }
                else
                {
                    // An invalid mobile number also clears the line list and amount and disables
                    // submit. Execution still continues to the limit query below, with empty
                    // labels.
                    label4.Text = "";
                    label5.Text = "";
                    label6.Text = "";
                    label7.Text = "";
                    btnSure.Enabled = false;
                    cbLine.Items.Clear();
                    txtMoney.Text = "";
                }
            }
            else if (cbRechargeType.SelectedIndex == 1 && txtReNum.Text.Length > 10)
            {
                label7.Text = "联通";
                label4.Text = "";
                label5.Text = "";
                label6.Text = "";
                cbLine.Items.Clear();
                string telinfo = StringPlus.ServiceManage.TelNumArea(Globals.ToDBC(txtReNum.Text), cbRechargeType.SelectedIndex.ToString());
                string[] array = telinfo.Split('|');
                // Field 3 is read only when the reply has more than three fields. A shorter reply
                // leaves the labels blank.
                if (array.Length > 3)//失败回复"1003|说明"不足四段
                {
                    string Province = _province = telinfo.Split('|')[0];
                    string city = _city = telinfo.Split('|')[2];
                    string Operators = _operators = telinfo.Split('|')[1];
                    label4.Text = Province;
                    label5.Text = city;
                    string areaName = telinfo.Split('|')[3];
                    if (!string.IsNullOrEmpty(areaName))
                    {
                        label6.Text = "(" + areaName + ")";
                    }
                    else
                    {
                        label6.Text = "";
                    }
                }
            }
            #region 取线路允许值

            // Runs for every recharge type, including index 2, which gets no area lookup above.
            // Province and operator are taken from whatever the labels hold at this point.
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("UserID={0}", StringPlus.UserID).Append("&");
            sb.AppendFormat("UserName={0}", StringPlus.UserName).Append("&");
            sb.AppendFormat("Mac={0}", StringPlus.Mac).Append("&");
            sb.AppendFormat("Token={0}", StringPlus.Token).Append("&");
            sb.AppendFormat("SessionID={0}", StringPlus.SessionID).Append("&");
            sb.AppendFormat("PlantID={0}", StringPlus.PlantID).Append("&");
            sb.AppendFormat("RechargeType={0}", cbRechargeType.SelectedIndex).Append("&");
            sb.AppendFormat("Province={0}", label4.Text).Append("&");
            sb.AppendFormat("Operators={0}", label7.Text);
            DataTable dt = Common.StringPlus.SetDataTable(sb.ToString());
            DataSet ds = new DataSet();
            ds.Tables.Add(dt); 
            #endregion
            try
            {
                // The reply is a comma-separated list of allowed sizes, shown in full in
                // txtParLimit.
                string parlimits = StringPlus.ServiceManage.LLParLimit(ds);
                if (string.IsNullOrEmpty(parlimits))
                {
                    txtParLimit.Text = "暂不支持该面值，请重新填写!";
                }
                else
                {
                    txtParLimit.Text = parlimits;
                    // Setting the first allowed size fires txtOtherPar's TextChanged, which
                    // immediately runs the product-line lookup for that size.
                    txtOtherPar.Text = parlimits.Split(',')[0];
                }
            }
            catch
            {
                txtParLimit.Text = "线路繁忙，请更换线路稍后重试!";
            }
        }

        /// <summary>
        /// Tries to open the address in an external browser. If the start throws, it offers to copy
        /// the address to the clipboard instead.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("IEXPLORE.EXE", "http://203.0.113.10:8356/");
            }
            catch
            {
                DialogResult type = MessageBox.Show("加载网页被拦截,点击确认可自动复制跳转地址!", "复制跳转地址",
                                        MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (type == DialogResult.Yes)
                {
                    Clipboard.SetDataObject("http://203.0.113.10:8356/");
                }
            }
        }

        private void cbLine_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The preview is cleared first, so a null selection, as after Items.Clear, leaves it
            // empty.
            webBrowser1.DocumentText = "";
            ComBoxItem info = cbLine.SelectedItem as ComBoxItem;
            if (info != null)
            {
                string[] arry = (cbLine.SelectedItem as ComBoxItem).Value.ToString().Split('|');
                txtMoney.Text = arry[1];
                label14.Text = arry[2];
                StringBuilder sb = new StringBuilder();
                // The remark is URL-decoded and wrapped in a small span for the embedded browser.
                // Every "href" becomes "h", so anchors in the remark lose their link targets.
                string stringblank = "<span style='font-size: 12px;'>" + HttpUtility.UrlDecode(arry[3]).Replace("href", "h") + "</span>";
                sb.Append(stringblank);
                webBrowser1.DocumentText = sb.ToString();
                // Only display text carrying the 407 tag triggers a status query, which uses field
                // 4 of Value, the line tag.
                if ((cbLine.SelectedItem as ComBoxItem).Text.Contains("线路：407"))
                {
                    string[] parArry = (cbLine.SelectedItem as ComBoxItem).Value.ToString().Split('|');

                    string parStatus = Common.StringPlus.ServiceManage.LLProductStatus(parArry[4]);
                    // "1004" clears the password and preview and disables submit. "0000" enables
                    // submit. Any other status leaves the button as it was.
                    if (parStatus == "1004")
                    {
                        MessageBox.Show("该线路维护，请稍后再试!", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txtParPwd.Clear();
                        webBrowser1.DocumentText = "";
                        btnSure.Enabled = false;
                    }
                    if (parStatus == "0000")
                    {
                        btnSure.Enabled = true;
                    }
                }
            }
        }
    }
}
