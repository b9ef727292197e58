/*
 * Order screen for game top-ups. On load it reads a show-price flag from login.ini, asks the
 * service for the product table and fills the game list from it. Picking a game copies that
 * product's values into labels and fills the area and server lists from a remote source, chosen by
 * supplier ID. Leaving the quantity box checks the count against the minimum unit and the
 * supported amounts, fills the sale price and sets a flag that the Buy button requires. Submitting
 * checks all inputs, builds a signed key=value string and sends it through the service. State
 * passes between handlers through dsGP, dsAreaServer, list, buyCountFlag and the hidden labels
 * lblLine and lblMinUnit.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Common.DEncrypt;
using System.Text.RegularExpressions;
using Common;


namespace ZentaZa
{
    public class frmGameOrder : Form
    {
        #region 构造函数
        /// <summary>
        ///  构造函数
        /// </summary>
        public frmGameOrder()
        {
            // InitializeComponent creates every control and hooks up the handlers, so it must run
            // before the Load event reads or fills any control.
            InitializeComponent();
        }
        #endregion

        #region 私有变量
        /// <summary>
        /// 游戏数据集
        /// </summary>
        private DataSet dsGP = null;
        /// <summary>
        /// 区服信息
        /// </summary>
        private DataSet dsAreaServer = null;
        /// <summary>
        /// Area entries parsed from script data for suppliers 602, 603 and 604. Each entry's V and
        /// T become an area item, and its opt_data_array becomes the server list in
        /// comboBox2_SelectedIndexChanged.
        /// </summary>
        private List<JsonModel> list = null;
        /// <summary>
        /// Set to true only when txtBuyCount_Leave accepts the quantity. It is cleared on every
        /// game change and after a successful order, and btnSub_Click refuses to submit while it is
        /// false.
        /// </summary>
        private bool buyCountFlag;
        /// <summary>
        /// Sent as the Line parameter when the product source is requested on load.
        /// </summary>
        private int GameType = 2;

        #endregion

        #region 事件处理
        /// <summary>
        /// 页面加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmGameOrder_Load(object sender, EventArgs e)
        {
            //读取配置文件
            INIFile.path = System.Windows.Forms.Application.StartupPath + "/login.ini";
            // SaveOptions writes this key with the same spelling. Only the exact text "true"
            // checks the box, so a missing or different value leaves it unchecked.
            string showPrices = INIFile.IniReadValue("OrderConfig", "ShwowPrice");
            if (showPrices == "true")
            {
                this.chbIsShwowPrice.Checked = true;
            }
            else
            {
                this.chbIsShwowPrice.Checked = false;
            }
            // Request parameters are joined as key=value pairs separated by "&", with no separator
            // after the last pair, for example "UserID=7&...&Line=2".
            StringBuilder str = new StringBuilder();
            str.AppendFormat("UserID={0}", StringPlus.UserID).Append("&");
            str.AppendFormat("UserName={0}", StringPlus.UserName).Append("&");
            str.AppendFormat("Mac={0}", StringPlus.Mac).Append("&");
            str.AppendFormat("Token={0}", StringPlus.Token).Append("&");
            str.AppendFormat("SessionID={0}", StringPlus.SessionID).Append("&");
            str.AppendFormat("PlantID={0}", StringPlus.PlantID).Append("&");
            str.AppendFormat("Line={0}", GameType);
            // The parameter string is turned into a table through StringPlus.SetDataTable, and
            // that table is wrapped in a DataSet for the service call.
            DataTable dt = StringPlus.SetDataTable(str.ToString());
            DataSet ds = new DataSet();
            ds.Tables.Add(dt);
            // The returned product set is kept for the life of the form. BindProduct, the
            // game-selection handler and the quick search all read its first table.
            dsGP = StringPlus.ServiceManage.GetGameSource(ds);
            BindProduct();
        }

        /// <summary>
        /// 绑定游戏
        /// </summary>
        private void BindProduct()
        {
            // When no product set came back or it has no rows, the game list stays empty and no
            // placeholder item is added.
            if (dsGP != null && dsGP.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow item in dsGP.Tables[0].Rows)
                {
                    ComBoxItem gP = new ComBoxItem();
                    // Value packs two IDs joined by "|", for example "15|ABC". Index 0 is later
                    // used to look up the product row, and index 1 picks the supplier-specific
                    // area source.
                    gP.Value = item["ProductID"].ToString() + "|" + item["SupplierProductID"].ToString();
                    gP.Text = item["ProductName"].ToString();
                    this.comboBox1.Items.Add(gP);
                }
                // The placeholder, with value "-1", is inserted ahead of the real rows. Selecting
                // index 0 raises SelectedIndexChanged, which disables the dependent inputs until a
                // real game is chosen.
                this.comboBox1.Items.Insert(0, new ComBoxItem("-1", "--请选择--"));
                this.comboBox1.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// 选择游戏
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Old area, server, quantity and price data belong to the previously selected game, so
            // they are cleared first.
            this.comboBox2.Items.Clear();
            this.comboBox3.Items.Clear();
            this.txtBuyCount.Text = "";
            this.label16.Text = "0";
            this.textBox2.Text = "";
            this.txtBuyCount.Text = "";
            // The quantity has to be entered and checked again against the new product's minimum
            // unit and supported amounts.
            buyCountFlag = false;
            string productValue = (comboBox1.SelectedItem as ComBoxItem).Value.ToString();
            // The placeholder is selected: every input that depends on a game is disabled, and the
            // method returns before any lookup.
            if (productValue == "-1")
            {
                this.comboBox2.Enabled = false;
                this.comboBox3.Enabled = false;
                this.lblAmount.Text = "";
                this.lblPar.Text = "0";
                this.lblPrice.Text = "0";
                this.textBox2.Text = "";
                this.label16.Text = "0";
                this.label13.Text = "";
                this.txtBuyCount.Enabled = false;
                this.btnSub.Enabled = false;
                return;
            }
            if (dsGP != null && dsGP.Tables[0].Rows.Count > 0)
            {
                this.txtBuyCount.Enabled = true;
                this.btnSub.Enabled = true;
                // The row is found by the numeric ProductID taken from the first part of the
                // packed value. Everything below reads only the first matching row.
                DataRow[] drFind = dsGP.Tables[0].Select(" ProductID =" + productValue.Split('|')[0]);
                this.label17.Text = drFind[0]["ProductName"].ToString();
                this.lblPar.Text = drFind[0]["Par"].ToString();
                this.lblAmount.Text = drFind[0]["Amount"].ToString();
                this.lblPrice.Text = drFind[0]["CostPrice"].ToString();
                string supplierID = drFind[0]["SupplierID"].ToString();
                // The supplier ID is shown in label19 and also stored in the hidden lblLine. The
                // area handler and btnSub_Click read lblLine to decide how to treat areas and
                // servers.
                this.label19.Text = this.lblLine.Text = supplierID;
                this.lblMinUnit.Text = drFind[0]["MinUnit"].ToString();
                // MinUnit is shown to the user in the hint text and kept in the hidden lblMinUnit
                // for the remainder check in txtBuyCount_Leave.
                this.label13.Text = "（购买数量需是" + drFind[0]["MinUnit"].ToString() + "的倍数）";
                string accountDesc = drFind[0]["AccountDesc"].ToString();
                if (!string.IsNullOrEmpty(accountDesc))
                {
                    this.label7.Text = accountDesc + "：";
                }
                else
                {
                    this.label7.Text = "充值帐号：";
                }
                string pUnit = drFind[0]["UnitDesc"].ToString();
                if (!string.IsNullOrEmpty(pUnit))
                {
                    this.label10.Text = pUnit;
                }
                else
                {
                    this.label10.Text = "";
                }
                string prodSecm = drFind[0]["ProductDesc"].ToString();
                if (string.IsNullOrEmpty(prodSecm))
                {
                    prodSecm = "暂无描述信息";
                }
                // The description is wrapped in a small-font span. Every "href" is changed to "h",
                // so the description cannot carry working link attributes.
                this.webBrowser1.DocumentText = "<span style='font-size: 12px;'>" + prodSecm.Replace("href", "h") + "</span>";
                //供货商编号为ofpay
                if (supplierID.Equals("601"))
                {
                    string gameProductID = drFind[0]["SupplierProductID"].ToString();
                    this.dsAreaServer = new DataSet();
                    // For this supplier the area and server data are read as XML straight into
                    // dsAreaServer, keyed by SupplierProductID. The ROW table has one row per
                    // server, with AREA, SERVER and SX columns.
                    dsAreaServer.ReadXml("http://api2.ofpay.com/getareaserver.do?gameid=" + gameProductID);
                    if (dsAreaServer != null && dsAreaServer.Tables["ROW"] != null && dsAreaServer.Tables["ROW"].Rows.Count > 0)
                    {
                        // Each area appears once per server row, so duplicates and empty names are
                        // skipped. For example, rows (A,s1), (A,s2), (B,s3) give the two areas A
                        // and B.
                        List<string> areas = new List<string>();
                        foreach (DataRow item in dsAreaServer.Tables["ROW"].Rows)
                        {
                            string area = item["AREA"].ToString();
                            if (!areas.Contains(area) && !string.IsNullOrEmpty(item["AREA"].ToString()))
                            {
                                ComBoxItem areaItem = new ComBoxItem();
                                areaItem.Value = item["AREA"].ToString();
                                areaItem.Text = item["AREA"].ToString();
                                this.comboBox2.Items.Add(areaItem);
                                areas.Add(area);
                            }
                        }
                        if (this.comboBox2.Items.Count > 0)
                        {
                            this.comboBox2.Enabled = true;
                            // Selecting the first area raises comboBox2_SelectedIndexChanged,
                            // which fills the server list for that area.
                            this.comboBox2.SelectedIndex = 0;
                        }
                        else
                        {
                            this.comboBox2.Enabled = false;
                        }
                    }
                    else
                    {
                        this.comboBox2.Enabled = false;
                        this.comboBox3.Enabled = false;
                    }
                }
                else if (supplierID.Equals("602") || supplierID.Equals("603"))
                {
                    string jsUrl = string.Empty;
                    string gamePID = productValue.Split('|')[1];
                    // The second part of the packed product value picks the script address. Any
                    // code not listed leaves jsUrl empty.
                    switch (gamePID)
                    {
                        case "QQKDC":
                            jsUrl = "http://speed.qq.com/comm-htdocs/js/game_area/speed_server_select.js";
                            break;
                        case "-CFDQ":
                            jsUrl = "http://cf.qq.com/comm-htdocs/js/game_area/cf_server_select.js";
                            break;
                        case "-QXZB":
                            jsUrl = "http://speed.qq.com/comm-htdocs/js/game_area/speed_server_select.js";
                            break;
                        case "DMLQ":
                            jsUrl = "http://dm.qq.com/comm-htdocs/js/game_area/dm_server_select.js";
                            break;
                        case "-XWDQ":
                            jsUrl = "http://x5.qq.com/comm-htdocs/js/game_area/x5_server_select.js";
                            break;
                        case "-AVAD":
                            jsUrl = "http://ava.qq.com/comm-htdocs/js/game_area/ava_server_select.js";
                            break;
                        case "-LOLDQ":
                            jsUrl = "http://lol.qq.com/comm-htdocs/js/game_area/lol_server_select.js";
                            break;
                        case "-TMXY":
                            jsUrl = "http://qqxy.qq.com/comm-htdocs/js/game_area/qqxy_server_select.js";
                            break;
                        case "-WZWDQ":
                            jsUrl = "http://3.qq.com/comm-htdocs/js/game_area/3_server_select.js";
                            break;
                        case "-JJDQ":
                            jsUrl = "http://9j.qq.com/comm-htdocs/js/game_area/9j_server_select.js";
                            break;
                        case "-CHHJ":
                            jsUrl = "http://ch.qq.com/comm-htdocs/js/game_area/ch_server_select.js";
                            break;
                        case "-MHDL":
                            jsUrl = "http://mo.qq.com/comm-htdocs/js/game_area/mo_server_select.js";
                            break;
                        case "-SLYX":
                            jsUrl = "http://sl.qq.com/comm-htdocs/js/game_area/sl_server_select.js";
                            break;
                        case "-FHZG":
                            jsUrl = "http://zg.qq.com/comm-htdocs/js/game_area/zg_server_select.js";
                            break;
                        case "-CJMX":
                            jsUrl = "http://s.qq.com/comm-htdocs/js/game_area/s_server_select.js";
                            break;
                        case "-WCBYDQ":
                            jsUrl = "http://wang.qq.com/comm-htdocs/js/game_area/wcby_server_select.js";
                            break;
                        case "-QQJX":
                            jsUrl = "http://9.qq.com/comm-htdocs/js/game_area/9_server_select.js";
                            break;
                        case "-XJHX":
                            jsUrl = "http://j.qq.com/comm-htdocs/js/game_area/j_server_select.js";
                            break;
                        case "-QQXHCS":
                            jsUrl = "http://x.qq.com/comm-htdocs/js/game_area/x_server_select.js";
                            break;
                        case "-YLZT":
                            jsUrl = "http://yl.qq.com/comm-htdocs/js/game_area/yl_server_select.js";
                            break;
                        case "-QQHXSJ":
                            jsUrl = "http://hxsj.qq.com/comm-htdocs/js/game_area/hxsj_server_select.js";
                            break;
                        case "-FFOWY":
                            jsUrl = "http://ffo.qq.com/comm-htdocs/js/game_area/ffo_server_select.js";
                            break;
                    }
                    // With no script address there is no area or server choice. The early return
                    // also skips the final enable checks at the end of the method.
                    if (string.IsNullOrEmpty(jsUrl))
                    {
                        this.comboBox2.Enabled = false;
                        this.comboBox3.Enabled = false;
                        return;
                    }
                    HttpHelper http = new HttpHelper();
                    HttpItem item = new HttpItem()
                    {
                        URL = jsUrl,
                        Encoding = Encoding.Default,
                    };
                    //得到HTML代码
                    HttpResult result = http.GetHtml(item);
                    //返回的Html
                    string html = result.Html;
                    // Captures the text between "ServerSelect.STD_DATA=" and the next semicolon as
                    // the group "data". The match also needs a later "//////" marker. Singleline
                    // lets "." cross line breaks, and only the first match is used.
                    string pattern = @"ServerSelect.STD_DATA=(?<data>[^<].*?);(?<dsata>[^<].*?)//////";
                    Regex r = new Regex(pattern, RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    MatchCollection urlmatches = r.Matches(html);
                    if (urlmatches.Count <= 0)
                    {
                        MessageBox.Show("区/服信息获取失败！");
                        return;
                    }
                    // Line breaks are removed before the captured text is parsed as a JSON array
                    // of JsonModel.
                    string replaceJson = urlmatches[0].Groups["data"].Value.Replace("\n", "");
                    this.list = Newtonsoft.Json.JsonConvert.DeserializeObject<List<JsonModel>>(replaceJson);
                    // The area list is enabled only when entries exist. With zero entries, the
                    // check after this branch finds no items and keeps it disabled.
                    if (this.list.Count > 0)
                    {
                        comboBox2.Enabled = true;
                    }
                    this.comboBox2.Items.Clear();
                    foreach (var m in this.list)
                    {
                        ComBoxItem areaItem = new ComBoxItem();
                        areaItem.Value = m.V;
                        areaItem.Text = m.T;
                        this.comboBox2.Items.Add(areaItem);
                    }
                    if (this.comboBox2.Items.Count > 0)
                    {
                        // Selecting the first area raises the area handler, which finds the
                        // matching entry in list by V and loads its servers.
                        this.comboBox2.SelectedIndex = 0;
                    }
                }
                else if (this.lblLine.Text == "604")
                {
                    string jsUrl = string.Empty;
                    string gamePID = productValue.Split('|')[1];
                    switch (gamePID)
                    {
                        case "31":
                            jsUrl = "http://203.0.113.16:8001/sever_select/cf_server_select.js";
                            break;
                        case "28":
                            jsUrl = "http://203.0.113.16:8001/sever_select/7_server_select.js";
                            break;
                        case "29":
                            jsUrl = "http://203.0.113.16:8001/sever_select/s_server_select.js";
                            break;
                        case "21":
                            jsUrl = "http://game.qq.com/comm-htdocs/js/game_area/xx_server_select.js";
                            break;
                        case "36":
                            jsUrl = "http://game.qq.com/comm-htdocs/js/game_area/lol_server_select.js";
                            break;
                        case "86":
                            jsUrl = "http://game.qq.com/comm-htdocs/js/game_area/wf_server_select.js";
                            break;
                    }
                    if (string.IsNullOrEmpty(jsUrl))
                    {
                        this.comboBox2.Enabled = false;
                        this.comboBox3.Enabled = false;
                        return;
                    }
                    HttpHelper http = new HttpHelper();
                    HttpItem item = new HttpItem()
                    {
                        URL = jsUrl,
                        Encoding = Encoding.Default,
                    };
                    //得到HTML代码
                    HttpResult result = http.GetHtml(item);
                    //返回的Html
                    string html = result.Html.Replace("\n", "").Replace("\r", "");
                    // Line breaks were stripped from html, so this pattern can match the whole
                    // declaration on one line. It expects spaces around "=", and unlike the
                    // 602/603 pattern it needs no trailing marker.
                    string pattern = @"ServerSelect.STD_DATA = (?<data>[^<].*?);";
                    Regex r = new Regex(pattern, RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    MatchCollection urlmatches = r.Matches(html);
                    if (urlmatches.Count <= 0)
                    {
                        // Falls back to the form without spaces around "="; the error is shown
                        // only if both patterns fail.
                        pattern = @"ServerSelect.STD_DATA=(?<data>[^<].*?);";
                        r = new Regex(pattern, RegexOptions.IgnoreCase | RegexOptions.Singleline);
                        urlmatches = r.Matches(html);
                        if (urlmatches.Count <= 0)
                        {
                            MessageBox.Show("区/服信息获取失败！");
                            return;
                        }
                    }
                    string replaceJson = urlmatches[0].Groups["data"].Value.Replace("\n", "");
                    this.list = Newtonsoft.Json.JsonConvert.DeserializeObject<List<JsonModel>>(replaceJson);
                    if (this.list.Count > 0)
                    {
                        comboBox2.Enabled = true;
                    }
                    this.comboBox2.Items.Clear();
                    foreach (var m in this.list)
                    {
                        ComBoxItem areaItem = new ComBoxItem();
                        areaItem.Value = m.V;
                        areaItem.Text = m.T;
                        this.comboBox2.Items.Add(areaItem);
                    }
                    if (this.comboBox2.Items.Count > 0)
                    {
                        this.comboBox2.SelectedIndex = 0;
                    }
                }
            }

            // Lists left with no items are disabled. btnSub_Click only reads a list's selection
            // while that list is enabled.
            if (this.comboBox2.Items.Count <= 0)
            {
                this.comboBox2.Enabled = false;
            }
            if (this.comboBox3.Items.Count <= 0)
            {
                this.comboBox3.Enabled = false;
            }
        }

        /// <summary>
        /// 选择区
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The supplier ID stored in lblLine decides whether servers come from the XML rows or
            // from the parsed JSON entries.
            if (this.lblLine.Text == "601")
            {
                string productValue = (comboBox2.SelectedItem as ComBoxItem).Value.ToString();
                // An area whose value is "-1" leaves the server list untouched.
                if (productValue == "-1")
                {
                    return;
                }
                this.comboBox3.Items.Clear();
                if (dsAreaServer != null && dsAreaServer.Tables["ROW"] != null && dsAreaServer.Tables["ROW"].Rows.Count > 0)
                {
                    string aimArea = (comboBox2.SelectedItem as ComBoxItem).Text;
                    // Single quotes in the area name are doubled, so the filter string stays
                    // valid. For example, O'Neil becomes 'O''Neil'.
                    DataRow[] drCity = dsAreaServer.Tables["ROW"].Select(" AREA ='" + (aimArea ?? "").Replace("'", "''") + "'");
                    foreach (var item in drCity)
                    {
                        if (!string.IsNullOrEmpty(item["SERVER"].ToString()))
                        {
                            ComBoxItem serverItem = new ComBoxItem();
                            // The server's SX column becomes the item value and SERVER its text.
                            // For this supplier btnSub_Click sends only the text.
                            serverItem.Value = item["SX"].ToString();
                            serverItem.Text = item["SERVER"].ToString();
                            this.comboBox3.Items.Add(serverItem);
                        }
                    }
                    if (this.comboBox3.Items.Count > 0)
                    {
                        this.comboBox3.Enabled = true;
                        this.comboBox3.SelectedIndex = 0;
                    }
                    else
                    {
                        this.comboBox3.Enabled = false;
                    }
                }
                else
                {
                    this.comboBox3.Enabled = false;
                }
            }
            else if (this.lblLine.Text == "602" || this.lblLine.Text == "603" || this.lblLine.Text == "604")
            {
                // Finds the entry whose V equals the selected area value, and uses its
                // opt_data_array as the server list.
                if (list != null && list.Count > 0)
                {
                    foreach (var x in list)
                    {
                        if ((comboBox2.SelectedItem as ComBoxItem).Value.ToString() == x.V)
                        {
                            if (x.opt_data_array != null && x.opt_data_array.Count > 0)
                            {
                                this.comboBox3.Enabled = true;
                                // The server list is cleared only when the matching entry has
                                // servers. Otherwise the old items stay but the list is disabled,
                                // so they are not submitted.
                                this.comboBox3.Items.Clear();
                                foreach (var item in x.opt_data_array)
                                {
                                    ComBoxItem serverItem = new ComBoxItem();
                                    serverItem.Value = item.v;
                                    serverItem.Text = item.t;
                                    this.comboBox3.Items.Add(serverItem);
                                }
                                this.comboBox3.SelectedIndex = 0;
                            }
                            else
                            {
                                this.comboBox3.Enabled = false;
                            }
                        }
                    }
                }
            }
        }       

        /// <summary>
        /// 失去焦点事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtBuyCount_Leave(object sender, EventArgs e)
        {
            // The text is trimmed, passed through Globals.ToDBC, then parsed with SafeInt, which
            // returns 0 when parsing fails.
            string buyCount = Globals.ToDBC(txtBuyCount.Text.Trim());
            int bCount = 0;
            // The flag is cleared before any check, so every early return leaves the quantity
            // unaccepted. An empty box also returns with the flag false and no message.
            buyCountFlag = false;
            if (!string.IsNullOrEmpty(buyCount))
            {
                bCount = Globals.SafeInt(buyCount, 0);
                if (bCount > 0)
                {
                    // The count must be a multiple of the minimum unit, which defaults to 1 if the
                    // label does not parse. With MinUnit 10, a count of 25 leaves 5 and is
                    // rejected, while 30 is accepted.
                    int remainder = bCount % Globals.SafeInt(this.lblMinUnit.Text, 1);
                    if (remainder > 0)
                    {
                        this.txtBuyCount.Text = "";
                        this.txtBuyCount.Focus();
                        MessageBox.Show("请输入正确的购买数量！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
                else
                {
                    this.txtBuyCount.Text = "";
                    this.txtBuyCount.Focus();
                    MessageBox.Show("请输入正确的购买数量！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // A count that passes the unit check must also match the supported-amount text in
                // lblAmount.
                if (!AmountLimit(this.lblAmount.Text, bCount))
                {
                    this.txtBuyCount.Focus();
                    this.txtBuyCount.Text = "";
                    MessageBox.Show("请参考支持数量进行填写购买数量！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (chbIsShwowPrice.Checked)
                {
                    this.label15.Visible = true;
                    this.label16.Visible = true;
                    // The cost total is CostPrice times the count; for example, 9.5 × 20 gives
                    // 190.0. It is shown only while the show-price box is checked.
                    this.label16.Text = (Globals.SafeDecimal(this.lblPrice.Text, 0) * Globals.SafeInt(buyCount, 0)).ToString();
                }
                else
                {
                    this.label15.Visible = false;
                    this.label16.Text = "0";
                    this.label16.Visible = false;
                }
                // The sale price is prefilled as face value times the count. The user may edit it,
                // and it is sent as UserPrice.
                this.textBox2.Text = (Globals.SafeDecimal(this.lblPar.Text, 0) * Globals.SafeInt(buyCount, 0)).ToString();
                buyCountFlag = true;
            }
        }

        /// <summary>
        /// 购买数量是否在支持范围内
        /// </summary>
        /// <param name="limit"></param>
        /// <param name="buyCount"></param>
        /// <returns></returns>
        private bool AmountLimit(string limit, int buyCount)
        {
            // Accepted limit formats are a single number, a range such as "1-5", or a comma list
            // mixing both. Full-width commas and "~" are normalised first. For example,
            // "1-5，10,20" accepts 3, 10 and 20, but rejects 7.
            string strLimit = limit;
            int nBuyCount = buyCount;
            // 分隔符统一为逗号
            strLimit = strLimit.Replace("，", ",").Replace("~", "-");
            bool inLimit = false;
            // 分段限制
            if (strLimit.IndexOf(",") > 0)
            {
                string[] amountParts = strLimit.Split(',');
                foreach (string amtPart in amountParts)
                {
                    // Stops at the first part that accepts the count.
                    if (inLimit)
                    {
                        break;
                    }
                    if (amtPart.IndexOf("-") > 0)
                    {
                        // 范围限制
                        string[] limitParts = amtPart.Split('-');
                        int min, max;

                        // Only the first two pieces of a range are read, so "1-5-9" acts as 1 to
                        // 5. A range that does not parse accepts nothing and raises no error.
                        if (int.TryParse(limitParts[0], out min)
                            && int.TryParse(limitParts[1], out max))
                        {
                            if (nBuyCount >= min && nBuyCount <= max)
                            {
                                inLimit = true;
                            }
                        }
                    }
                    // 个数限制
                    if (amtPart == nBuyCount.ToString())
                    {
                        inLimit = true;
                    }
                }
            }
            else if (strLimit.IndexOf("-") > 0)
            {
                // 范围限制
                string[] limitParts = strLimit.Split('-');
                int min, max;
                if (int.TryParse(limitParts[0], out min)
                    && int.TryParse(limitParts[1], out max))
                {
                    if (nBuyCount >= min && nBuyCount <= max)
                    {
                        inLimit = true;
                    }
                }
            }
            else
            {
                // 个数限制
                if (Globals.SafeInt(strLimit, 0) == nBuyCount)
                {
                    inLimit = true;
                }
            }
            return inLimit;
        }

        /// <summary>
        /// 显示进价
        /// </summary>
        private void SaveOptions()
        {
            // Stores the show-price box state as "true" or "false", matching the value the Load
            // handler tests.
            if (chbIsShwowPrice.Checked)
            {
                SaveConfig("ShwowPrice", "true");
            }
            else
            {
                SaveConfig("ShwowPrice", "false");
            }
        }

        /// <summary>
        /// 保存配置信息
        /// </summary>
        /// <param name="iniKey"></param>
        /// <param name="iniValue"></param>
        private void SaveConfig(string iniKey, string iniValue)
        {
            //保存配置信息
            INIFile.path = System.Windows.Forms.Application.StartupPath + "/login.ini";
            // INIFile.path is set again before writing because the file path is kept in INIFile
            // rather than in this form. Values go under the OrderConfig section.
            INIFile.IniWriteValue("OrderConfig", iniKey, iniValue);
        }

        /// <summary>
        /// 提交充值游戏订单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSub_Click(object sender, EventArgs e)
        {
            // The show-price option is saved before any validation, so it persists even when the
            // order is rejected.
            SaveOptions();
            if (comboBox1.SelectedItem == null || (comboBox1.SelectedItem as ComBoxItem).Value.ToString() == "-1")
            {
                MessageBox.Show("请选择要充值的游戏类别！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            string txtAccountValue = Globals.ToDBC(txtAccount.Text.Trim());
            string txtAccountComValue = Globals.ToDBC(txtAccountCom.Text.Trim());
            string productValue = (comboBox1.SelectedItem as ComBoxItem).Value.ToString();
            string areaValue = string.Empty;
            string serverValue = string.Empty;
            string pubServerPid = string.Empty;
            // An area and a server are required only when their lists are enabled, and the
            // selection handlers decide that.
            if (this.comboBox2.Enabled)
            {
                areaValue = (comboBox2.SelectedItem as ComBoxItem).Text.ToString();
                // For lines other than 601, pubServerPid takes the area value and is then replaced
                // by the server value when a server list is enabled. The most specific ID is sent.
                // For 601 it stays empty and only names are sent.
                if (this.lblLine.Text != "601")
                {
                    pubServerPid = (comboBox2.SelectedItem as ComBoxItem).Value.ToString();
                }
                else
                    pubServerPid = "";
                if (string.IsNullOrEmpty(areaValue))
                {
                    MessageBox.Show("该游戏需要选择所属区信息！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            if (this.comboBox3.Enabled)
            {
                serverValue = (comboBox3.SelectedItem as ComBoxItem).Text.ToString();
                if (this.lblLine.Text != "601")
                {
                    pubServerPid = (comboBox3.SelectedItem as ComBoxItem).Value.ToString();
                }
                else
                    pubServerPid = "";
                if (string.IsNullOrEmpty(serverValue))
                {
                    MessageBox.Show("该游戏需要选择所属服信息！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            if (string.IsNullOrEmpty(txtAccountValue))
            {
                MessageBox.Show("请输入要充值的游戏帐号！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Both account entries are compared after the same trimming and ToDBC conversion.
            if (txtAccountValue != txtAccountComValue)
            {
                MessageBox.Show("两次输入帐号信息不一致，请重新输入！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // This flag reflects the last time txtBuyCount_Leave ran and whether it accepted the
            // quantity.
            if (!buyCountFlag)
            {
                MessageBox.Show("请输入正确的充值数量！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            string userPrice = Globals.ToDBC(textBox2.Text.Trim());
            if (string.IsNullOrEmpty(userPrice))
            {
                MessageBox.Show("请输入正确出售价格！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (string.IsNullOrEmpty(textBox1.Text.Trim()))
            {
                MessageBox.Show("请输入正确的支付密码！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The pay password is hashed with DEncrypt.MD5Encoding before use. Sign hashes the
            // token, account, sale price and hashed password joined in that order, so changing any
            // of them or their order changes Sign.
            string strPayPassword = DEncrypt.MD5Encoding(textBox1.Text, "YOUR_SIGN_KEY");
            string strSign = DEncrypt.MD5Encoding(StringPlus.Token + txtAccountValue + userPrice + strPayPassword, "YOUR_SIGN_KEY");//验证码
            // Uses the same session pairs as the load request, followed by the order fields, in
            // the same "&"-joined key=value form.
            StringBuilder str = new StringBuilder();
            str.AppendFormat("UserID={0}", StringPlus.UserID).Append("&");
            str.AppendFormat("UserName={0}", StringPlus.UserName).Append("&");
            str.AppendFormat("Mac={0}", StringPlus.Mac).Append("&");
            str.AppendFormat("Token={0}", StringPlus.Token).Append("&");
            str.AppendFormat("SessionID={0}", StringPlus.SessionID).Append("&");
            str.AppendFormat("PlantID={0}", StringPlus.PlantID).Append("&");
            str.AppendFormat("PrepaidAccount={0}", txtAccountValue).Append("&");
            str.AppendFormat("Area={0}", areaValue).Append("&");
            str.AppendFormat("Server={0}", serverValue).Append("&");
            str.AppendFormat("AreaServerID={0}", pubServerPid).Append("&");
            str.AppendFormat("Sign={0}", strSign).Append("&");
            str.AppendFormat("BuyCount={0}", Globals.ToDBC(txtBuyCount.Text.Trim())).Append("&");
            // ProductID is the first part of the packed value. GameType here carries the game's
            // display name, not the GameType field.
            str.AppendFormat("ProductID={0}", (comboBox1.SelectedItem as ComBoxItem).Value.ToString().Split('|')[0]).Append("&");
            str.AppendFormat("Unit={0}", this.label10.Text).Append("&");
            str.AppendFormat("GameType={0}", (comboBox1.SelectedItem as ComBoxItem).Text.ToString()).Append("&");
            str.AppendFormat("UserPrice={0}", userPrice);
            DataTable dt = StringPlus.SetDataTable(str.ToString());
            DataSet ds = new DataSet();
            ds.Tables.Add(dt);
            // The user must confirm the game, account and quantity. Cancel returns without
            // contacting the service.
            if (MessageBox.Show("充值游戏：" + this.label17.Text + "\n游戏帐号：" + txtAccountValue + "\n购买数量：" +
                Globals.ToDBC(txtBuyCount.Text.Trim()) + this.label10.Text, "充值确认", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                try
                {
                    string str1 = StringPlus.ServiceManage.SubmitGameOrder(ds);
                    // The reply is split on "|". A code of "1000" means success, with the order
                    // number at index 2. Any other code shows index 1 as the message; for example,
                    // "1000|ok|A123" reports order A123.
                    string[] reArray = str1.Split('|');
                    if (reArray[0] == "1000")
                    {
                        MessageBox.Show("提交成功！订单号：" + reArray[2]);
                        // The account, quantity and price are cleared but the game and area
                        // choices are kept. The flag is reset so the next order needs a new
                        // quantity.
                        this.txtAccount.Text = "";
                        this.txtAccountCom.Text = "";
                        this.txtBuyCount.Text = "";
                        buyCountFlag = false;
                        this.textBox2.Text = "";
                        this.label16.Text = "";
                    }
                    else
                    {
                        MessageBox.Show(reArray[1]);
                    }
                }
                catch (Exception)
                {
                    // Any exception from the service call or from reading its reply ends with the
                    // same busy-line message.
                    MessageBox.Show("线路繁忙，请更换线路稍后重试!", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// 快速游戏查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // 是否存在SQL注入数据
            if (!string.IsNullOrEmpty(Globals.ToDBC(this.txtKey.Text).Replace("%", "").Replace("*", "")))
            {
                // The key is uppercased, apostrophes are replaced, and "%" and "*" are removed,
                // then placed in a LIKE '%key%' filter on ProductName. The matching rows rebuild
                // the game list with its placeholder.
                DataRow[] rows = dsGP.Tables[0].Select(" ProductName LIKE '%" + this.txtKey.Text.ToUpper().Replace("'", "‘").Replace("%", "").Replace("*", "") + "%'");
                if (rows.Length > 0)
                {
                    this.comboBox1.Items.Clear();
                    foreach (DataRow item in rows)
                    {
                        ComBoxItem gP = new ComBoxItem();
                        gP.Value = item["ProductID"].ToString() + "|" + item["SupplierProductID"].ToString();
                        gP.Text = item["ProductName"].ToString();
                        this.comboBox1.Items.Add(gP);
                    }
                    this.comboBox1.Items.Insert(0, new ComBoxItem("-1", "--请选择--"));
                    this.comboBox1.SelectedIndex = 0;
                }
                else
                {
                    // When nothing matches, the current game list is left unchanged.
                    MessageBox.Show("没有找到您要搜索的游戏名称!", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                // BindProduct only appends items, so the list is cleared first. An empty key,
                // after "%" and "*" are stripped, restores the full list.
                this.comboBox1.Items.Clear();
                BindProduct();
            }

        }        
        #endregion

        #region 窗体设计器生成的代码
        /// <summary>
        /// Container for designer components, released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblPar;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblAmount;
        private System.Windows.Forms.Label lblPrice;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// Hidden label holding the selected product's minimum purchase unit for the quantity
        /// check.
        /// </summary>
        private System.Windows.Forms.Label lblMinUnit;
        private System.Windows.Forms.ComboBox comboBox3;
        private System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// Hidden label holding the selected supplier ID. It acts as state read by the area handler
        /// and by submission.
        /// </summary>
        private System.Windows.Forms.Label lblLine;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtAccount;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtAccountCom;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtBuyCount;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.WebBrowser webBrowser1;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Button btnSub;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Label label14;
        /// <summary>
        /// Shows the cost total. It is visible only while the show-price box is checked.
        /// </summary>
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.TextBox txtKey;
        private System.Windows.Forms.CheckBox chbIsShwowPrice;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit dispose and only when the container
            // exists. The base class then disposes the controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the controls inside a docked panel and hooks up Load, the game and area list
        /// changes, the quantity box's Leave, and the Buy and search clicks. The lists are
        /// drop-down-list style, so only listed items can be chosen. lblLine, lblMinUnit and
        /// label17 start hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnSearch = new System.Windows.Forms.Button();
            this.txtKey = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.btnSub = new System.Windows.Forms.Button();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.txtBuyCount = new System.Windows.Forms.TextBox();
            this.txtAccountCom = new System.Windows.Forms.TextBox();
            this.txtAccount = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.comboBox3 = new System.Windows.Forms.ComboBox();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.lblLine = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.lblMinUnit = new System.Windows.Forms.Label();
            this.lblAmount = new System.Windows.Forms.Label();
            this.lblPrice = new System.Windows.Forms.Label();
            this.lblPar = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.chbIsShwowPrice = new System.Windows.Forms.CheckBox();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.chbIsShwowPrice);
            this.panel1.Controls.Add(this.btnSearch);
            this.panel1.Controls.Add(this.txtKey);
            this.panel1.Controls.Add(this.label19);
            this.panel1.Controls.Add(this.label18);
            this.panel1.Controls.Add(this.btnSub);
            this.panel1.Controls.Add(this.textBox2);
            this.panel1.Controls.Add(this.textBox1);
            this.panel1.Controls.Add(this.webBrowser1);
            this.panel1.Controls.Add(this.label16);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.txtBuyCount);
            this.panel1.Controls.Add(this.txtAccountCom);
            this.panel1.Controls.Add(this.txtAccount);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.comboBox3);
            this.panel1.Controls.Add(this.comboBox2);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label17);
            this.panel1.Controls.Add(this.lblLine);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.lblMinUnit);
            this.panel1.Controls.Add(this.lblAmount);
            this.panel1.Controls.Add(this.lblPrice);
            this.panel1.Controls.Add(this.lblPar);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.comboBox1);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(946, 603);
            this.panel1.TabIndex = 0;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(647, 31);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 13;
            this.btnSearch.Text = "快速查询";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // txtKey
            // 
            this.txtKey.Location = new System.Drawing.Point(453, 32);
            this.txtKey.Name = "txtKey";
            this.txtKey.Size = new System.Drawing.Size(161, 21);
            this.txtKey.TabIndex = 12;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(384, 103);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(0, 12);
            this.label19.TabIndex = 11;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(301, 103);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(77, 12);
            this.label18.TabIndex = 11;
            this.label18.Text = "供货商编号：";
            // 
            // btnSub
            // 
            this.btnSub.Location = new System.Drawing.Point(207, 415);
            this.btnSub.Name = "btnSub";
            this.btnSub.Size = new System.Drawing.Size(75, 23);
            this.btnSub.TabIndex = 10;
            this.btnSub.Text = "购买";
            this.btnSub.UseVisualStyleBackColor = true;
            this.btnSub.Click += new System.EventHandler(this.btnSub_Click);
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(125, 369);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(157, 21);
            this.textBox2.TabIndex = 8;
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(384, 369);
            this.textBox1.Name = "textBox1";
            this.textBox1.PasswordChar = '*';
            this.textBox1.Size = new System.Drawing.Size(157, 21);
            this.textBox1.TabIndex = 9;
            // 
            // webBrowser1
            // 
            this.webBrowser1.Location = new System.Drawing.Point(125, 230);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(597, 95);
            this.webBrowser1.TabIndex = 7;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.ForeColor = System.Drawing.Color.Red;
            this.label16.Location = new System.Drawing.Point(264, 343);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(0, 12);
            this.label16.TabIndex = 7;
            this.label16.Visible = false;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(205, 343);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(53, 12);
            this.label15.TabIndex = 7;
            this.label15.Text = "进货价：";
            this.label15.Visible = false;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(78, 372);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(41, 12);
            this.label14.TabIndex = 7;
            this.label14.Text = "售价：";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(313, 372);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(65, 12);
            this.label12.TabIndex = 7;
            this.label12.Text = "支付密码：";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(54, 230);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(65, 12);
            this.label11.TabIndex = 7;
            this.label11.Text = "游戏说明：";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(54, 194);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 12);
            this.label9.TabIndex = 7;
            this.label9.Text = "购买数量：";
            // 
            // txtBuyCount
            // 
            this.txtBuyCount.Location = new System.Drawing.Point(125, 191);
            this.txtBuyCount.Name = "txtBuyCount";
            this.txtBuyCount.Size = new System.Drawing.Size(144, 21);
            this.txtBuyCount.TabIndex = 6;
            this.txtBuyCount.Leave += new System.EventHandler(this.txtBuyCount_Leave);
            // 
            // txtAccountCom
            // 
            this.txtAccountCom.Location = new System.Drawing.Point(384, 156);
            this.txtAccountCom.Name = "txtAccountCom";
            this.txtAccountCom.Size = new System.Drawing.Size(144, 21);
            this.txtAccountCom.TabIndex = 5;
            // 
            // txtAccount
            // 
            this.txtAccount.Location = new System.Drawing.Point(125, 156);
            this.txtAccount.Name = "txtAccount";
            this.txtAccount.Size = new System.Drawing.Size(144, 21);
            this.txtAccount.TabIndex = 4;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(313, 159);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 12);
            this.label8.TabIndex = 5;
            this.label8.Text = "确认帐号：";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(275, 194);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(0, 12);
            this.label10.TabIndex = 5;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(54, 159);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 5;
            this.label7.Text = "充值帐号：";
            // 
            // comboBox3
            // 
            this.comboBox3.DropDownHeight = 300;
            this.comboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox3.Enabled = false;
            this.comboBox3.Font = new System.Drawing.Font("宋体", 10F);
            this.comboBox3.FormattingEnabled = true;
            this.comboBox3.IntegralHeight = false;
            this.comboBox3.Location = new System.Drawing.Point(453, 68);
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.Size = new System.Drawing.Size(269, 21);
            this.comboBox3.TabIndex = 3;
            // 
            // comboBox2
            // 
            this.comboBox2.DropDownHeight = 300;
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.Enabled = false;
            this.comboBox2.Font = new System.Drawing.Font("宋体", 10F);
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.IntegralHeight = false;
            this.comboBox2.Location = new System.Drawing.Point(125, 68);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(269, 21);
            this.comboBox2.TabIndex = 2;
            this.comboBox2.SelectedIndexChanged += new System.EventHandler(this.comboBox2_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(418, 71);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(29, 12);
            this.label6.TabIndex = 3;
            this.label6.Text = "服：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(90, 71);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(29, 12);
            this.label5.TabIndex = 3;
            this.label5.Text = "区：";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(192, 9);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(53, 12);
            this.label17.TabIndex = 2;
            this.label17.Text = "供货商ID";
            this.label17.Visible = false;
            // 
            // lblLine
            // 
            this.lblLine.AutoSize = true;
            this.lblLine.Location = new System.Drawing.Point(113, 9);
            this.lblLine.Name = "lblLine";
            this.lblLine.Size = new System.Drawing.Size(53, 12);
            this.lblLine.TabIndex = 2;
            this.lblLine.Text = "供货商ID";
            this.lblLine.Visible = false;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(325, 194);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(53, 12);
            this.label13.TabIndex = 2;
            this.label13.Text = "最小单位";
            // 
            // lblMinUnit
            // 
            this.lblMinUnit.AutoSize = true;
            this.lblMinUnit.Location = new System.Drawing.Point(54, 9);
            this.lblMinUnit.Name = "lblMinUnit";
            this.lblMinUnit.Size = new System.Drawing.Size(53, 12);
            this.lblMinUnit.TabIndex = 2;
            this.lblMinUnit.Text = "最小单位";
            this.lblMinUnit.Visible = false;
            // 
            // lblAmount
            // 
            this.lblAmount.AutoSize = true;
            this.lblAmount.Location = new System.Drawing.Point(123, 131);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(11, 12);
            this.lblAmount.TabIndex = 2;
            this.lblAmount.Text = "0";
            // 
            // lblPrice
            // 
            this.lblPrice.AutoSize = true;
            this.lblPrice.ForeColor = System.Drawing.Color.Red;
            this.lblPrice.Location = new System.Drawing.Point(251, 103);
            this.lblPrice.Name = "lblPrice";
            this.lblPrice.Size = new System.Drawing.Size(11, 12);
            this.lblPrice.TabIndex = 2;
            this.lblPrice.Text = "0";
            // 
            // lblPar
            // 
            this.lblPar.AutoSize = true;
            this.lblPar.Location = new System.Drawing.Point(125, 103);
            this.lblPar.Name = "lblPar";
            this.lblPar.Size = new System.Drawing.Size(11, 12);
            this.lblPar.TabIndex = 2;
            this.lblPar.Text = "0";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(168, 103);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 12);
            this.label4.TabIndex = 2;
            this.label4.Text = "进货的单价：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(54, 131);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "支持数量：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(78, 103);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "面值：";
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownHeight = 300;
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.Font = new System.Drawing.Font("宋体", 10F);
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.IntegralHeight = false;
            this.comboBox1.Location = new System.Drawing.Point(125, 33);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(269, 21);
            this.comboBox1.TabIndex = 1;
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(54, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "游戏类型：";
            // 
            // chbIsShwowPrice
            // 
            this.chbIsShwowPrice.AutoSize = true;
            this.chbIsShwowPrice.Font = new System.Drawing.Font("宋体", 9F);
            this.chbIsShwowPrice.Location = new System.Drawing.Point(125, 342);
            this.chbIsShwowPrice.Name = "chbIsShwowPrice";
            this.chbIsShwowPrice.Size = new System.Drawing.Size(72, 16);
            this.chbIsShwowPrice.TabIndex = 45;
            this.chbIsShwowPrice.Text = "显示进价";
            this.chbIsShwowPrice.UseVisualStyleBackColor = true;
            // 
            // frmGameOrder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(946, 603);
            this.Controls.Add(this.panel1);
            this.Name = "frmGameOrder";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "游戏充值";
            this.Load += new System.EventHandler(this.frmGameOrder_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
