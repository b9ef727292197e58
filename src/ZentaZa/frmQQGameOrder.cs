/*
 * Lets a logged-in user order game top-ups: pick a product, its area and server, enter the
 * account, quantity, sale price and payment password, then submit the order through
 * StringPlus.ServiceManage. Load reads two checkbox settings from login.ini, fetches the product
 * catalogue into dsGP and fills comboBox1. Choosing a product fills the detail labels and loads
 * areas, either from an XML feed (supplier 601) or from JSON embedded in a remote script (602,
 * 603, 604), and comboBox2's selection then fills comboBox3. Leaving the quantity box validates it
 * and sets buyCountFlag, which btnSub_Click checks along with the other fields before signing and
 * sending the order. The hidden lblLine label carries the chosen supplier ID from the product
 * handler to the area handler and to submission.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Common;
using Common.DEncrypt;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using System.Media;
using System.Text.RegularExpressions;

namespace ZentaZa
{
    /// <summary>
    /// Order form whose handlers share state through dsGP, dsAreaServer, list, buyCountFlag and
    /// several hidden labels rather than through parameters.
    /// </summary>
    public class frmQQGameOrder : Form
    {
        /// <summary>
        /// Only builds the controls; the catalogue request happens later in the Load handler, once
        /// the form is shown.
        /// </summary>
        public frmQQGameOrder()
        {
            InitializeComponent();
        }

        #region 初始化
        /// <summary>
        /// Product catalogue from GetGameSource. It stays null until Load finishes, and its table 0
        /// supplies ProductID, SupplierProductID, ProductName, Par, Amount, CostPrice, SupplierID,
        /// MinUnit, AccountDesc, UnitDesc and ProductDesc.
        /// </summary>
        private DataSet dsGP=null;
        /// <summary>
        /// Area and server rows for supplier 601, read from XML into a table named "ROW" with AREA,
        /// SERVER and SX columns; it is replaced each time a 601 product is chosen.
        /// </summary>
        private DataSet dsAreaServer;

        /// <summary>
        /// Parsed area entries for suppliers 602 to 604. Each has V and T plus an optional
        /// opt_data_array of servers, and comboBox2's handler reads it to fill comboBox3.
        /// </summary>
        private List<JsonModel> list;

        /// <summary>
        /// Sent as the Line parameter of the catalogue request; nothing in this form changes it
        /// from 1.
        /// </summary>
        private int GameType = 1;


        /// <summary>
        /// Restores the two checkbox settings, then asks the service for the catalogue and fills
        /// the product list from it.
        /// </summary>
        private void frmQQGameOrder_Load(object sender, EventArgs e)
        {
            // INIFile.path is static, so it is set before reading; SaveConfig sets it again before
            // every write.
            INIFile.path = Application.StartupPath + "/login.ini";
            string voice = INIFile.IniReadValue("OrderConfig", "Voice");
            // Only the exact string "true" checks the box; a missing key or any other value leaves
            // it unchecked.
            if (voice == "true")
            {
                chbVoice.Checked = true;
            }
            else
            {
                chbVoice.Checked = false;
            }
            // The key is spelled "ShwowPrice" here and in SaveOptions, and the two spellings must
            // stay identical for the setting to round-trip.
            string ShowVal = INIFile.IniReadValue("OrderConfig", "ShwowPrice");
            if (ShowVal == "true")
            {
                chbIsShwowPrice.Checked = true;
            }
            else
            {
                chbIsShwowPrice.Checked = false;
            }
            // Builds "UserID=..&UserName=..&Mac=..&Token=..&SessionID=..&PlantID=..&Line=1"; the
            // last pair has no trailing '&'.
            StringBuilder strReg = new StringBuilder();
            strReg.AppendFormat("UserID={0}", StringPlus.UserID).Append("&");
            strReg.AppendFormat("UserName={0}", StringPlus.UserName).Append("&");
            strReg.AppendFormat("Mac={0}", StringPlus.Mac).Append("&");
            strReg.AppendFormat("Token={0}", StringPlus.Token).Append("&");
            strReg.AppendFormat("SessionID={0}", StringPlus.SessionID).Append("&");
            strReg.AppendFormat("PlantID={0}", StringPlus.PlantID).Append("&");
            strReg.AppendFormat("Line={0}", GameType);
            // The one-table DataSet built from this string is the form in which the service call
            // takes its parameters.
            DataTable dt = StringPlus.SetDataTable(strReg.ToString());
            DataSet ds = new DataSet();
            ds.Tables.Add(dt);
            dsGP = StringPlus.ServiceManage.GetGameSource(ds);
            BindProduct();
        }

        /// <summary>
        /// Appends one item per catalogue row and does nothing when the catalogue is null or empty.
        /// It does not clear the list, so btnSearch_Click clears comboBox1 before calling it.
        /// </summary>
        private void BindProduct()
        {
            if (dsGP != null && dsGP.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow dr in dsGP.Tables[0].Rows)
                {

                    ComBoxItem item = new ComBoxItem();
                    // Value packs both IDs as "ProductID|SupplierProductID", for example
                    // "15|-CFDQ". Split('|')[0] later selects the row and is sent as ProductID,
                    // and [1] picks the area source.
                    item.Value = dr["ProductID"].ToString() + "|" + dr["SupplierProductID"].ToString();
                    item.Text = dr["ProductName"].ToString();
                    comboBox1.Items.Add(item);
                }
                // The "-1" placeholder is inserted after the loop so it stays first. Setting
                // SelectedIndex to 0 raises comboBox1_SelectedIndexChanged, which disables the
                // dependent controls for the placeholder.
                comboBox1.Items.Insert(0, new ComBoxItem("-1", "--请选择--"));
                comboBox1.SelectedIndex = 0;
                return;
            }
        }


        #endregion

        #region 选择游戏
        /// <summary>
        /// Resets quantity, totals and buyCountFlag first, so a count validated against one
        /// product's MinUnit and Amount cannot be submitted for another.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            comboBox2.Items.Clear();
            comboBox3.Items.Clear();
            txtBuyCount.Text = "";
            label16.Text = "0";
            textBox2.Text = "";
            txtBuyCount.Text = "";
            buyCountFlag = false;
            string pid = (comboBox1.SelectedItem as ComBoxItem).Value.ToString();
            // The placeholder disables area, server, quantity and submit and clears the labels, so
            // nothing can be ordered until a real product is chosen.
            if (pid == "-1")
            {
                comboBox2.Enabled = false;
                comboBox3.Enabled = false;
                lblAmount.Text = "";
                lblPar.Text = "0";
                lblPrice.Text = "0";
                textBox2.Text = "";
                label16.Text = "0";
                label13.Text = "";
                txtBuyCount.Enabled = false;
                btnSub.Enabled = false;
                return;
            }
            if (dsGP != null && dsGP.Tables[0].Rows.Count > 0)
            {
                txtBuyCount.Enabled=true;
                btnSub.Enabled=true;
                // Looks the row up by the ProductID half of the item value. Every item comes from
                // dsGP, so the lookup matches the row the item was built from.
                DataRow[] drs = dsGP.Tables[0].Select(" ProductID =" + pid.Split('|')[0]);
                label17.Text = drs[0]["ProductName"].ToString();
                lblPar.Text = drs[0]["Par"].ToString();
                lblAmount.Text = drs[0]["Amount"].ToString();
                lblPrice.Text = drs[0]["CostPrice"].ToString();
                string spid=drs[0]["SupplierID"].ToString();
                // The supplier ID is shown in label19 and also stored in the hidden lblLine, which
                // comboBox2's handler and btnSub_Click branch on.
                label19.Text = lblLine.Text = spid;
                lblMinUnit.Text = drs[0]["MinUnit"].ToString();
                // MinUnit is kept in a hidden label for txtBuyCount_Leave and shown to the user as
                // a "multiple of" hint.
                label13.Text = "（购买数量需是" + drs[0]["MinUnit"].ToString() + "的倍数）";
                string gdesc = drs[0]["AccountDesc"].ToString();
                if (!string.IsNullOrEmpty(gdesc))
                {
                    label7.Text = gdesc + "：";
                }
                else
                {
                    label7.Text = "充值帐号：";
                }

                string band = drs[0]["UnitDesc"].ToString();
                if (!string.IsNullOrEmpty(band))
                {
                    label10.Text = band;
                }
                else
                {
                    label10.Text = "";
                }
                string deso = drs[0]["ProductDesc"].ToString();
                if (string.IsNullOrEmpty(deso))
                {
                    deso = "暂无描述信息";
                }
                // The description is rendered as HTML. Replacing "href" with "h" turns link
                // targets into an unknown attribute, so clicking the text does not navigate.
                webBrowser1.DocumentText = "<span style='font-size: 12px;'>" + deso.Replace("href", "h") + "</span>";
                # region 快速充值线路处理
                // Supplier 601 reads area and server rows as XML keyed by the product's
                // SupplierProductID.
                if (spid.Equals("601"))
                {
                    string gameid = drs[0]["SupplierProductID"].ToString();
                    dsAreaServer = new DataSet();
                    dsAreaServer.ReadXml("http://api2.ofpay.com/getareaserver.do?gameid=" + gameid);
                    if (dsAreaServer != null && dsAreaServer.Tables["ROW"] != null && dsAreaServer.Tables["ROW"].Rows.Count > 0)
                    {
                        List<string> list = new List<string>();
                        // A row exists per server, so the local list keeps each non-empty AREA
                        // once; rows (A,s1), (A,s2), (B,s3) give areas A and B.
                        foreach (DataRow dr in dsAreaServer.Tables["ROW"].Rows)
                        {
                            string key = dr["AREA"].ToString();
                            if (!list.Contains(key) && !string.IsNullOrEmpty(dr["AREA"].ToString()))
                            {
                                ComBoxItem item = new ComBoxItem();
                                item.Value = dr["AREA"].ToString();
                                item.Text = dr["AREA"].ToString();
                                comboBox2.Items.Add(item);
                                list.Add(key);
                            }
                        }
                        if (comboBox2.Items.Count > 0)
                        {
                            comboBox2.Enabled = true;
                            // Selecting the first area raises comboBox2_SelectedIndexChanged,
                            // which fills comboBox3 for that area.
                            comboBox2.SelectedIndex = 0;
                        }
                        else
                        {
                            comboBox2.Enabled = false;
                        }
                    }
                    else
                    {
                        comboBox2.Enabled = false;
                        comboBox3.Enabled = false;
                    }
                }
                # endregion
                #region 慢充值线路
                else if (spid.Equals("602") || spid.Equals("603"))
                {
                    // Suppliers 602 and 603 pick a script address from the SupplierProductID half
                    // of the value. An unknown code disables both lists and returns before the
                    // final enable checks.
                    string urladd = string.Empty;
                    string sid = pid.Split('|')[1];
                    switch (sid)
                    {
                        case "QQKDC": urladd = "http://speed.qq.com/comm-htdocs/js/game_area/speed_server_select.js"; break;
                        case "-CFDQ": urladd = "http://cf.qq.com/comm-htdocs/js/game_area/cf_server_select.js"; break;
                        case "-QXZB": urladd = "http://speed.qq.com/comm-htdocs/js/game_area/speed_server_select.js"; break;
                        case "DMLQ": urladd = "http://dm.qq.com/comm-htdocs/js/game_area/dm_server_select.js"; break;
                        case "-XWDQ": urladd = "http://x5.qq.com/comm-htdocs/js/game_area/x5_server_select.js"; break;
                        case "-AVAD": urladd = "http://ava.qq.com/comm-htdocs/js/game_area/ava_server_select.js"; break;
                        case "-LOLDQ": urladd = "http://lol.qq.com/comm-htdocs/js/game_area/lol_server_select.js"; break;
                        case "-TMXY": urladd = "http://qqxy.qq.com/comm-htdocs/js/game_area/qqxy_server_select.js"; break;
                        case "-WZWDQ": urladd = "http://3.qq.com/comm-htdocs/js/game_area/3_server_select.js"; break;
                        case "-JJDQ": urladd = "http://9j.qq.com/comm-htdocs/js/game_area/9j_server_select.js"; break;
                        case "-CHHJ": urladd = "http://ch.qq.com/comm-htdocs/js/game_area/ch_server_select.js"; break;
                        case "-MHDL": urladd = "http://mo.qq.com/comm-htdocs/js/game_area/mo_server_select.js"; break;
                        case "-SLYX": urladd = "http://sl.qq.com/comm-htdocs/js/game_area/sl_server_select.js"; break;
                        case "-FHZG": urladd = "http://zg.qq.com/comm-htdocs/js/game_area/zg_server_select.js"; break;
                        case "-CJMX": urladd = "http://s.qq.com/comm-htdocs/js/game_area/s_server_select.js"; break;
                        case "-WCBYDQ": urladd = "http://wang.qq.com/comm-htdocs/js/game_area/wcby_server_select.js"; break;
                        case "-QQJX": urladd = "http://9.qq.com/comm-htdocs/js/game_area/9_server_select.js"; break;
                        case "-XJHX": urladd = "http://j.qq.com/comm-htdocs/js/game_area/j_server_select.js"; break;
                        case "-QQXHCS": urladd = "http://x.qq.com/comm-htdocs/js/game_area/x_server_select.js"; break;
                        case "-YLZT": urladd = "http://yl.qq.com/comm-htdocs/js/game_area/yl_server_select.js"; break;
                        case "-QQHXSJ": urladd = "http://hxsj.qq.com/comm-htdocs/js/game_area/hxsj_server_select.js"; break;
                        case "-FFOWY": urladd = "http://ffo.qq.com/comm-htdocs/js/game_area/ffo_server_select.js"; break;
                    }
                    if (string.IsNullOrEmpty(urladd))
                    {
                        comboBox2.Enabled = false;
                        comboBox3.Enabled = false;
                        return;
                    }
                    HttpHelper http = new HttpHelper();
                    HttpItem item = new HttpItem()
                    {
                        URL = urladd,//URL     必需项    
                        Encoding = Encoding.Default
                    };
                    // The script is fetched with Encoding.Default, the system's ANSI code page.
                    HttpResult result = http.GetHtml(item);
                    string strDiyi = result.Html;
                    // Captures the text after "ServerSelect.STD_DATA=" up to the first ';' as the
                    // data group, and requires a later "//////". Singleline lets '.' span line
                    // breaks, and only the first match is used.
                    string pattern = "ServerSelect.STD_DATA=(?<data>[^<].*?);(?<dsata>[^<].*?)//////";
                    Regex reg = new Regex(pattern, RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    MatchCollection catalogs = reg.Matches(strDiyi);
                    if (catalogs.Count <= 0)
                    {
                        MessageBox.Show("区/服信息获取失败！");
                        return;
                    }
                    string[] strCatalog = new string[catalogs.Count];
                    // Newlines are removed from the captured array before it is parsed as a list
                    // of JsonModel.
                    string json = catalogs[0].Groups["data"].Value.Replace("\n", "");
                    list = JsonConvert.DeserializeObject<List<JsonModel>>(json);
                    if (list.Count > 0)
                    {
                        comboBox2.Enabled = true;
                    }
                    comboBox2.Items.Clear();
                    foreach (JsonModel model in list)
                    {
                        ComBoxItem item1 = new ComBoxItem();
                        item1.Value = model.V;
                        item1.Text = model.T;
                        comboBox2.Items.Add(item1);
                    }
                    // Selecting the first area raises comboBox2's handler, which fills comboBox3
                    // from that area's opt_data_array.
                    if (comboBox2.Items.Count > 0)
                    {
                        comboBox2.SelectedIndex = 0;
                    }

                    
                }

                #endregion
                #region 微信
                else if (lblLine.Text == "604")
                {
                    // Supplier 604 uses the same scheme with its own set of codes. Line breaks are
                    // stripped from the script first, and the match is tried with "STD_DATA = "
                    // (spaced) before the unspaced form.
                    string urladd = string.Empty;
                    string sid = pid.Split('|')[1];
                    switch (sid)
                    {
                        case "31": urladd = "http://203.0.113.10:8001/sever_select/cf_server_select.js"; break;
                        case "28": urladd = "http://203.0.113.10:8001/sever_select/7_server_select.js"; break;
                        case "29": urladd = "http://203.0.113.10:8001/sever_select/s_server_select.js"; break;
                        case "21": urladd = "http://game.qq.com/comm-htdocs/js/game_area/xx_server_select.js"; break;
                        case "36": urladd = "http://game.qq.com/comm-htdocs/js/game_area/lol_server_select.js"; break;
                        case "86": urladd = "http://game.qq.com/comm-htdocs/js/game_area/wf_server_select.js"; break;
                    }
                    if (string.IsNullOrEmpty(urladd))
                    {
                        comboBox2.Enabled = false;
                        comboBox3.Enabled = false;
                        return;
                    }
                    HttpHelper http = new HttpHelper();
                    HttpItem item = new HttpItem()
                    {
                        URL = urladd,
                        Encoding = Encoding.Default
                    };
                    HttpResult result = http.GetHtml(item);
                    string strDiyi = result.Html.Replace("\n", "").Replace("\r", "");
                    string pattern = "ServerSelect.STD_DATA = (?<data>[^<].*?);";
                    Regex reg = new Regex(pattern, RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    MatchCollection catalogs = reg.Matches(strDiyi);
                    // Fallback for scripts that write the assignment without spaces; a message is
                    // shown only when neither form matches.
                    if (catalogs.Count <= 0)
                    {
                        pattern = "ServerSelect.STD_DATA=(?<data>[^<].*?);";
                        reg = new Regex(pattern, RegexOptions.IgnoreCase | RegexOptions.Singleline);
                        catalogs = reg.Matches(strDiyi);
                        if (catalogs.Count <= 0)
                        {
                            MessageBox.Show("区/服信息获取失败！");
                            return;
                        }
                    }
                    string[] strCatalog = new string[catalogs.Count];
                    string json = catalogs[0].Groups["data"].Value.Replace("\n", "");

                    list = JsonConvert.DeserializeObject<List<JsonModel>>(json);
                    if (list.Count > 0)
                    {
                        comboBox2.Enabled = true;
                    }
                    comboBox2.Items.Clear();
                    foreach (JsonModel model in list)
                    {
                        ComBoxItem item1 = new ComBoxItem();
                        item1.Value = model.V;
                        item1.Text = model.T;
                        comboBox2.Items.Add(item1);
                    }
                    if (comboBox2.Items.Count > 0)
                    {
                        comboBox2.SelectedIndex = 0;
                    }
                }
                #endregion
            }
            // By now comboBox3 may already be filled by comboBox2's handler, raised from the
            // SelectedIndex assignments above, so only lists that are still empty are disabled.
            if (comboBox2.Items.Count <= 0)
            {
                comboBox2.Enabled = false;
            }
            if (comboBox3.Items.Count <= 0)
            {
                comboBox3.Enabled = false;
            }
        }

        /// <summary>
        /// Branches on lblLine, which the product handler set before assigning
        /// comboBox2.SelectedIndex, so the supplier is known whenever this runs.
        /// </summary>
        private void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            # region 快速
            if (lblLine.Text == "601")
            {
                // A "-1" area value returns without touching comboBox3.
                string area = (comboBox2.SelectedItem as ComBoxItem).Value.ToString();
                if (area == "-1")
                {
                    return;
                }
                comboBox3.Items.Clear();
                if (dsAreaServer != null && dsAreaServer.Tables["ROW"] != null && dsAreaServer.Tables["ROW"].Rows.Count > 0)
                {
                    string areame = (comboBox2.SelectedItem as ComBoxItem).Text;
                    // Finds the servers of the selected area by its text. Single quotes are
                    // doubled for the DataTable filter, so an area O'x becomes 'O''x'.
                    DataRow[] drs = dsAreaServer.Tables["ROW"].Select(" AREA ='" + areame.Replace("'", "''") + "'");
                    foreach (DataRow dr in drs)
                    {
                        if (!string.IsNullOrEmpty(dr["SERVER"].ToString()))
                        {

                            ComBoxItem item1 = new ComBoxItem();
                            // SX is stored as the item value, but for 601 btnSub_Click sends only
                            // the area and server texts.
                            item1.Value = dr["SX"].ToString();
                            item1.Text = dr["SERVER"].ToString();
                            comboBox3.Items.Add(item1);
                        }
                    }
                    if (comboBox3.Items.Count > 0)
                    {
                        comboBox3.Enabled = true;
                        comboBox3.SelectedIndex = 0;
                    }
                    else
                    {
                        comboBox3.Enabled = false;
                    }
                }
                else
                {
                    comboBox3.Enabled = false;
                }
            }
            # endregion
            #region 慢充
            else if (lblLine.Text == "602" || lblLine.Text == "603" || lblLine.Text == "604")
            {
                // Finds the area entry whose V equals the selected item's value and lists its
                // opt_data_array entries as servers; an entry without servers disables comboBox3.
                if (list != null && list.Count > 0)
                {
                    foreach (JsonModel model in list)
                    {
                        if ((comboBox2.SelectedItem as ComBoxItem).Value.ToString() == model.V)
                        {
                            if (model.opt_data_array != null && model.opt_data_array.Count > 0)
                            {
                                comboBox3.Enabled = true;
                                comboBox3.Items.Clear();
                                foreach (DataArray model1 in model.opt_data_array)
                                {
                                    ComBoxItem item1 = new ComBoxItem();
                                    item1.Value = model1.v;
                                    item1.Text = model1.t;
                                    comboBox3.Items.Add(item1);
                                }
                                comboBox3.SelectedIndex = 0;
                            }
                            else
                            {
                                comboBox3.Enabled = false;
                            }
                        }
                    }
                }
            }
            #endregion 
        }
        #endregion

        #region 限制购买数量及显示单价
        /// <summary>
        /// Becomes true only after txtBuyCount_Leave passes every check. A product change and a
        /// successful submit reset it, and btnSub_Click refuses to submit while it is false.
        /// </summary>
        private bool buyCountFlag = false;
        /// <summary>
        /// Validates the entered count and fills the totals. An empty box leaves the flag false
        /// without a message; any failed check clears the box, refocuses it and warns.
        /// </summary>
        private void txtBuyCount_Leave(object sender, EventArgs e)
        {
            string buyCount = Globals.ToDBC(txtBuyCount.Text.Trim());
            int count = 0;
            buyCountFlag = false;
            if (!string.IsNullOrEmpty(buyCount))
            {
                // Parsed with 0 as the fallback, so text that does not parse as a number goes down
                // the non-positive branch.
                count = Globals.SafeInt(buyCount, 0);
                if (count > 0)
                {
                    // The count must be a multiple of MinUnit (fallback 1). With MinUnit 10, 25
                    // leaves remainder 5 and is rejected, while 30 passes.
                    int remainder = count % Globals.SafeInt(lblMinUnit.Text, 1);
                    if (remainder > 0)
                    {
                        txtBuyCount.Text = "";
                        txtBuyCount.Focus();
                        MessageBox.Show("请输入正确的购买数量！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
                else
                {
                    txtBuyCount.Text = "";
                    txtBuyCount.Focus();
                    MessageBox.Show("请输入正确的购买数量！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // Checks the count against the Amount text as a single value, a range or a list
                // (see AmountLimit).
                if (!AmountLimit(lblAmount.Text, count))
                {
                    txtBuyCount.Focus();
                    txtBuyCount.Text = "";
                    MessageBox.Show("请参考支持数量进行填写购买数量！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                //重新打折后价格
                if (chbIsShwowPrice.Checked)
                {
                    label15.Visible = true;
                    label16.Visible = true;
                    // Cost total is CostPrice × count; with 0.95 and 30 it shows 28.50. It is
                    // shown only when the price checkbox is on.
                    label16.Text = Convert.ToString(Globals.SafeDecimal(lblPrice.Text, 0) * Globals.SafeInt(buyCount, 0));
                }
                else
                {
                    label15.Visible = false;
                    label16.Text = "0";
                    label16.Visible = false;
                }
                // Pre-fills the sale price as Par × count; with Par 1 and count 30 it is 30. The
                // user may edit it, and btnSub_Click sends whatever textBox2 then holds.
                textBox2.Text = Convert.ToString(Globals.SafeDecimal(lblPar.Text, 0) * Globals.SafeInt(buyCount, 0));
                buyCountFlag = true;
            }
        }

        /// <summary>
        /// Accepts a single number "50", an inclusive range "10-20", or a comma list mixing both,
        /// such as "1,5,10-20". Full-width commas are normalised to ',' and '~' to '-'.
        /// </summary>
        private bool AmountLimit(string limit, int buyCount)
        {
            string strLimit = limit;
            int userCount = buyCount;
            strLimit = strLimit.Replace("，", ",").Replace("~", "-");
            bool inLimit = false;
            // The comma branch needs the comma after the first character; a string starting with
            // ',' falls through to the range or single-value tests.
            if (strLimit.IndexOf(",") > 0)
            {
                string[] arr = strLimit.Split(',');
                foreach (string str in arr)
                {
                    if (inLimit)
                    {
                        break;
                    }
                    // Each segment is tested as a range, then as an exact text match. With
                    // "1,5,10-20", 15 matches "10-20" and 5 matches "5". Segments are not trimmed,
                    // so "1, 5" does not accept 5.
                    if (str.IndexOf("-") > 0)
                    {
                        string[] nums = str.Split('-');
                        int num1;
                        int num2;
                        if (int.TryParse(nums[0], out num1) && int.TryParse(nums[1], out num2))
                        {
                            if (userCount >= num1 && userCount <= num2)
                            {
                                inLimit = true;
                            }
                        }
                    }
                    if (str == userCount.ToString())
                    {
                        inLimit = true;
                    }
                }
            }
            else if (strLimit.IndexOf("-") > 0)
            {
                // A lone range such as "100-500" accepts 100 to 500 inclusive; any parts after the
                // second '-' are ignored.
                string[] nums = strLimit.Split('-');
                int num3;
                int num4;
                if (int.TryParse(nums[0], out num3) && int.TryParse(nums[1], out num4))
                {
                    if (userCount >= num3 && userCount <= num4)
                    {
                        inLimit = true;
                    }
                }
            }
            else
            {
                // Without ',' or '-', the count must equal the parsed limit exactly.
                if (Globals.SafeInt(strLimit, 0) == userCount)
                {
                    inLimit = true;
                }
            }
            return inLimit;
        }

        #endregion

        #region 语音报号及处理显示进价
        /// <summary>
        /// 初始选项配置
        /// </summary>
        private void SaveOptions()
        {
            // Saves both checkboxes as "true" or "false", the strings Load compares against. It
            // runs at the start of each submit click, so settings persist even if validation then
            // fails.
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
        /// <summary>
        /// 保存配置信息
        /// </summary>
        /// <param name="iniValue"></param>
        private void SaveConfig(string iniKey, string iniValue)
        {
            // Sets the static path again before writing, so the write goes to login.ini whatever
            // path was set last.
            INIFile.path = Application.StartupPath + "/login.ini";
            INIFile.IniWriteValue("OrderConfig", iniKey, iniValue);
        }

        #endregion

        #region 提交订单
        
        /// <summary>
        /// Checks the fields in order: product, area, server, account and its confirmation,
        /// validated quantity, sale price, password. It then signs, builds the request, asks for
        /// confirmation and submits; the first failed check shows a warning and returns.
        /// </summary>
        private void btnSub_Click(object sender, EventArgs e)
        {
            SaveOptions();
            if (comboBox1.SelectedItem == null || (comboBox1.SelectedItem as ComBoxItem).Value.ToString() == "-1")
            {
                MessageBox.Show("请选择要充值的游戏类别！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            string
                account = Globals.ToDBC(txtAccount.Text.Trim()),
                comaccount = Globals.ToDBC(txtAccountCom.Text.Trim()),
                productId = (comboBox1.SelectedItem as ComBoxItem).Value.ToString(),
                areaName = string.Empty,
                serverName = string.Empty,
                areaServerID = string.Empty;
            //验证区服
            if (comboBox2.Enabled)
            {
                // For suppliers other than 601, the area value is taken first and then overwritten
                // by the server value when comboBox3 is enabled. Area "1" with server "101" sends
                // "101"; for 601 the ID stays empty and the names are sent instead.
                areaName = (comboBox2.SelectedItem as ComBoxItem).Text.ToString();
                if (lblLine.Text != "601")
                {
                    areaServerID = (comboBox2.SelectedItem as ComBoxItem).Value.ToString();
                }
                else
                {
                    areaServerID = "";
                }
                if (string.IsNullOrEmpty(areaName))
                {
                    MessageBox.Show("该游戏需要选择所属区信息！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            //验证服务器
            if (comboBox3.Enabled)
            {
                serverName = (comboBox3.SelectedItem as ComBoxItem).Text.ToString();
                if (lblLine.Text != "601")
                {
                    areaServerID = (comboBox3.SelectedItem as ComBoxItem).Value.ToString();
                }
                else
                {
                    areaServerID = "";
                }
                if (string.IsNullOrEmpty(serverName))
                {
                    MessageBox.Show("该游戏需要选择所属服信息！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            // 充值账号
            if (string.IsNullOrEmpty(account))
            {
                MessageBox.Show("请输入要充值的游戏帐号！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Both entries pass through the same Trim and ToDBC steps before being compared, so
            // they must then match exactly.
            if (account != comaccount)
            {
                MessageBox.Show("两次输入帐号信息不一致，请重新输入！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            //充值数量
            if (!buyCountFlag)
            {
                MessageBox.Show("请输入正确的充值数量！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            //出售价格
            string sellPrice = Globals.ToDBC(textBox2.Text.Trim());
            if (string.IsNullOrEmpty(sellPrice))
            {
                MessageBox.Show("请输入正确出售价格！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            //支付密码
            if (string.IsNullOrEmpty(textBox1.Text.Trim()))
            {
                MessageBox.Show("请输入正确的支付密码！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            //签名
            string surePass = DEncrypt.MD5Encoding(textBox1.Text, "SIGN_SALT_PLACEHOLDER");
            string strUrl = DEncrypt.MD5Encoding(StringPlus.Token + account + sellPrice + surePass, "SIGN_SALT_PLACEHOLDER");
            
            // Sends ProductID as the first half of the item value, GameType as the product's
            // display name and Unit as label10's text. Values are inserted without encoding.
            StringBuilder strReg = new StringBuilder();
            strReg.AppendFormat("UserID={0}", StringPlus.UserID).Append("&");
            strReg.AppendFormat("UserName={0}", StringPlus.UserName).Append("&");
            strReg.AppendFormat("Mac={0}", StringPlus.Mac).Append("&");
            strReg.AppendFormat("Token={0}", StringPlus.Token).Append("&");
            strReg.AppendFormat("SessionID={0}", StringPlus.SessionID).Append("&");
            strReg.AppendFormat("PlantID={0}", StringPlus.PlantID).Append("&");
            strReg.AppendFormat("PrepaidAccount={0}", account).Append("&");
            strReg.AppendFormat("Area={0}", areaName).Append("&");
            strReg.AppendFormat("Server={0}", serverName).Append("&");
            strReg.AppendFormat("AreaServerID={0}", areaServerID).Append("&");
            strReg.AppendFormat("Sign={0}", strUrl).Append("&");
            strReg.AppendFormat("BuyCount={0}", Globals.ToDBC(txtBuyCount.Text.Trim())).Append("&");
            strReg.AppendFormat("ProductID={0}", (comboBox1.SelectedItem as ComBoxItem).Value.ToString().Split('|')[0]).Append("&");
            strReg.AppendFormat("Unit={0}", label10.Text).Append("&");
            strReg.AppendFormat("GameType={0}", (comboBox1.SelectedItem as ComBoxItem).Text.ToString()).Append("&");
            strReg.AppendFormat("UserPrice={0}", sellPrice);

            DataTable dt = StringPlus.SetDataTable(strReg.ToString());
            DataSet ds = new DataSet();
            ds.Tables.Add(dt);
            // Cancel leaves the form as it is and sends nothing.
            if (MessageBox.Show("充值游戏：" + label17.Text + "\n游戏帐号：" + account + "\n购买数量：" + Globals.ToDBC(txtBuyCount.Text.Trim()) + label10.Text, "充值确认", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                try
                {
                    // The reply is split on '|'. Code "1000" means success, with the order number
                    // at index 2 (e.g. "1000|x|A123" shows A123); otherwise index 1 is shown as
                    // the message.
                    string strResult = StringPlus.ServiceManage.SubmitGameOrder(ds);
                    string[] ding = strResult.Split('|');
                    if (ding[0] == "1000")
                    {
                        MessageBox.Show("提交成功！订单号：" + ding[2]);
                        txtAccount.Text = "";
                        txtAccountCom.Text = "";
                        txtBuyCount.Text = "";
                        // Clears account, quantity and totals and resets the flag, so the next
                        // order needs a fresh quantity; product, area and server stay selected.
                        buyCountFlag = false;
                        textBox2.Text = "";
                        label16.Text = "";
                    }
                    else
                    {
                        MessageBox.Show(ding[1]);
                    }
                }
                catch (Exception)
                {
                    MessageBox.Show("线路繁忙，请更换线路稍后重试!", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }
        #endregion

        #region 检索
        /// <summary>
        /// A key that is empty after removing % and * restores the full catalogue. Otherwise
        /// products are filtered by ProductName LIKE the key, and no match keeps the current list.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(Globals.ToDBC(txtKey.Text).Replace("%", "").Replace("*", "")))
            {
                // Quotes become a full-width quote, and % and * are removed, so the typed text
                // cannot end the string literal or add wildcards to the filter expression.
                DataRow[] drs = dsGP.Tables[0].Select(" ProductName LIKE '%" + txtKey.Text.ToUpper().Replace("'", "‘").Replace("%", "").Replace("*", "") + "%'");
                if (drs.Length > 0)
                {
                    comboBox1.Items.Clear();
                    foreach (DataRow dr in drs)
                    {
                        ComBoxItem item = new ComBoxItem();
                        item.Value = dr["ProductID"].ToString() + "|" + dr["SupplierProductID"].ToString();
                        item.Text = dr["ProductName"].ToString();
                        comboBox1.Items.Add(item);
                    }
                    // The placeholder is re-added first, and selecting it raises the product
                    // handler, which resets the dependent controls.
                    comboBox1.Items.Insert(0, new ComBoxItem("-1", "--请选择--"));
                    comboBox1.SelectedIndex = 0;
                }
                else
                {
                    MessageBox.Show("没有找到您要搜索的游戏名称!", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                comboBox1.Items.Clear();
                BindProduct();
            }
        }
        #endregion

        #region
        /// <summary>
        /// When voice is on, each digit key, top row or numpad, plays Sound/N.wav from a relative
        /// path. PlaySync blocks the UI until the clip ends, and any error such as a missing file
        /// is shown in a message box.
        /// </summary>
        private void txtAccount_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (chbVoice.Checked)
                {
                    if (e.KeyCode == Keys.D0 || e.KeyCode == Keys.NumPad0)
                    {
                        SoundPlayer p = new SoundPlayer();
                        p.SoundLocation = "Sound/0.wav";
                        p.PlaySync();
                    }
                    if (e.KeyCode == Keys.D1 || e.KeyCode == Keys.NumPad1)
                    {
                        SoundPlayer p = new SoundPlayer();
                        p.SoundLocation = "Sound/1.wav";
                        p.PlaySync();
                    }
                    if (e.KeyCode == Keys.D2 || e.KeyCode == Keys.NumPad2)
                    {
                        SoundPlayer p = new SoundPlayer();
                        p.SoundLocation = "Sound/2.wav";
                        p.PlaySync();
                    } 
                    if (e.KeyCode == Keys.D3 || e.KeyCode == Keys.NumPad3)
                    {
                        SoundPlayer p = new SoundPlayer();
                        p.SoundLocation = "Sound/3.wav";
                        p.PlaySync();
                    }
                    if (e.KeyCode == Keys.D4 || e.KeyCode == Keys.NumPad4)
                    {
                        SoundPlayer p = new SoundPlayer();
                        p.SoundLocation = "Sound/4.wav";
                        p.PlaySync();
                    }
                    if (e.KeyCode == Keys.D5 || e.KeyCode == Keys.NumPad5)
                    {
                        SoundPlayer p = new SoundPlayer();
                        p.SoundLocation = "Sound/5.wav";
                        p.PlaySync();
                    }
                    if (e.KeyCode == Keys.D6 || e.KeyCode == Keys.NumPad6)
                    {
                        SoundPlayer p = new SoundPlayer();
                        p.SoundLocation = "Sound/6.wav";
                        p.PlaySync();
                    }
                    if (e.KeyCode == Keys.D7 || e.KeyCode == Keys.NumPad7)
                    {
                        SoundPlayer p = new SoundPlayer();
                        p.SoundLocation = "Sound/7.wav";
                        p.PlaySync();
                    }
                    if (e.KeyCode == Keys.D8 || e.KeyCode == Keys.NumPad8)
                    {
                        SoundPlayer p = new SoundPlayer();
                        p.SoundLocation = "Sound/8.wav";
                        p.PlaySync();
                    }
                    if (e.KeyCode == Keys.D9 || e.KeyCode == Keys.NumPad9)
                    {
                        SoundPlayer p = new SoundPlayer();
                        p.SoundLocation = "Sound/9.wav";
                        p.PlaySync();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }

        #endregion

        #region 窗体设计
        /// <summary>
        /// Designer container; Dispose releases it along with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit dispose, not during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out the controls and wires Load, comboBox1/comboBox2
        /// SelectedIndexChanged, txtBuyCount Leave, txtAccount KeyUp and both button clicks.
        /// comboBox2 and comboBox3 start disabled, lblLine, lblMinUnit and label17 are hidden state
        /// holders, and textBox1 masks the password.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.chbIsShwowPrice = new System.Windows.Forms.CheckBox();
            this.chbVoice = new System.Windows.Forms.CheckBox();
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
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.chbIsShwowPrice);
            this.panel1.Controls.Add(this.chbVoice);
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
            // chbIsShwowPrice
            // 
            this.chbIsShwowPrice.AutoSize = true;
            this.chbIsShwowPrice.Font = new System.Drawing.Font("宋体", 9F);
            this.chbIsShwowPrice.Location = new System.Drawing.Point(127, 340);
            this.chbIsShwowPrice.Name = "chbIsShwowPrice";
            this.chbIsShwowPrice.Size = new System.Drawing.Size(72, 16);
            this.chbIsShwowPrice.TabIndex = 44;
            this.chbIsShwowPrice.Text = "显示进价";
            this.chbIsShwowPrice.UseVisualStyleBackColor = true;
            // 
            // chbVoice
            // 
            this.chbVoice.AutoSize = true;
            this.chbVoice.Font = new System.Drawing.Font("宋体", 9F);
            this.chbVoice.Location = new System.Drawing.Point(555, 157);
            this.chbVoice.Name = "chbVoice";
            this.chbVoice.Size = new System.Drawing.Size(72, 16);
            this.chbVoice.TabIndex = 42;
            this.chbVoice.Text = "语音报号";
            this.chbVoice.UseVisualStyleBackColor = true;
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
            this.label16.Location = new System.Drawing.Point(266, 341);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(0, 12);
            this.label16.TabIndex = 7;
            this.label16.Visible = false;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(207, 341);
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
            this.txtAccount.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtAccount_KeyUp);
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
            // frmQQGameOrder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(946, 603);
            this.Controls.Add(this.panel1);
            this.Name = "frmQQGameOrder";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "腾讯充值";
            this.Load += new System.EventHandler(this.frmQQGameOrder_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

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
        /// Hidden; holds MinUnit for the multiple check in txtBuyCount_Leave.
        /// </summary>
        private System.Windows.Forms.Label lblMinUnit;
        private System.Windows.Forms.ComboBox comboBox3;
        private System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// Hidden; holds the supplier ID that comboBox2's handler and btnSub_Click branch on.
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
        /// <summary>
        /// Payment password input; its text is hashed into the Sign value and never sent directly.
        /// </summary>
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Button btnSub;
        private System.Windows.Forms.Label label13;
        /// <summary>
        /// Sale price, pre-filled as Par × count and sent as UserPrice and inside the signature.
        /// </summary>
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Label label14;
        /// <summary>
        /// Cost total; shown together with label15 only when chbIsShwowPrice is checked.
        /// </summary>
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.TextBox txtKey;
        private System.Windows.Forms.CheckBox chbVoice;
        private System.Windows.Forms.CheckBox chbIsShwowPrice;
        #endregion
    }
}
