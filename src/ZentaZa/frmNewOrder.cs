/*
 * Runs a phone-bill recharge order from number entry to submission, with each step calling
 * StringPlus.ServiceManage. Leaving the number box looks up the number's area and operator into
 * label4, label5, label6 and label7, and fetches the allowed face-value range into lblParLimit.
 * Leaving the face-value box, or clicking a common-value radio button, fetches the product lines
 * for that value into _dsLineR and cbLine. The submit handler reads the chosen line, signs the
 * order and sends it. The area labels feed the later requests, so the number must be looked up
 * before the face value, and changing the recharge type clears everything through InitData.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Common;
using System.Net.Security;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

using Newtonsoft.Json.Linq;
using Common.DEncrypt;
using System.Text.RegularExpressions;
using Newtonsoft.Json;

namespace ZentaZa
{
    public partial class frmNewOrder :Form
    {
        #region 变量定义
        /// <summary>
        /// Static, so the last looked-up province, operator and city are shared by every open
        /// instance of this form; the submit request reads the labels, not these fields.
        /// </summary>
        private static string _province = "";
        private static string _operators = "";
        private static string _city = "";
        /// <summary>
        /// Set by the caller before Load, together with RechargeNum and FailPar, to prefill a retry
        /// of a failed order. All three must be set for the prefill to run.
        /// </summary>
        public int? PType=null;//从充值失败订单过来后充值类型
        public string RechargeNum = null;
        /// <summary>
        /// Page count and total row count, written by reference in BindData's CallOrders call; they
        /// are static, so they are shared across instances.
        /// </summary>
        private static int _pageCount=0;
        private static int _count=0;
        public string FailPar=null;
        /// <summary>
        /// Holds the last product-line reply from txtOtherPar_Leave so that
        /// chbIsShwowPrice_CheckedChanged can rebuild cbLine without calling the service again;
        /// null means no usable product list.
        /// </summary>
        private DataSet _dsLineR = null;
        /// <summary>
        /// Latest recent-orders table bound to dataGridView1 by BindData.
        /// </summary>
        private DataTable _dtList = null;
        #endregion
        /// <summary>
        ///  话费充值
        /// </summary>
        public frmNewOrder()
        {
            // Only builds the controls; defaults, saved settings and any failed-order prefill are
            // applied in frmNewOrder_Load.
            InitializeComponent();
            
        }
        /// <summary>
        /// 
        /// 确认充值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSure_Click(object sender, EventArgs e)
        {
            //验证
            #region
            SaveOptions();
            // Disabled first so a second click cannot send a duplicate order while dialogs or the
            // service call are pending; every early return below turns it back on.
            btnSure.Enabled = false;
            // Both boxes are trimmed and passed through ToDBC before comparison, so inputs that
            // differ only in spacing or in what ToDBC normalises count as equal.
            if (Globals.ToDBC(this.txtReNum.Text.Trim()) != Globals.ToDBC(this.txtConfimNum.Text.Trim()))
            {
                MessageBox.Show("两次号码输入不一致，请核实！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                btnSure.Enabled = true;
                return;
            }
            // An empty box fails the first test. If SafeDecimal cannot read the text it returns
            // the -1 default given here, which fails the < 0 test, so only values of zero or more
            // pass.
            if (String.IsNullOrEmpty(this.txtMoney.Text) || Globals.SafeDecimal(Globals.ToDBC(this.txtMoney.Text.Trim()), decimal.MinusOne) < 0)
            {
                MessageBox.Show("请输入正确的实收款金额！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                btnSure.Enabled = true;
                return;
            }
            if (String.IsNullOrEmpty(this.txtParPwd.Text.Trim()))
            {
                MessageBox.Show("请输入支付密码！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                btnSure.Enabled = true;
                return;
            }
            // cbLine is empty after a number or type change and after a failed product lookup, so
            // this check stops submission until txtOtherPar_Leave has filled it.
            if (cbLine.SelectedItem == null || (cbLine.SelectedItem as ComBoxItem).Value==null)
            {
                MessageBox.Show("请选择线路！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                btnSure.Enabled = true;
                return;
            }
            #endregion
            // Each line item's Value is "ProductID|price" as built in txtOtherPar_Leave; only the
            // first field, the product id, is sent. For example "A|48.50" yields "A".
            string[] values = (cbLine.SelectedItem as ComBoxItem).Value.ToString().Split('|');
            string TelNum = this.txtReNum.Text.Trim();
            TelNum = Globals.ToDBC(TelNum);
            // Adds the area-code dash to landline numbers, so the signed and sent number can
            // differ from the typed one; a mobile number passes through unchanged.
            TelNum = TelNumCheck(TelNum);
            string Par = "";
            // The face value is taken from txtOtherPar and is not trimmed here, while the charged
            // amount comes from the trimmed txtMoney; both go into the signature exactly as sent.
            Par = Globals.ToDBC(this.txtOtherPar.Text);
            string ProductId = values[0];
            string Userprice = (Globals.ToDBC(this.txtMoney.Text.Trim()));
            // The plain payment password is never sent; only its salted MD5 goes into the
            // signature string.
            string pwd = DEncrypt.MD5Encoding(this.txtParPwd.Text, "SIGN_SALT_PLACEHOLDER");
            // The signature covers token, number, face value, charged amount and hashed password,
            // concatenated in that fixed order with no separators. For example number
            // "13800000000", face value "50" and amount "50" give the token followed by
            // "138000000005050" and the hash. Changing the order or any of these values changes
            // the sign.
            string signStr = StringPlus.Token + TelNum + Par + Userprice + pwd;
            string sign = DEncrypt.MD5Encoding(signStr, "SIGN_SALT_PLACEHOLDER");
            //订单查询
            #region 订单查询
            //订单查询
            StringBuilder sb = new StringBuilder();
            // Builds the order as "key=value&..." pairs that SetDataTable turns into a table; the
            // session fields come from StringPlus and identify the logged-in user.
            sb.AppendFormat("UserID={0}", StringPlus.UserID).Append("&");
            sb.AppendFormat("UserName={0}", StringPlus.UserName).Append("&");
            sb.AppendFormat("Mac={0}", StringPlus.Mac).Append("&");
            sb.AppendFormat("Token={0}", StringPlus.Token).Append("&");
            sb.AppendFormat("SessionID={0}", StringPlus.SessionID).Append("&");
            sb.AppendFormat("PlantID={0}", StringPlus.PlantID).Append("&");
            sb.AppendFormat("TelNum={0}", TelNum).Append("&");
            sb.AppendFormat("Par={0}", Par).Append("&");
            sb.AppendFormat("UserPrice={0}", Userprice).Append("&");
            sb.AppendFormat("ProductId={0}", ProductId).Append("&");
            sb.AppendFormat("Sign={0}", sign).Append("&");
            sb.AppendFormat("Buyer={0}", "").Append("&");
            sb.AppendFormat("OrderType={0}", "0").Append("&");
            sb.AppendFormat("OutOrderId={0}", "").Append("&");
            // NumType is the recharge-type index: 0 mobile, 1 Unicom landline, 2 Telecom landline,
            // in the order of cbRechargeType's items.
            sb.AppendFormat("NumType={0}", cbRechargeType.SelectedIndex).Append("&");
            sb.AppendFormat("BuyCount={0}", "1");
            DataTable dtRecharge = StringPlus.SetDataTable(sb.ToString());
            DataSet dsRecharge = new DataSet();
            dsRecharge.Tables.Add(dtRecharge);
            #endregion
            // The confirmation shows the normalised number, including any dash added above, and
            // the face value rather than the charged amount.
            DialogResult result = MessageBox.Show("号码："+TelNum+" 充值："+Par+"元", "充值确认", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            if (result == DialogResult.OK)
            {
                try
                {
                    // The reply is pipe-separated. "1000" in the first field means success, with
                    // the order number in the third field; any other code carries a message in the
                    // second field.
                    string result1 = StringPlus.ServiceManage.CallsRecharge(dsRecharge);
                    string[] results = result1.Split('|');
                    if (results[0] == "1000")
                    {
                        MessageBox.Show("提交成功！订单号：" + results[2]);
                        // Resetting the type to 0 raises SelectedIndexChanged, which already runs
                        // InitData if the index changes; the explicit call covers the case where
                        // it was already 0.
                        this.cbRechargeType.SelectedIndex = 0;
                        // On success the form is cleared and the submit button stays disabled
                        // until a new number and face value are entered. On failure, an error or
                        // a cancelled confirmation the button is re-enabled so the clerk can retry.
                        InitData();
                    }
                    else
                    {
                        // The server message is shown as is and the form keeps its input, so the
                        // clerk can correct it and resubmit.
                        MessageBox.Show(results[1]);
                        btnSure.Enabled = true;


                    }
                }
                catch (Exception)
                {

                    // The service call or reply parsing failed, so the order may or may not exist
                    // on the server; the clerk is told to check the order list before retrying.
                    MessageBox.Show("请到【话费订单】中查询是否提交成功", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    btnSure.Enabled = true;
                }
                
            }
            else
            {
                // Cancelling the confirmation leaves all input in place and allows another
                // submission.
                btnSure.Enabled = true;
            }
        }
        /// <summary>
        /// 保存系统设置
        /// </summary>
        private void SaveOptions()
        {
            // The two checkboxes are stored as the strings "true" and "false", the same values
            // frmNewOrder_Load compares against.
            if (chbVoice.Checked==true)
            {
                SaveConfig("Voice","true");
            }
            else SaveConfig("Voice", "false"); 
            // The key is spelled "ShwowPrice" here and in frmNewOrder_Load; both sides must use
            // the same spelling or the setting stops reloading.
            if (chbIsShwowPrice.Checked == true)
            {
                SaveConfig("ShwowPrice","true" );
            }
           else   
                SaveConfig("ShwowPrice", "false");
        }

      private void SaveConfig(string iniKey,string iniValue)
        {
            // The INI path is set on every write because INIFile keeps it in a static member that
            // other code may point elsewhere.
            INIFile.path = Application.StartupPath + "/login.ini";
            INIFile.IniWriteValue("OrderConfig", iniKey, iniValue);
        }
      /// <summary>
      /// 控件数据初始化
      /// </summary>
      private void InitData()
      {
          // Clears everything that depends on the number or type, so a stale area or product list
          // cannot be combined with new input.
          txtReNum.Clear();
          txtConfimNum.Clear();
          txtOtherPar.Clear();
          txtMoney.Clear();
          // Clearing the items does not clear _dsLineR, so toggling the price checkbox afterwards
          // can refill cbLine from the old reply.
          cbLine.Items.Clear();
          cbLine.Enabled = false;
          // Submit stays disabled until txtOtherPar_Leave gets a reply from the product lookup.
          btnSure.Enabled = false;
          label4.Text = "";
          label5.Text = "";
          label6.Text = "";
          label7.Text = "";
          lblParLimit.Text = "";
      }
        /// <summary>
      /// 
      /// 充值界面加载
        /// </summary>
      /// <param name="sender"></param>
      /// <param name="e"></param>
        private void frmNewOrder_Load(object sender, EventArgs e)
        {
            // Selecting index 0 raises SelectedIndexChanged and so runs InitData before any
            // prefill below.
            this.cbRechargeType.SelectedIndex = 0;
            label4.Text = "";
            label5.Text = "";
            label6.Text = "";
            label7.Text = "";
            //充值失败订单重新跳转过来后
            if (PType != null&&!string.IsNullOrEmpty(RechargeNum)&&!string.IsNullOrEmpty(FailPar))
            {
                // The type is set first because changing it clears the form through InitData;
                // setting the numbers before it would wipe them.
                this.cbRechargeType.SelectedIndex = PType.Value;
                txtConfimNum.Text =txtReNum.Text= RechargeNum;
                // The area lookup must run before the face-value lookup, because txtOtherPar_Leave
                // sends the province, operator and area from the labels it fills.
                txtReNum_Leave(sender, e);
                // The charged amount is set to the face value, and txtOtherPar_Leave then sets
                // txtMoney again from the normalised value if the value is within range.
                txtOtherPar.Text =txtMoney.Text= FailPar;
                txtOtherPar_Leave(sender, e);
            }
            //读取系统配置
            INIFile.path = Application.StartupPath + "/login.ini";
            // Any value other than exactly "true", including a missing key, leaves the box
            // unchecked.
            string voice = INIFile.IniReadValue("OrderConfig", "Voice");
            if (voice == "true")
            {
                chbVoice.Checked = true;
            }
            else chbVoice.Checked =false;
            string showPrice = INIFile.IniReadValue("OrderConfig", "ShwowPrice");
            if (showPrice == "true")
            {
                // Changing Checked here raises CheckedChanged; at this point _dsLineR holds a
                // reply only if the failed-order prefill loaded one.
                chbIsShwowPrice.Checked = true;
            }
            else chbIsShwowPrice.Checked = false;
        }
        /// <summary>
        /// Wired to txtReNum.TextChanged but has an empty body, so typing triggers no lookup;
        /// lookups happen on Leave.
        /// </summary>
        private void textBox1_TextChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// 关闭当前界面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancle_Click(object sender, EventArgs e)
        {
            // Closing discards any unsubmitted input; the checkbox settings are saved only on
            // submit.
            this.Close();
        }
        /// <summary>
        /// 语音提示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBox4_KeyUp(object sender, KeyEventArgs e)
        {
            // Speaks each digit as it is released in the number box. An exception, such as a
            // missing sound file, is shown in a message box instead of escaping the key handler.
            try
            {
                if (chbVoice.Checked == true)
                {
                    
                    // Top-row and keypad digits are treated the same. Keys match at most one
                    // branch, so one key plays at most one file.
                    if (e.KeyCode == Keys.D0 || e.KeyCode == Keys.NumPad0)
                    {
                        System.Media.SoundPlayer p = new System.Media.SoundPlayer();
                        // The path is relative, so it resolves against the process's current
                        // directory, not necessarily the application folder.
                        p.SoundLocation = "Sound/0.wav";
                        // PlaySync blocks the UI thread until the clip ends, so fast typing is
                        // held back by playback.
                        p.PlaySync();
                    }

                    if (e.KeyCode == Keys.D1 || e.KeyCode == Keys.NumPad1)
                    {
                        System.Media.SoundPlayer p = new System.Media.SoundPlayer();
                        p.SoundLocation = "Sound/1.wav";
                        p.PlaySync();
                    }


                    if (e.KeyCode == Keys.D2 || e.KeyCode == Keys.NumPad2)
                    {
                        System.Media.SoundPlayer p = new System.Media.SoundPlayer();
                        p.SoundLocation = "Sound/2.wav";
                        p.PlaySync();
                    }


                    if (e.KeyCode == Keys.D3 || e.KeyCode == Keys.NumPad3)
                    {
                        System.Media.SoundPlayer p = new System.Media.SoundPlayer();
                        p.SoundLocation = "Sound/3.wav";
                        p.PlaySync();
                    }


                    if (e.KeyCode == Keys.D4 || e.KeyCode == Keys.NumPad4)
                    {
                        System.Media.SoundPlayer p = new System.Media.SoundPlayer();
                        p.SoundLocation = "Sound/4.wav";
                        p.PlaySync();
                    }


                    if (e.KeyCode == Keys.D5 || e.KeyCode == Keys.NumPad5)
                    {
                        System.Media.SoundPlayer p = new System.Media.SoundPlayer();
                        p.SoundLocation = "Sound/5.wav";
                        p.PlaySync();
                    }


                    if (e.KeyCode == Keys.D6 || e.KeyCode == Keys.NumPad6)
                    {
                        System.Media.SoundPlayer p = new System.Media.SoundPlayer();
                        p.SoundLocation = "Sound/6.wav";
                        p.PlaySync();
                    }


                    if (e.KeyCode == Keys.D7 || e.KeyCode == Keys.NumPad7)
                    {
                        System.Media.SoundPlayer p = new System.Media.SoundPlayer();
                        p.SoundLocation = "Sound/7.wav";
                        p.PlaySync();
                    }


                    if (e.KeyCode == Keys.D8 || e.KeyCode == Keys.NumPad8)
                    {
                        System.Media.SoundPlayer p = new System.Media.SoundPlayer();
                        p.SoundLocation = "Sound/8.wav";
                        p.PlaySync();
                    }


                    if (e.KeyCode == Keys.D9 || e.KeyCode == Keys.NumPad9)
                    {
                        System.Media.SoundPlayer p = new System.Media.SoundPlayer();
                        p.SoundLocation = "Sound/9.wav";
                        p.PlaySync();
                    }

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// 根据充值金额查找商品
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtOtherPar_Leave(object sender, EventArgs e)
        {
            // Trims the face value and passes it through ToDBC; an empty box returns without
            // clearing the current line list.
            string par = Globals.ToDBC(txtOtherPar.Text.Trim());
            if (String.IsNullOrEmpty(par))
            {
                return;
            }
            else
            {
                // Accepted range is greater than 0 and at most 500. For example "500" passes,
                // while "600" and "0" fail; text SafeDecimal cannot read uses the 0 default here
                // and also fails.
                if (Globals.SafeDecimal(par, 0) > 500 || Globals.SafeDecimal(par, 0) <= 0)
                {
                    // The products of the previous face value are dropped, so the order stops at
                    // the line check.
                    _dsLineR = null;
                    this.cbLine.Items.Clear();
                    cbLine.Enabled = false;
                    MessageBox.Show("暂不支持该面值，请重新填写!", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
            // The charged amount defaults to the face value on each lookup, overwriting any amount
            // typed earlier.
            txtMoney.Text = par;
            //查找对应产品
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("UserID={0}", StringPlus.UserID).Append("&");
            sb.AppendFormat("UserName={0}", StringPlus.UserName).Append("&");
            sb.AppendFormat("Mac={0}", StringPlus.Mac).Append("&");
            sb.AppendFormat("Token={0}", StringPlus.Token).Append("&");
            sb.AppendFormat("SessionID={0}", StringPlus.SessionID).Append("&");
            sb.AppendFormat("PlantID={0}", StringPlus.PlantID).Append("&");
            sb.AppendFormat("RechargeType={0}", cbRechargeType.SelectedIndex).Append("&");
            // Province, operator and area come from the labels filled by txtReNum_Leave; if the
            // number was not looked up they are sent empty.
            sb.AppendFormat("Province={0}", label4.Text).Append("&");
            sb.AppendFormat("Operators={0}", label7.Text).Append("&");
            sb.AppendFormat("AreaCode={0}", label5.Text).Append("&");
            sb.AppendFormat("Par={0}", par);
            DataTable dtLineR = StringPlus.SetDataTable(sb.ToString());
            DataSet dsLineR = new DataSet();
            dsLineR.Tables.Add(dtLineR);
            try
            {
                // The reply replaces _dsLineR even when it has no rows, so
                // chbIsShwowPrice_CheckedChanged then does nothing.
                _dsLineR = StringPlus.ServiceManage.CallOtherParsLine(dsLineR);
                if (_dsLineR != null && _dsLineR.Tables[0].Rows.Count > 0)
                {
                    cbLine.Enabled = true;
                    this.cbLine.Items.Clear();
                    foreach (DataRow dr in _dsLineR.Tables[0].Rows)
                    {
                        ComBoxItem item = new ComBoxItem();
                        if (chbIsShwowPrice.Checked)
                        {
                            // With the checkbox on, the text also shows SellPrices with two
                            // decimals; the Value below always carries the price, whichever text
                            // is shown.
                            item.Text = "编号：" + dr["ProductID"] + " 线路：" + dr["SupplierID"] + "  成本价：" + Convert.ToDecimal(dr["SellPrices"]).ToString("0.00");
                        }
                        else
                            item.Text = "编号：" + dr["ProductID"] + " 线路：" + dr["SupplierID"];
                        item.Value = dr["ProductID"] + "|" + Convert.ToDecimal(dr["SellPrices"]).ToString("0.00");
                        cbLine.Items.Add(item);
                    }
                    // The first line is preselected, so submit can proceed without the clerk
                    // choosing a line.
                    cbLine.SelectedIndex = 0;
                }
                else
                {
                    this.cbLine.Items.Clear();
                    cbLine.Enabled = false;
                    MessageBox.Show("暂不支持该面值，请重新填写!", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                // Submit is enabled after any reply, including an empty one; with an empty cbLine
                // the line check in btnSure_Click still blocks the order.
                btnSure.Enabled = true;
            }
            catch (Exception)
            {
                // Clearing the cache keeps the price checkbox from refilling cbLine with lines for
                // a value that failed to load.
                _dsLineR = null;
                this.cbLine.Items.Clear();
                cbLine.Enabled = false;
                MessageBox.Show("线路繁忙，请更换线路稍后重试!", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                
            }

           
        }
        /// <summary>
        /// 常用面值点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rb_Click(object sender, EventArgs e)
        {
            // The radio button's caption is the face value itself, for example "50"; both boxes
            // are set, then the same lookup path as leaving the box runs.
            this.txtOtherPar.Text = this.txtMoney.Text =((RadioButton)sender).Text;
            txtOtherPar_Leave(sender, e);
        }
        /// <summary>
        /// 显示进价
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chbIsShwowPrice_CheckedChanged(object sender, EventArgs e)
        {
            // Nothing to redraw before a product lookup has returned rows.
            if (_dsLineR == null || _dsLineR.Tables[0].Rows.Count ==0)
            {
                return;
            }
            cbLine.Enabled = true;
            // Rebuilding the list resets the selection to the first line, so a line the clerk
            // picked before toggling is lost.
            this.cbLine.Items.Clear();
            foreach (DataRow dr in _dsLineR.Tables[0].Rows)
            {
                ComBoxItem item = new ComBoxItem();
                if (chbIsShwowPrice.Checked)
                {
                    item.Text = "编号：" + dr["ProductID"] + " 线路：" + dr["SupplierID"] + "  成本价：" + Convert.ToDecimal(dr["SellPrices"]).ToString("0.00");
                }
                else
                    item.Text = "编号：" + dr["ProductID"] + " 线路：" + dr["SupplierID"];
                item.Value = dr["ProductID"] + "|" + Convert.ToDecimal(dr["SellPrices"]).ToString("0.00");
                cbLine.Items.Add(item);
            }
            cbLine.SelectedIndex = 0;
        }
        #region 加-
        /// <summary>
        /// 号码加-
        /// </summary>
        /// <param name="telNum"></param>
        private string TelNumCheck(string telNum)
        {
            // Only numbers starting with 0 and not already containing "-" are changed; mobile
            // numbers and already dashed numbers come back as given.
            if (telNum.StartsWith("0") || telNum.Contains("-"))
            {
                if (!telNum.Contains("-"))
                {
                    // The second digit chooses the area-code length. "01012345678" has '1' there
                    // and becomes "010-12345678"; "05321234567" has '5' and becomes
                    // "0532-1234567".
                    string cpa = telNum.Substring(1, 1);
                    if (cpa.Equals("1") || cpa.Equals("2"))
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
                    return telNum;
            }
            return telNum;
        }
        #endregion

       /// <summary>
       /// 充值类型SelectChange事件
       /// </summary>
       /// <param name="sender"></param>
       /// <param name="e"></param>
        private void cbRechargeType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any type change, including the one from submit and from Load, resets the number,
            // value, lines and area labels.
            InitData();
        }
        /// <summary>
        ///根据号码显示所输入号码的归属地 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtReNum_Leave(object sender, EventArgs e)
        {
             // Fills the area labels for the number, then always asks for the allowed face-value
             // range for the current type and area.
             if (String.IsNullOrEmpty(this.txtReNum.Text))
            {
                return;
            }

            //验证手机号码格式正确性
            string regex2 = @"^(13[0-9]|14[0-9]|15[0-9]|16[0-9]|17[0-9]|18[0-9]|19[0-9])\d{8}$"; //验证手机号码
            // Mobile numbers must be 11 characters after ToDBC and start with 1 followed by a
            // digit from 3 to 9, such as "13800000000"; a failing number clears the area, lines
            // and amount and disables submit.
            if (this.cbRechargeType.SelectedIndex == 0)
            {
                
                if (Globals.ToDBC(this.txtReNum.Text.Trim()).Length != 11 || !Regex.IsMatch(Globals.ToDBC(this.txtReNum.Text.Trim()), regex2))
                {
                    label4.Text = "";
                    label5.Text = "";
                    label6.Text = "";
                    label7.Text = "";
                    btnSure.Enabled = false;
                    this.cbLine.Items.Clear();
                    txtMoney.Text = "";
                }
                else
                {
                    //差异归属地
                    string telNumAreaR = StringPlus.ServiceManage.TelNumArea(Globals.ToDBC(this.txtReNum.Text), cbRechargeType.SelectedIndex.ToString());
                    // A reply containing "1003|" means the lookup failed, and the labels are
                    // cleared. Otherwise the reply is "province|operator|city|subcity" and all
                    // four fields are required.
                    if (telNumAreaR.LastIndexOf("1003|") == -1)
                    {
                        // The reply is split again for each field. label5 gets the third field,
                        // which later requests send as AreaCode.
                        string province = _province = telNumAreaR.Split('|')[0];
                        string city = _city = telNumAreaR.Split('|')[2];
                        string opet = _operators = telNumAreaR.Split('|')[1];
                        this.label4.Text = province;
                        this.label5.Text = city;
                        string Scity = telNumAreaR.Split('|')[3];
                        if (!string.IsNullOrEmpty(Scity))
                        {
                            label6.Text = "(" + Scity + ")";
                        }
                        else label6.Text = "";
                        this.label7.Text = opet;
                    }
                    else
                    {
                        label4.Text = "";
                        label5.Text = "";
                        label6.Text = "";
                        label7.Text = "";
                    }
                }
            }
            else if (this.cbRechargeType.SelectedIndex == 1 && txtReNum.Text.Length > 10)
            {
                label7.Text = "联通";
                label4.Text = "";
                label5.Text = "";
                label6.Text = "";
                this.cbLine.Items.Clear();
                string telNumArea = StringPlus.ServiceManage.TelNumArea(Globals.ToDBC(this.txtReNum.Text), cbRechargeType.SelectedIndex.ToString());
                string[] tels = telNumArea.Split('|');
                // A failed lookup ("1003|message") has fewer than four fields and leaves the area empty.
                if (tels.Length > 3)
                {
                    string province = _province = telNumArea.Split('|')[0];
                    string city = _city = telNumArea.Split('|')[2];
                    string opet = _operators = telNumArea.Split('|')[1];
                    this.label4.Text = province;
                    this.label5.Text = city;
                    string Scity = telNumArea.Split('|')[3];
                    if (!string.IsNullOrEmpty(Scity))
                    {
                        label6.Text = "(" + Scity + ")";
                    }
                    else
                        label6.Text = "";
                }
            }
            //限制充值范围
            StringBuilder sbLimit = new StringBuilder();
            // This runs for every type, including Telecom landlines, which get no area lookup, and
            // after an invalid mobile number, when the province and operator are sent empty.
            sbLimit.AppendFormat("UserID={0}", StringPlus.UserID).Append("&");
            sbLimit.AppendFormat("UserName={0}", StringPlus.UserName).Append("&");
            sbLimit.AppendFormat("Mac={0}", StringPlus.Mac).Append("&");
            sbLimit.AppendFormat("Token={0}", StringPlus.Token).Append("&");
            sbLimit.AppendFormat("SessionID={0}", StringPlus.SessionID).Append("&");
            sbLimit.AppendFormat("PlantID={0}", StringPlus.PlantID).Append("&");
            sbLimit.AppendFormat("RechargeType={0}", cbRechargeType.SelectedIndex).Append("&");
            sbLimit.AppendFormat("Province={0}", label4.Text).Append("&");
            sbLimit.AppendFormat("Operators={0}", label7.Text);
            DataTable dtLimit = StringPlus.SetDataTable(sbLimit.ToString());
            DataSet dsLimit = new DataSet();
            dsLimit.Tables.Add(dtLimit);
            try
            {
                string lineLimit = StringPlus.ServiceManage.ParLimit(dsLimit);
                // An empty reply shows the unsupported-value message; an error shows the busy line.
                if (String.IsNullOrEmpty(lineLimit))
                {
                    lblParLimit.Text = "暂不支持该面值，请重新填写!";
                }
                else
                {
                    lblParLimit.Text = lineLimit;
                }
            }
            catch
            {
                lblParLimit.Text = "线路繁忙，请更换线路稍后重试!";
            }
        }
        /// <summary>
        /// 打开最近充值订单查询页面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Opens the page in Internet Explorer specifically; if the launch throws, the
                // clerk is offered the address on the clipboard instead.
                System.Diagnostics.Process.Start("IEXPLORE.EXE", "http://203.0.113.16:8356/");
            }
            catch 
            {
                // The second button, No, is the default, so pressing Enter does not overwrite the
                // clipboard.
                DialogResult dr = MessageBox.Show("加载网页被拦截,点击确认可自动复制跳转地址!", "复制跳转地址", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (dr == DialogResult.Yes)
                {
                    Clipboard.SetDataObject("http://203.0.113.16:8356/");
                }
            }
        }
        /// <summary>
        /// 查看最近订单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button1_Click(object sender, EventArgs e)
        {
            // Lists recent orders for the number currently in the box, starting at page one.
            string txtTelNumber = "";
            txtTelNumber = txtReNum.Text;
            if (String.IsNullOrEmpty(txtTelNumber))
            {
                MessageBox.Show("请输入要查询的充值号码！","提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return ;
            }
            BindData("1");
        }
        #region 订单查询
        private void BindData(string pageNo)
        {
           
            // A non-empty pageNo overrides the label11 text; button1_Click always passes "1".
            string pageNo1 = label11.Text;
            if (!string.IsNullOrEmpty(pageNo))
            {
                pageNo1 = pageNo;
            }
            // Only three orders are fetched per page; ipageSize is derived but not sent.
            string pageSize = "3";
            int ipageSize = Globals.SafeInt(pageSize, 0);
            string startTime = "";
            string endTime = "";
            string contactBuyer = "";
            string outOrderId = "";
            // Date, status, external order and buyer filters are sent empty, so the query filters
            // only by recharge number.
            string txtTelNumber = "";
            txtTelNumber = txtReNum.Text;
            if (String.IsNullOrEmpty(txtTelNumber))
            {
                MessageBox.Show("请输入要查询的充值号码！","提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            //订单查询
            string index = "";
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("UserID={0}", StringPlus.UserID).Append("&");
            sb.AppendFormat("UserName={0}", StringPlus.UserName).Append("&");
            sb.AppendFormat("PageNo={0}", pageNo1).Append("&");
            sb.AppendFormat("PageSize={0}", pageSize).Append("&");
            sb.AppendFormat("Mac={0}", StringPlus.Mac).Append("&");
            sb.AppendFormat("Token={0}", StringPlus.Token).Append("&");
            sb.AppendFormat("SessionID={0}", StringPlus.SessionID).Append("&");
            sb.AppendFormat("StartTime={0}", startTime).Append("&");
            sb.AppendFormat("EndTime={0}", endTime).Append("&");
            sb.AppendFormat("OrderStatus={0}", index).Append("&");
            sb.AppendFormat("OutOrderId={0}", outOrderId).Append("&");
            sb.AppendFormat("ContaceBuyer={0}", contactBuyer).Append("&");
            sb.AppendFormat("RechargeNum={0}", txtTelNumber).Append("&");
            sb.AppendFormat("PlantID={0}", StringPlus.PlantID);
            DataTable dt = StringPlus.SetDataTable(sb.ToString());
            DataSet ds = new DataSet();
            ds.Tables.Add(dt);
            try
            {
                // CallOrders returns the rows and writes the page count and total through the ref
                // arguments.
                _dtList = StringPlus.ServiceManage.CallOrders(ds, ref _pageCount, ref _count);
                dataGridView1.DataSource = _dtList;
                // Columns are hidden by position, which depends on the column order of the table
                // CallOrders returns; any exception here, including a missing column, ends in the
                // not-found message.
                dataGridView1.Columns[1].Visible = false;
                dataGridView1.Columns[4].Visible = false;
                dataGridView1.Columns[11].Visible = false;
                dataGridView1.Columns[12].Visible = false;
                dataGridView1.Columns[14].Visible = false;
                dataGridView1.Columns[15].Visible = false;
                dataGridView1.Columns[16].Visible = false;
            }
            catch (Exception)
            {

                // Every failure of the query or the grid setup is reported the same way, as no
                // orders found.
                MessageBox.Show("未找到相关订单信息！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
       
       
        #endregion
    }
}
