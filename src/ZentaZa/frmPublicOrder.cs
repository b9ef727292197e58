/*
 * A cascading utility-bill payment form: each dropdown choice fetches the next list of choices
 * from the juhe public-payment HTTP endpoints and parses the JSON text with regular expressions.
 * The province list loads on form load, then province, city, project and charging unit each fill
 * the list below them, ending in a product list. Leaving the amount box asks
 * StringPlus.ServiceManage for a price; that sets the shared isSupp and PID state and enables
 * submit. Submitting re-runs the balance query, asks for confirmation, then sends a signed order
 * to PublicRecharge. Each upstream change clears every downstream list, input and the price, so
 * the steps must be redone in order.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Common;
using Common.DEncrypt;
using System.Text.RegularExpressions;
using System.Net;
using System.IO;
using System.Web;

namespace ZentaZa
{
    /// <summary>
    /// Each dropdown item's Value is a pipe-joined string that repeats its parent's ids and adds
    /// its own, so the last level carries every id needed for a query. The "-1" placeholder at
    /// index 0 marks "nothing chosen".
    /// </summary>
    public class frmPublicOrder : Form
    {
        private DataSet dsGP;

        private int GameType = 2;

        /// <summary>
        /// True only after textBox4_Leave gets at least one price row for the current amount and
        /// product. It is reset at the start of each lookup and after a successful order.
        /// btnSub_Click refuses to submit while it is false.
        /// </summary>
        private bool isSupp = false;

        /// <summary>
        /// ProductID from the first price row of the last successful lookup, sent as ProductID in
        /// the order. It is empty whenever isSupp is false.
        /// </summary>
        private string PID = "";

        private IContainer components;

        private Panel panel1;

        private Label lblMinUnit;

        private ComboBox cmbCity;

        private ComboBox cmbProvince;

        private Label label6;

        private Label label5;

        private Label lblLine;

        /// <summary>
        /// Payment password input (masked with '*'); it is hashed before it goes into the order and
        /// the signature.
        /// </summary>
        private TextBox textBox1;

        private Label label12;

        private Button btnSub;

        /// <summary>
        /// Sale price box; textBox4_Leave overwrites it with the amount, and it is sent as
        /// UserPrice.
        /// </summary>
        private TextBox textBox2;

        private Label label14;

        private Label label17;

        private ComboBox cmbProject;

        private Label label1;

        private ComboBox cmbEn;

        private Label label2;

        private Button button1;

        /// <summary>
        /// Amount box; leaving it triggers the price lookup in textBox4_Leave.
        /// </summary>
        private TextBox textBox4;

        /// <summary>
        /// Account number to pay for, used in the balance query and the order.
        /// </summary>
        private TextBox textBox3;

        private Label label4;

        private Label label3;

        /// <summary>
        /// Product list filled by cmbEn_SelectedIndexChanged; it has no change handler, so choosing
        /// a product refreshes nothing until the amount box is left.
        /// </summary>
        private ComboBox comboBox1;

        private Label label7;

        /// <summary>
        /// Shows the SellPrice returned by the price lookup; every upstream change resets it to
        /// "0".
        /// </summary>
        private Label label9;

        private Label label8;

        public frmPublicOrder()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Also re-run after a successful order to restart the whole cascade from the province
        /// list.
        /// </summary>
        private void frmPublicOrder_Load(object sender, EventArgs e)
        {
            this.cmbProvince.Items.Clear();
            // GetHttphtmlMobileT returns the text "ERROR" on any failure. The regex then finds no
            // matches, so failure ends in the message box below.
            string html = frmPublicOrder.GetHttphtmlMobileT("http://op.juhe.cn/ofpay/public/province?key=YOUR_JUHE_KEY&dtype=json", Encoding.UTF8);
            // Scans the raw JSON text instead of deserializing it, so the match depends on the
            // exact key order and the quoted values the service returns.
            string pattern = "{\"provinceId\":\"(?<provinceId>.*?)\",\"provinceName\":\"(?<provinceName>.*?)\"}";
            Regex regex = new Regex(pattern, RegexOptions.IgnoreCase | RegexOptions.Singleline);
            MatchCollection matches = regex.Matches(html);
            if (matches.Count > 0)
            {
                for (int i = 0; i < matches.Count; i++)
                {
                    ComBoxItem item = new ComBoxItem();
                    // Value is "provinceId|provinceName". cmbProvince_SelectedIndexChanged uses
                    // part 0 as the id, and the submit and query handlers use part 1 as the name.
                    item.Value = string.Concat(matches[i].Groups["provinceId"].ToString(), "|", matches[i].Groups["provinceName"].ToString());
                    item.Text = matches[i].Groups["provinceName"].ToString();
                    this.cmbProvince.Items.Add(item);
                }
                // Selecting the placeholder fires cmbProvince_SelectedIndexChanged, which sees
                // "-1" and leaves every lower list disabled.
                this.cmbProvince.Items.Insert(0, new ComBoxItem("-1", "--请选择--"));
                this.cmbProvince.SelectedIndex = 0;
                return;
            }
            MessageBox.Show("缴费数据加载失败，请关闭重新打开", "温馨提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Resets everything below the city (projects, units, products, inputs, price, submit),
        /// then loads the payment projects for the chosen province and city.
        /// </summary>
        private void cmbCity_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.cmbProject.Items.Clear();
            this.cmbEn.Items.Clear();
            this.cmbProject.Enabled = false;
            this.cmbEn.Enabled = false;
            this.comboBox1.Items.Clear();
            this.comboBox1.Enabled = false;
            this.btnSub.Enabled = false;
            this.textBox2.Clear();
            this.textBox3.Clear();
            this.textBox4.Clear();
            this.label9.Text = "0";
            // City Value is "provinceId|cityId|cityName", so part 0 and part 1 give both ids for
            // the project query.
            string value = (this.cmbCity.SelectedItem as ComBoxItem).Value.ToString();
            if (value == "-1")
            {
                this.cmbProject.Enabled = false;
                this.cmbEn.Enabled = false;
                this.textBox2.Text = "";
                this.btnSub.Enabled = false;
                return;
            }
            string[] values = value.Split('|');
            string provinceId = values[0];
            string cityId = values[1];
            string html = frmPublicOrder.GetHttphtmlMobileT(string.Concat("http://op.juhe.cn/ofpay/public/project?key=YOUR_JUHE_KEY&dtype=json&provid=", provinceId, "&cityid=", cityId), Encoding.UTF8);
            string pattern = "{\"provinceId\":\"(?<provinceId>.*?)\",\"cityId\":\"(?<cityId>.*?)\",\"payProjectId\":\"(?<payProjectId>.*?)\",\"payProjectName\":\"(?<payProjectName>.*?)\"}";
            Regex regex = new Regex(pattern, RegexOptions.IgnoreCase | RegexOptions.Singleline);
            MatchCollection matches = regex.Matches(html);
            // With no matches, for example after an "ERROR" response, cmbProject stays cleared and
            // disabled and no message is shown.
            if (matches.Count > 0)
            {
                for (int i = 0; i < matches.Count; i++)
                {
                    ComBoxItem item = new ComBoxItem();
                    // Value is "provinceId|cityId|payProjectId|payProjectName". The handlers for
                    // this list and for submit read part 2 as the project id and part 3 as the
                    // name that picks the type code.
                    item.Value = string.Concat(matches[i].Groups["provinceId"].ToString(), "|", matches[i].Groups["cityId"].ToString(), "|", matches[i].Groups["payProjectId"].ToString(), "|", matches[i].Groups["payProjectName"].ToString());
                    item.Text = matches[i].Groups["payProjectName"].ToString();
                    this.cmbProject.Items.Add(item);
                }
                this.cmbProject.Items.Insert(0, new ComBoxItem("-1", "--请选择--"));
                this.cmbProject.SelectedIndex = 0;
                this.cmbProject.Enabled = true;
            }
        }

        /// <summary>
        /// Loads the products for the chosen charging unit. It clears the product list, inputs and
        /// price first, so a new unit always needs a new price lookup.
        /// </summary>
        private void cmbEn_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.comboBox1.Items.Clear();
            this.comboBox1.Enabled = false;
            this.btnSub.Enabled = false;
            this.textBox2.Clear();
            this.textBox3.Clear();
            this.textBox4.Clear();
            this.label9.Text = "0";
            // Unit Value is "provinceId|cityId|payProjectId|payUnitId|payUnitName"; only the first
            // four parts go into the query.
            string value = (this.cmbEn.SelectedItem as ComBoxItem).Value.ToString();
            if (value == "-1")
            {
                this.comboBox1.Enabled = false;
                return;
            }
            string[] values = value.Split('|');
            string provinceId = values[0];
            string cityId = values[1];
            string projectId = values[2];
            string unitId = values[3];
            string html = frmPublicOrder.GetHttphtmlMobileT(string.Concat("http://op.juhe.cn/ofpay/public/query?key=YOUR_JUHE_KEY&dtype=json&provid=", provinceId, "&cityid=", cityId, "&type=", projectId, "&code=", unitId), Encoding.UTF8);
            string reason = Globals.GetRegValue("\"reason\":\"(.*?)\",", html);
            // Any reason text other than the success text is shown to the user and the product
            // list stays empty and disabled.
            if (reason != "查询成功")
            {
                MessageBox.Show(reason, "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // Square brackets are swapped for '⅛' in both the response and this pattern, so the
            // inprice array can be captured between '⅛' marks without escaping brackets. For
            // example, "inprice":[...] becomes "inprice":⅛...⅛. That capture is not used.
            string pattern = "{\"productId\":\"(?<productId>.*?)\",\"productName\":\"(?<productName>.*?)\",\"inprice\":⅛(?<payProjectId>.*?)⅛}";
            Regex regex = new Regex(pattern, RegexOptions.IgnoreCase | RegexOptions.Singleline);
            MatchCollection matches = regex.Matches(html.Replace("[", "⅛").Replace("]", "⅛"));
            if (matches.Count > 0)
            {
                for (int i = 0; i < matches.Count; i++)
                {
                    ComBoxItem item = new ComBoxItem();
                    // Value is "productId|productName". productId becomes cardid in the balance
                    // query and supId in the price lookup.
                    item.Value = string.Concat(matches[i].Groups["productId"].ToString(), "|", matches[i].Groups["productName"].ToString());
                    item.Text = matches[i].Groups["productName"].ToString();
                    this.comboBox1.Items.Add(item);
                }
                this.comboBox1.Items.Insert(0, new ComBoxItem("-1", "--请选择--"));
                this.comboBox1.SelectedIndex = 0;
                this.comboBox1.Enabled = true;
            }
        }

        /// <summary>
        /// Loads the charging units for the chosen project after clearing the unit and product
        /// lists, inputs and price.
        /// </summary>
        private void cmbProject_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.cmbEn.Items.Clear();
            this.cmbEn.Enabled = false;
            this.comboBox1.Items.Clear();
            this.comboBox1.Enabled = false;
            this.btnSub.Enabled = false;
            this.textBox2.Clear();
            this.textBox3.Clear();
            this.textBox4.Clear();
            this.label9.Text = "0";
            string value = (this.cmbProject.SelectedItem as ComBoxItem).Value.ToString();
            if (value == "-1")
            {
                this.cmbEn.Enabled = false;
                return;
            }
            string[] values = value.Split('|');
            string provinceId = values[0];
            string cityId = values[1];
            string projectId = values[2];
            string html = frmPublicOrder.GetHttphtmlMobileT(string.Concat("http://op.juhe.cn/ofpay/public/unit?key=YOUR_JUHE_KEY&dtype=json&provid=", provinceId, "&cityid=", cityId, "&type=", projectId), Encoding.UTF8);
            string pattern = "{\"provinceId\":\"(?<provinceId>.*?)\",\"cityId\":\"(?<cityId>.*?)\",\"payProjectId\":\"(?<payProjectId>.*?)\",\"payUnitId\":\"(?<payUnitId>.*?)\",\"payUnitName\":\"(?<payUnitName>.*?)\"}";
            Regex regex = new Regex(pattern, RegexOptions.IgnoreCase | RegexOptions.Singleline);
            MatchCollection matches = regex.Matches(html);
            if (matches.Count > 0)
            {
                for (int i = 0; i < matches.Count; i++)
                {
                    ComBoxItem item = new ComBoxItem();
                    // The five-part Value built here is what cmbEn_SelectedIndexChanged,
                    // btnSub_Click and button1_Click split by index.
                    item.Value = string.Concat(matches[i].Groups["provinceId"].ToString(), "|", matches[i].Groups["cityId"].ToString(), "|", matches[i].Groups["payProjectId"].ToString(), "|", matches[i].Groups["payUnitId"].ToString(), "|", matches[i].Groups["payUnitName"].ToString());
                    item.Text = matches[i].Groups["payUnitName"].ToString();
                    this.cmbEn.Items.Add(item);
                }
                this.cmbEn.Items.Insert(0, new ComBoxItem("-1", "--请选择--"));
                this.cmbEn.SelectedIndex = 0;
                this.cmbEn.Enabled = true;
            }
        }

        /// <summary>
        /// Top of the cascade: clears and disables every lower list and input, then loads the
        /// cities of the chosen province.
        /// </summary>
        private void cmbProvince_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.cmbProject.Items.Clear();
            this.cmbCity.Items.Clear();
            this.cmbEn.Items.Clear();
            this.cmbProject.Enabled = false;
            this.cmbCity.Enabled = false;
            this.cmbEn.Enabled = false;
            this.comboBox1.Items.Clear();
            this.comboBox1.Enabled = false;
            this.btnSub.Enabled = false;
            this.textBox2.Clear();
            this.textBox3.Clear();
            this.textBox4.Clear();
            this.label9.Text = "0";
            // Reading Value assumes a ComBoxItem is selected; the load handler always selects the
            // placeholder after filling the list.
            string value = (this.cmbProvince.SelectedItem as ComBoxItem).Value.ToString();
            if (value == "-1")
            {
                this.cmbCity.Enabled = false;
                this.cmbProject.Enabled = false;
                this.cmbEn.Enabled = false;
                this.textBox2.Text = "";
                this.btnSub.Enabled = false;
                return;
            }
            string[] values = value.Split('|');
            string provinceId = values[0];
            string html = frmPublicOrder.GetHttphtmlMobileT(string.Concat("http://op.juhe.cn/ofpay/public/city?key=YOUR_JUHE_KEY&dtype=json&provid=", provinceId), Encoding.UTF8);
            string pattern = "{\"provinceId\":\"(?<provinceId>.*?)\",\"cityId\":\"(?<cityId>.*?)\",\"cityName\":\"(?<cityName>.*?)\"}";
            Regex regex = new Regex(pattern, RegexOptions.IgnoreCase | RegexOptions.Singleline);
            MatchCollection matches = regex.Matches(html);
            if (matches.Count > 0)
            {
                for (int i = 0; i < matches.Count; i++)
                {
                    ComBoxItem item = new ComBoxItem();
                    // Value is "provinceId|cityId|cityName"; btnSub_Click and button1_Click read
                    // part 2 as the city name.
                    item.Value = string.Concat(matches[i].Groups["provinceId"].ToString(), "|", matches[i].Groups["cityId"].ToString(), "|", matches[i].Groups["cityName"].ToString());
                    item.Text = matches[i].Groups["cityName"].ToString();
                    this.cmbCity.Items.Add(item);
                }
                this.cmbCity.Items.Insert(0, new ComBoxItem("-1", "--请选择--"));
                this.cmbCity.SelectedIndex = 0;
                this.cmbCity.Enabled = true;
            }
        }

        /// <summary>
        /// Sends a GET request with a 5-second timeout and a browser-like User-Agent, then reads
        /// the whole body in the given encoding. Any exception, including a timeout or an error
        /// status from GetResponse, is swallowed and the literal "ERROR" is returned instead. Only
        /// the two query buttons compare against that value.
        /// </summary>
        public static string GetHttphtmlMobileT(string url, Encoding en)
        {
            HttpWebResponse response;
            HttpWebRequest httpWebRequest = WebRequest.Create(url) as HttpWebRequest;
            httpWebRequest.ContentType = "application/x-www-form-urlencoded";
            httpWebRequest.Method = "GET";
            httpWebRequest.Timeout = 5000;
            httpWebRequest.UserAgent = "Mozilla/5.0 (Windows NT 6.1; WOW64) AppleWebKit/537.36 (KHTML, like Gecko) Chrome/38.0.2125.111 Safari/537.36";
            httpWebRequest.Accept = "application/json, text/javascript, */*; q=0.01";
            try
            {
                response = httpWebRequest.GetResponse() as HttpWebResponse;
                // Disposing the response and the reader releases the connection even when
                // ReadToEnd throws.
                using (response)
                using (StreamReader streamReader = new StreamReader(response.GetResponseStream(), en))
                {
                    string html = streamReader.ReadToEnd();
                    streamReader.Close();
                    return html;
                }
            }
            catch
            {
                return "ERROR";
            }
        }

        /// <summary>
        /// Places the order. The checks run in sequence and the first failure shows its message and
        /// stops. After the selections, account, amount and password, it requires a successful
        /// price lookup (isSupp and PID). It then queries the balance again, asks for confirmation,
        /// and sends the signed order.
        /// </summary>
        private void btnSub_Click(object sender, EventArgs e)
        {
            if (this.cmbProvince.SelectedIndex == 0)
            {
                MessageBox.Show("请选择缴费所属省份！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else if (this.cmbProvince.SelectedIndex == 0)
            {
                MessageBox.Show("请选择缴费所属省份！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else if (this.cmbCity.SelectedIndex == 0)
            {
                MessageBox.Show("请选择缴费所属城市！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else if (this.cmbProject.SelectedIndex == 0)
            {
                MessageBox.Show("请选择缴费项目！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else if (this.cmbEn.SelectedIndex == 0)
            {
                MessageBox.Show("请选择收费单位！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else if (this.comboBox1.SelectedIndex == 0)
            {
                MessageBox.Show("请选择收费单位！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else if (string.IsNullOrEmpty(this.textBox3.Text.Trim()))
            {
                MessageBox.Show("请输入要充值的帐号！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else if (string.IsNullOrEmpty(this.textBox4.Text.Trim()))
            {
                MessageBox.Show("请输入要缴费金额！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else if (string.IsNullOrEmpty(this.textBox1.Text.Trim()))
            {
                MessageBox.Show("请输入软件支付密码！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else if (!this.isSupp || string.IsNullOrEmpty(this.PID))
            {
                MessageBox.Show("暂不支持改面值！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                // No path below turns the button back on. A new successful price lookup in
                // textBox4_Leave or arrears query in button1_Click does.
                this.btnSub.Enabled = false;
                string provinceName = (this.cmbProvince.SelectedItem as ComBoxItem).Value.ToString().Split('|')[1];
                string cityName = (this.cmbCity.SelectedItem as ComBoxItem).Value.ToString().Split('|')[2];
                string projectName = (this.cmbProject.SelectedItem as ComBoxItem).Value.ToString().Split('|')[3];
                // Maps the project name to the type code used by the balance endpoint. A name that
                // matches none of the three leaves it empty, and the query is sent with an empty
                // type.
                string typeCode = "";
                if (projectName == "水费")
                {
                    typeCode = "001";
                }
                if (projectName == "燃气费")
                {
                    typeCode = "003";
                }
                if (projectName == "电费")
                {
                    typeCode = "002";
                }
                // Indexes follow the unit Value layout: 0 province id, 1 city id, 2 project id, 3
                // unit id, 4 unit name.
                string[] unitValues = (this.cmbEn.SelectedItem as ComBoxItem).Value.ToString().Split('|');
                string provinceId = unitValues[0];
                string cityId = unitValues[1];
                string projectId = unitValues[2];
                string unitId = unitValues[3];
                string unitName = unitValues[4];
                string[] productValues = (this.comboBox1.SelectedItem as ComBoxItem).Value.ToString().Split('|');
                string productId = productValues[0];
                string productName = productValues[1];
                string account = Globals.ToDBC(this.textBox3.Text.Trim());
                // The balance is fetched again at submit time so that accountName and contractNo
                // come from a fresh response. The names are URL-encoded because they are non-ASCII
                // text.
                string html = frmPublicOrder.GetHttphtmlMobileT(string.Concat("http://op.juhe.cn/ofpay/public/balance?key=YOUR_JUHE_KEY&cityname=", HttpUtility.UrlEncode(cityName), "&provname=", HttpUtility.UrlEncode(provinceName), "&type=", typeCode, "&code=", unitId, "&name=", HttpUtility.UrlEncode(unitName), "&account=", account, "&cardid=", productId), Encoding.UTF8);
                if (html == "ERROR")
                {
                    MessageBox.Show("查询失败，请稍后再试", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                {
                    string reason = Globals.GetRegValue("\"reason\":\"(.*?)\",", html);
                    if (reason != "查询成功")
                    {
                        MessageBox.Show(reason, "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    else
                    {
                        string balance = Globals.GetRegValue("\"balance\":\"(.*?)\"", html);
                        if (string.IsNullOrEmpty(balance))
                        {
                            MessageBox.Show("缴费帐号信息查询失败，请稍后再试！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                        else
                        {
                            string accountName = Globals.GetRegValue("\"accountName\":\"(.*?)\"", html);
                            // A balance without an account name is shown as the message and
                            // nothing is ordered.
                            if (string.IsNullOrEmpty(accountName))
                            {
                                MessageBox.Show(balance, "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            }
                            else
                            {
                                string amount = Globals.ToDBC(this.textBox4.Text.Trim());
                                // Choosing Cancel ends the handler without sending anything.
                                if (MessageBox.Show(string.Concat("缴费帐号：", account, " 户主姓名：", accountName, " 缴费金额：", amount), "确认缴费", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                                {
                                    string contractNo = Globals.GetRegValue("\"contractNo\":\"(.*?)\"", html);
                                    string userPrice = Globals.ToDBC(this.textBox2.Text.Trim());
                                    // Only the keyed MD5 of the password is sent; the plain text
                                    // never leaves the form.
                                    string payPwd = DEncrypt.MD5Encoding(this.textBox1.Text.Trim(), "YOUR_COMM_KEY");
                                    // The signature covers the session Token, account, amount,
                                    // sale price, hashed password and the selected ids in this
                                    // order. Adding, removing or reordering fields produces a
                                    // different Sign.
                                    string sign = DEncrypt.MD5Encoding(string.Concat(StringPlus.Token, account, amount, userPrice, payPwd, provinceId, cityId, projectId, unitId, productId), "YOUR_COMM_KEY");
                                    // The body is built as unencoded key=value pairs joined by
                                    // '&'. StringPlus.SetDataTable turns it into the single table
                                    // of the DataSet sent to PublicRecharge.
                                    StringBuilder stringBuilder = new StringBuilder();
                                    stringBuilder.AppendFormat("UserID={0}", StringPlus.UserID).Append("&");
                                    stringBuilder.AppendFormat("UserName={0}", StringPlus.UserName).Append("&");
                                    stringBuilder.AppendFormat("Mac={0}", StringPlus.Mac).Append("&");
                                    stringBuilder.AppendFormat("Token={0}", StringPlus.Token).Append("&");
                                    stringBuilder.AppendFormat("SessionID={0}", StringPlus.SessionID).Append("&");
                                    stringBuilder.AppendFormat("PlantID={0}", StringPlus.PlantID).Append("&");
                                    stringBuilder.AppendFormat("provid={0}", provinceId).Append("&");
                                    stringBuilder.AppendFormat("provname={0}", provinceName).Append("&");
                                    stringBuilder.AppendFormat("cityid={0}", cityId).Append("&");
                                    stringBuilder.AppendFormat("cityname={0}", cityName).Append("&");
                                    stringBuilder.AppendFormat("type={0}", projectId).Append("&");
                                    stringBuilder.AppendFormat("payProjectName={0}", projectName).Append("&");
                                    stringBuilder.AppendFormat("code={0}", unitId).Append("&");
                                    stringBuilder.AppendFormat("payUnitName={0}", unitName).Append("&");
                                    stringBuilder.AppendFormat("cardid={0}", productId).Append("&");
                                    stringBuilder.AppendFormat("productName={0}", productName).Append("&");
                                    stringBuilder.AppendFormat("account={0}", account).Append("&");
                                    stringBuilder.AppendFormat("contract={0}", contractNo).Append("&");
                                    stringBuilder.AppendFormat("cardnum={0}", amount).Append("&");
                                    stringBuilder.AppendFormat("UserPrice={0}", userPrice).Append("&");
                                    stringBuilder.AppendFormat("ProductID={0}", this.PID).Append("&");
                                    stringBuilder.AppendFormat("Sign={0}", sign);
                                    DataSet dataSet = new DataSet();
                                    dataSet.Tables.Add(StringPlus.SetDataTable(stringBuilder.ToString()));
                                    string result = StringPlus.ServiceManage.PublicRecharge(dataSet);
                                    // The reply is read as pipe-separated parts. A first part of
                                    // "1000" means success with the order number in part 2;
                                    // otherwise part 1 is shown as the error.
                                    string[] results = result.Split('|');
                                    if (results[0] == "1000")
                                    {
                                        // Clearing the price state and reloading the provinces
                                        // forces a full new selection and price lookup before the
                                        // next order.
                                        this.isSupp = false;
                                        this.PID = "";
                                        this.frmPublicOrder_Load(sender, e);
                                        MessageBox.Show(string.Concat("提交成功！订单号：", results[2]));
                                    }
                                    else
                                    {
                                        MessageBox.Show(results[1]);
                                        return;
                                    }
                                }
                                return;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Arrears query behind the hidden button1. It disables submit first and turns it back on
        /// only when the balance response contains an account name. It runs the same checks as
        /// submit except amount and password.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            this.btnSub.Enabled = false;
            if (this.cmbProvince.SelectedIndex == 0)
            {
                MessageBox.Show("请选择缴费所属省份！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else if (this.cmbProvince.SelectedIndex == 0)
            {
                MessageBox.Show("请选择缴费所属省份！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else if (this.cmbCity.SelectedIndex == 0)
            {
                MessageBox.Show("请选择缴费所属城市！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else if (this.cmbProject.SelectedIndex == 0)
            {
                MessageBox.Show("请选择缴费项目！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else if (this.cmbEn.SelectedIndex == 0)
            {
                MessageBox.Show("请选择收费单位！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else if (this.comboBox1.SelectedIndex == 0)
            {
                MessageBox.Show("请选择收费单位！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else if (string.IsNullOrEmpty(this.textBox3.Text.Trim()))
            {
                MessageBox.Show("请输入要充值的帐号！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                // Builds the same balance query as btnSub_Click from the same Value parts, without
                // the ids only needed for an order.
                string provinceName = (this.cmbProvince.SelectedItem as ComBoxItem).Value.ToString().Split('|')[1];
                string cityName = (this.cmbCity.SelectedItem as ComBoxItem).Value.ToString().Split('|')[2];
                string projectName = (this.cmbProject.SelectedItem as ComBoxItem).Value.ToString().Split('|')[3];
                string typeCode = "";
                if (projectName == "水费")
                {
                    typeCode = "001";
                }
                if (projectName == "燃气费")
                {
                    typeCode = "003";
                }
                if (projectName == "电费")
                {
                    typeCode = "002";
                }
                string[] unitValues = (this.cmbEn.SelectedItem as ComBoxItem).Value.ToString().Split('|');
                string unitId = unitValues[3];
                string unitName = unitValues[4];
                string[] productValues = (this.comboBox1.SelectedItem as ComBoxItem).Value.ToString().Split('|');
                string productId = productValues[0];
                string account = Globals.ToDBC(this.textBox3.Text.Trim());
                string html = frmPublicOrder.GetHttphtmlMobileT(string.Concat("http://op.juhe.cn/ofpay/public/balance?key=YOUR_JUHE_KEY&cityname=", HttpUtility.UrlEncode(cityName), "&provname=", HttpUtility.UrlEncode(provinceName), "&type=", typeCode, "&code=", unitId, "&name=", HttpUtility.UrlEncode(unitName), "&account=", account, "&cardid=", productId), Encoding.UTF8);
                if (html == "ERROR")
                {
                    MessageBox.Show("查询失败，请稍后再试", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                {
                    string reason = Globals.GetRegValue("\"reason\":\"(.*?)\",", html);
                    if (reason != "查询成功")
                    {
                        MessageBox.Show(reason, "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    else
                    {
                        string balance = Globals.GetRegValue("\"balance\":\"(.*?)\"", html);
                        if (string.IsNullOrEmpty(balance))
                        {
                            MessageBox.Show("查询失败", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                        else
                        {
                            string accountName = Globals.GetRegValue("\"accountName\":\"(.*?)\"", html);
                            if (string.IsNullOrEmpty(accountName))
                            {
                                MessageBox.Show(balance, "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            }
                            else
                            {
                                // Shows the account, holder name and the returned balance as the
                                // amount owed.
                                MessageBox.Show(string.Concat("缴费帐号：", account, "\n户主姓名：", accountName, "\n欠费金额：", balance), "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                Globals.GetRegValue("\"contractNo\":\"(.*?)\"", html);
                                // Submit still requires isSupp and PID from a successful price
                                // lookup, so enabling the button alone does not allow an order.
                                this.btnSub.Enabled = true;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs whenever focus leaves the amount box. It copies the amount into the sale price box
        /// and clears the price state before the lookup, so any failure leaves submit blocked.
        /// </summary>
        private void textBox4_Leave(object sender, EventArgs e)
        {
            this.textBox2.Text = Globals.ToDBC(this.textBox4.Text.Trim());
            this.isSupp = false;
            this.PID = "";
            ComBoxItem selectedItem = this.comboBox1.SelectedItem as ComBoxItem;
            // Guards the case where the product list is empty or disabled and nothing is selected.
            string value = selectedItem == null ? "-1" : selectedItem.Value.ToString();
            if (value == "-1")
            {
                MessageBox.Show("请选择缴费产品", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                string productId = value.Split('|')[0];
                StringBuilder stringBuilder = new StringBuilder();
                stringBuilder.AppendFormat("UserID={0}", StringPlus.UserID).Append("&");
                stringBuilder.AppendFormat("UserName={0}", StringPlus.UserName).Append("&");
                stringBuilder.AppendFormat("Mac={0}", StringPlus.Mac).Append("&");
                stringBuilder.AppendFormat("Token={0}", StringPlus.Token).Append("&");
                stringBuilder.AppendFormat("SessionID={0}", StringPlus.SessionID).Append("&");
                stringBuilder.AppendFormat("PlantID={0}", StringPlus.PlantID).Append("&");
                // par is the amount with every space removed, and supId is the selected product
                // id.
                stringBuilder.AppendFormat("par={0}", Globals.ToDBC(this.textBox4.Text.Trim().Replace(" ", ""))).Append("&");
                stringBuilder.AppendFormat("supId={0}", productId);
                DataSet dataSet = new DataSet();
                dataSet.Tables.Add(StringPlus.SetDataTable(stringBuilder.ToString()));
                DataSet dsPrice = null;
                try
                {
                    dsPrice = StringPlus.ServiceManage.PublicPayProducePrice(dataSet);
                    // A null result or an empty first table means the amount is not offered for
                    // this product, so submit stays disabled.
                    if (dsPrice == null || dsPrice.Tables[0].Rows.Count <= 0)
                    {
                        this.btnSub.Enabled = false;
                        MessageBox.Show("暂不支持该面值，请重新填写!", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        this.isSupp = true;
                        // Only the first row is used: its SellPrice is shown and its ProductID
                        // becomes PID for the order.
                        this.label9.Text = dsPrice.Tables[0].Rows[0]["SellPrice"].ToString();
                        this.PID = dsPrice.Tables[0].Rows[0]["ProductID"].ToString();
                        this.btnSub.Enabled = true;
                    }
                }
                catch (Exception)
                {
                    MessageBox.Show("线路繁忙，请更换线路稍后重试!", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
        }

        /// <summary>
        /// Disposes the designer component container, if one exists, before the base form cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the handlers for form load, the four cascading lists,
        /// leaving the amount box and both buttons. Lists use DropDownList so only loaded items can
        /// be picked, and every list except the province starts disabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new Panel();
            this.button1 = new Button();
            this.btnSub = new Button();
            this.textBox2 = new TextBox();
            this.textBox4 = new TextBox();
            this.textBox3 = new TextBox();
            this.label4 = new Label();
            this.textBox1 = new TextBox();
            this.label3 = new Label();
            this.label14 = new Label();
            this.label12 = new Label();
            this.cmbCity = new ComboBox();
            this.comboBox1 = new ComboBox();
            this.cmbEn = new ComboBox();
            this.label7 = new Label();
            this.cmbProject = new ComboBox();
            this.label2 = new Label();
            this.cmbProvince = new ComboBox();
            this.label1 = new Label();
            this.label6 = new Label();
            this.label5 = new Label();
            this.label17 = new Label();
            this.lblLine = new Label();
            this.lblMinUnit = new Label();
            this.label8 = new Label();
            this.label9 = new Label();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.btnSub);
            this.panel1.Controls.Add(this.textBox2);
            this.panel1.Controls.Add(this.textBox4);
            this.panel1.Controls.Add(this.textBox3);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.textBox1);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.cmbCity);
            this.panel1.Controls.Add(this.comboBox1);
            this.panel1.Controls.Add(this.cmbEn);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.cmbProject);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.cmbProvince);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label17);
            this.panel1.Controls.Add(this.lblLine);
            this.panel1.Controls.Add(this.lblMinUnit);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(946, 603);
            this.panel1.TabIndex = 0;
            this.button1.Location = new Point(194, 519);
            this.button1.Name = "button1";
            this.button1.Size = new Size(122, 23);
            this.button1.TabIndex = 11;
            this.button1.Text = "欠费查询";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new EventHandler(this.button1_Click);
            this.btnSub.Location = new Point(193, 460);
            this.btnSub.Name = "btnSub";
            this.btnSub.Size = new Size(269, 23);
            this.btnSub.TabIndex = 10;
            this.btnSub.Text = "缴费";
            this.btnSub.UseVisualStyleBackColor = true;
            this.btnSub.Click += new EventHandler(this.btnSub_Click);
            this.textBox2.Location = new Point(193, 407);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new Size(157, 21);
            this.textBox2.TabIndex = 8;
            this.textBox4.Location = new Point(194, 358);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new Size(157, 21);
            this.textBox4.TabIndex = 9;
            this.textBox4.Leave += new EventHandler(this.textBox4_Leave);
            this.textBox3.Location = new Point(194, 309);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new Size(157, 21);
            this.textBox3.TabIndex = 9;
            this.label4.AutoSize = true;
            this.label4.Location = new Point(123, 361);
            this.label4.Name = "label4";
            this.label4.Size = new Size(65, 12);
            this.label4.TabIndex = 7;
            this.label4.Text = "缴费金额：";
            this.textBox1.Location = new Point(448, 407);
            this.textBox1.Name = "textBox1";
            this.textBox1.PasswordChar = '*';
            this.textBox1.Size = new Size(157, 21);
            this.textBox1.TabIndex = 9;
            this.label3.AutoSize = true;
            this.label3.Location = new Point(123, 312);
            this.label3.Name = "label3";
            this.label3.Size = new Size(65, 12);
            this.label3.TabIndex = 7;
            this.label3.Text = "充值帐号：";
            this.label14.AutoSize = true;
            this.label14.Location = new Point(146, 410);
            this.label14.Name = "label14";
            this.label14.Size = new Size(41, 12);
            this.label14.TabIndex = 7;
            this.label14.Text = "售价：";
            this.label12.AutoSize = true;
            this.label12.Location = new Point(377, 410);
            this.label12.Name = "label12";
            this.label12.Size = new Size(65, 12);
            this.label12.TabIndex = 7;
            this.label12.Text = "支付密码：";
            this.cmbCity.DropDownHeight = 300;
            this.cmbCity.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbCity.Enabled = false;
            this.cmbCity.Font = new Font("宋体", 10f);
            this.cmbCity.FormattingEnabled = true;
            this.cmbCity.IntegralHeight = false;
            this.cmbCity.Location = new Point(194, 112);
            this.cmbCity.Name = "cmbCity";
            this.cmbCity.Size = new Size(269, 21);
            this.cmbCity.TabIndex = 3;
            this.cmbCity.SelectedIndexChanged += new EventHandler(this.cmbCity_SelectedIndexChanged);
            this.comboBox1.DropDownHeight = 300;
            this.comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox1.Enabled = false;
            this.comboBox1.Font = new Font("宋体", 10f);
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.IntegralHeight = false;
            this.comboBox1.Location = new Point(194, 266);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new Size(269, 21);
            this.comboBox1.TabIndex = 2;
            this.cmbEn.DropDownHeight = 300;
            this.cmbEn.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbEn.Enabled = false;
            this.cmbEn.Font = new Font("宋体", 10f);
            this.cmbEn.FormattingEnabled = true;
            this.cmbEn.IntegralHeight = false;
            this.cmbEn.Location = new Point(194, 218);
            this.cmbEn.Name = "cmbEn";
            this.cmbEn.Size = new Size(269, 21);
            this.cmbEn.TabIndex = 2;
            this.cmbEn.SelectedIndexChanged += new EventHandler(this.cmbEn_SelectedIndexChanged);
            this.label7.AutoSize = true;
            this.label7.Location = new Point(123, 270);
            this.label7.Name = "label7";
            this.label7.Size = new Size(65, 12);
            this.label7.TabIndex = 3;
            this.label7.Text = "产品信息：";
            this.cmbProject.DropDownHeight = 300;
            this.cmbProject.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbProject.Enabled = false;
            this.cmbProject.Font = new Font("宋体", 10f);
            this.cmbProject.FormattingEnabled = true;
            this.cmbProject.IntegralHeight = false;
            this.cmbProject.Location = new Point(194, 165);
            this.cmbProject.Name = "cmbProject";
            this.cmbProject.Size = new Size(269, 21);
            this.cmbProject.TabIndex = 2;
            this.cmbProject.SelectedIndexChanged += new EventHandler(this.cmbProject_SelectedIndexChanged);
            this.label2.AutoSize = true;
            this.label2.Location = new Point(123, 222);
            this.label2.Name = "label2";
            this.label2.Size = new Size(65, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "收费单位：";
            this.cmbProvince.DropDownHeight = 300;
            this.cmbProvince.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbProvince.Font = new Font("宋体", 10f);
            this.cmbProvince.FormattingEnabled = true;
            this.cmbProvince.IntegralHeight = false;
            this.cmbProvince.Location = new Point(194, 56);
            this.cmbProvince.Name = "cmbProvince";
            this.cmbProvince.Size = new Size(269, 21);
            this.cmbProvince.TabIndex = 2;
            this.cmbProvince.SelectedIndexChanged += new EventHandler(this.cmbProvince_SelectedIndexChanged);
            this.label1.AutoSize = true;
            this.label1.Location = new Point(123, 169);
            this.label1.Name = "label1";
            this.label1.Size = new Size(65, 12);
            this.label1.TabIndex = 3;
            this.label1.Text = "缴费项目：";
            this.label6.AutoSize = true;
            this.label6.Location = new Point(123, 116);
            this.label6.Name = "label6";
            this.label6.Size = new Size(65, 12);
            this.label6.TabIndex = 3;
            this.label6.Text = "缴费城市：";
            this.label5.AutoSize = true;
            this.label5.Location = new Point(123, 59);
            this.label5.Name = "label5";
            this.label5.Size = new Size(65, 12);
            this.label5.TabIndex = 3;
            this.label5.Text = "缴费省份：";
            this.label17.AutoSize = true;
            this.label17.Location = new Point(192, 9);
            this.label17.Name = "label17";
            this.label17.Size = new Size(53, 12);
            this.label17.TabIndex = 2;
            this.label17.Text = "供货商ID";
            this.label17.Visible = false;
            this.lblLine.AutoSize = true;
            this.lblLine.Location = new Point(113, 9);
            this.lblLine.Name = "lblLine";
            this.lblLine.Size = new Size(53, 12);
            this.lblLine.TabIndex = 2;
            this.lblLine.Text = "供货商ID";
            this.lblLine.Visible = false;
            this.lblMinUnit.AutoSize = true;
            this.lblMinUnit.Location = new Point(54, 9);
            this.lblMinUnit.Name = "lblMinUnit";
            this.lblMinUnit.Size = new Size(53, 12);
            this.lblMinUnit.TabIndex = 2;
            this.lblMinUnit.Text = "最小单位";
            this.lblMinUnit.Visible = false;
            this.label8.AutoSize = true;
            this.label8.Location = new Point(352, 361);
            this.label8.Name = "label8";
            this.label8.Size = new Size(53, 12);
            this.label8.TabIndex = 12;
            this.label8.Text = "进货价：";
            this.label9.AutoSize = true;
            this.label9.ForeColor = Color.Red;
            this.label9.Location = new Point(411, 361);
            this.label9.Name = "label9";
            this.label9.Size = new Size(11, 12);
            this.label9.TabIndex = 13;
            this.label9.Text = "0";
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(946, 603);
            this.Controls.Add(this.panel1);
            this.Name = "frmPublicOrder";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "水电煤缴费";
            this.Load += new EventHandler(this.frmPublicOrder_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
