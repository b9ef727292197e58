/*
 * Drives a shop-binding authorization in an embedded browser. On load it reads the line setting
 * from login.ini, splits the launch argument into the shared StringPlus fields and opens the
 * authorization container page. When a page whose URL contains /Index.aspx finishes loading, the
 * handler parses the nick, session key and a Base64 payload from the URL, checks the nick against
 * the requested account and asks the service whether the shop is already bound. It then verifies
 * the session, builds key=value request strings and adds or edits the binding, or saves the grant,
 * reporting the outcome in a message box.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;

using Common;
using System.Diagnostics;
using System.Text.RegularExpressions;
using System.Web;
using Oauth.TBData;
using Common.DEncrypt;
using ZentaZa;

namespace Oauth
{
    public partial class frmTaoOauth : Form
    {
        string tb_account = string.Empty;
        string pay_pwd = string.Empty;
        public frmTaoOauth()
        {
            InitializeComponent();
            webBrowser1.ScrollBarsEnabled = false;
        }

        public  frmTaoOauth(string _tb_account,string _pay_pwd)
        {
            tb_account = _tb_account;
            pay_pwd = _pay_pwd;
            InitializeComponent();
            webBrowser1.ScrollBarsEnabled = false;
        }



        private void webBrowser1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // DocumentCompleted fires for each page and frame the browser loads; only a URL
            // containing /Index.aspx is parsed, and it is expected to end in
            // =nick|sessionKey|payload.
            if (webBrowser1.Url.ToString().IndexOf("/Index.aspx") != -1)
            {
                try
                {
                    string url = webBrowser1.Url.ToString();
                    // Takes the text between the first and second '='. Any '=' inside the value,
                    // such as Base64 padding, is cut off here, and DecodeBase64 re-adds padding
                    // from the length. A URL with no '=' throws and ends in the 1001 handler
                    // below.
                    string param = url.Split('=')[1];
                    Util.Nick = param.Split('|')[0];
                    Util.Session_Key = param.Split('|')[1];

                    // Set by any branch that has already reported the outcome, so the check after
                    // the service call returns instead of going on.
                    bool is_close = false;

                    //判断输入的账户和授权账户是否一致
                    if (Util.Nick != StringPlus.TB_Account)
                    {
                        // Removing a newly built delegate works because delegates compare by
                        // target and method; once detached, further DocumentCompleted events no
                        // longer run this code before Application.Exit closes the form.
                        this.Hide();
                        MessageBox.Show("要绑定的帐号和授权帐号不一致，请重新输入！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        webBrowser1.DocumentCompleted -= new WebBrowserDocumentCompletedEventHandler(webBrowser1_DocumentCompleted);
                        is_close = true;
                        // Application.Exit does not end this method, so this return, or is_close
                        // further down, is what stops the remaining steps.
                        Application.Exit();
                        return;
                    }

                    // The request is a key=value list joined by '&', turned by
                    // StringPlus.SetDataTable into a DataTable and wrapped in a DataSet for the
                    // service call.
                    StringBuilder sbPlant = new StringBuilder();

                    sbPlant.AppendFormat("UserID={0}", StringPlus.UserID).Append("&");
                    sbPlant.AppendFormat("UserName={0}", StringPlus.UserName).Append("&");
                    sbPlant.AppendFormat("Mac={0}", StringPlus.Mac).Append("&");
                    sbPlant.AppendFormat("Token={0}", StringPlus.Token).Append("&");
                    sbPlant.AppendFormat("SessionID={0}", StringPlus.SessionID).Append("&");
                    sbPlant.AppendFormat("PlantID={0}", StringPlus.PlantID).Append("&");
                    sbPlant.AppendFormat("AccountName={0}", Util.Nick).Append("&");
                    sbPlant.AppendFormat("ShopType={0}", "0");

                    DataTable dtPlant = StringPlus.SetDataTable(sbPlant.ToString());
                    DataSet dsPlant = new DataSet();
                    dsPlant.Tables.Add(dtPlant);

                    //添加店铺的时候先判断此店铺是否已经添加
                    try
                    {
                        string resultPlant = StringPlus.ServiceManage.ExistBindShop(dsPlant);
                        // ExistBindShop answers with a code: 0000 means the account is already
                        // bound, 1004 or 1005 are reported as an account mismatch, and any other
                        // code lets the binding go on.
                        if (resultPlant == "0000")
                        {
                            this.Hide();
                            MessageBox.Show("该账户已被绑定，请绑定其他账户！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            webBrowser1.DocumentCompleted -= new WebBrowserDocumentCompletedEventHandler(webBrowser1_DocumentCompleted);
                            is_close = true;
                            Application.Exit();
                        }
                        else
                        {
                            if (resultPlant == "1004" || resultPlant == "1005")
                            {
                                this.Hide();
                                MessageBox.Show("要绑定的帐号和授权帐号不一致，请重新输入(0527)！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                webBrowser1.DocumentCompleted -= new WebBrowserDocumentCompletedEventHandler(webBrowser1_DocumentCompleted);
                                is_close = true;
                                Application.Exit();
                            }
                        }
                    }
                    catch (Exception)
                    {
                        // On this path the form is neither hidden nor closed; is_close only skips
                        // the rest of the handler.
                        MessageBox.Show("线路繁忙，请更换线路稍后重试!", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        is_close = true;
                    }

                    if (is_close)
                    {
                        return;
                    }

                    string expires_in = "";
                    string visitor_id = "";
                    string re_expires_in = "";

                    // Same first segment as Util.Nick.
                    string visitor_nick = param.Split('|')[0];

                    Globals.WriteLog(Util.Nick);
                    // The third '|' segment is Base64 text in the GBK code page; decoded, it is an
                    // '&'-joined list of key=value pairs.
                    string decode_code = DecodeBase64("gbk", param.Split('|')[2]);

                    if (decode_code.IndexOf("refresh_token") >= 0)
                    {
                        // Values are read by position, as the text after the first '=': pair 0
                        // gives expires_in, pair 4 re_expires_in and pair 7 visitor_id, so a pair
                        // "x=86400" yields "86400". A payload with fewer than eight pairs throws
                        // and ends in error 1001.
                        expires_in = decode_code.Split('&')[0].Split('=')[1];
                        visitor_id = decode_code.Split('&')[7].Split('=')[1];
                        re_expires_in = decode_code.Split('&')[4].Split('=')[1];
                        string strRefreshToken = "refresh_token=(.*?)&";

                        // The refresh token is matched by name; the lazy group stops at the next
                        // '&', so a token in the last pair, with no '&' after it, does not match
                        // and gives an empty string.
                        Util.refresh_token = Regex.Match(decode_code, strRefreshToken, RegexOptions.IgnoreCase | RegexOptions.Multiline).Groups[1].Value;
                    }
                    TaoBaoAPIData taoBaoAPIData = new TaoBaoAPIData();

                    // Util.refresh_token is only assigned above when the payload contains
                    // refresh_token, so otherwise the value it already held decides this test.
                    if (Util.Session_Key != null && Util.Session_Key.Length > 0 && Util.refresh_token.Length > 0)
                    {

                        // The session key is checked through TaoBaoAPIData before anything is
                        // stored; false shows a message and exits.
                        if (!taoBaoAPIData.VerifyTaoAccount(Util.Session_Key))
                        {
                            MessageBox.Show("授权失败，请稍后再试！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            Application.Exit();
                            return;
                        }


                        if (StringPlus.ServiceManage == null)
                        {
                            StringPlus.ServiceManage = StringPlus.ServiceManageInit;
                        }
                        //MD5加密支付密码
                        string strPwd = Common.DEncrypt.DEncrypt.MD5Encoding(StringPlus.Pay_Pwd, "SIGN_KEY_PLACEHOLDER");
                        // The Sign digest covers Token + Mac + TB_Account + SessionID + the hashed
                        // pay password, concatenated in that order under the same sign key, so
                        // reordering or changing any field changes the Sign value sent below.
                        string md5_str = Common.DEncrypt.DEncrypt.MD5Encoding(StringPlus.Token + StringPlus.Mac + StringPlus.TB_Account + StringPlus.SessionID + strPwd, "SIGN_KEY_PLACEHOLDER");
                       
                        // This request goes only to SaveUserOauth on the ActionType "2" path; it
                        // carries the hashed pay password but no Sign field.
                        StringBuilder sb = new StringBuilder();

                        sb.AppendFormat("UserID={0}", StringPlus.UserID).Append("&");
                        sb.AppendFormat("UserName={0}", StringPlus.UserName).Append("&");
                        sb.AppendFormat("Mac={0}", StringPlus.Mac).Append("&");
                        sb.AppendFormat("PayPwd={0}", strPwd).Append("&");
                        sb.AppendFormat("PlantID={0}", StringPlus.PlantID).Append("&");
                        sb.AppendFormat("TBAccount={0}", StringPlus.TB_Account).Append("&");
                        sb.AppendFormat("VisitorNick={0}", visitor_nick).Append("&");
                        sb.AppendFormat("VisitorId={0}", visitor_id).Append("&");
                        sb.AppendFormat("ExpiresIn={0}", expires_in).Append("&");
                        sb.AppendFormat("RefreshToken={0}", Util.refresh_token).Append("&");
                        sb.AppendFormat("SessionKey={0}", Util.Session_Key).Append("&");
                        sb.AppendFormat("ReExpiresIn={0}", re_expires_in);

                        DataTable dt = StringPlus.SetDataTable(sb.ToString());
                        DataSet ds = new DataSet();
                        ds.Tables.Add(dt);

                        try
                        {
                            // ActionType from the launch argument picks the path: "0" adds a
                            // binding, "2" saves the grant through TaoBaoAPIData, and any other
                            // value edits the binding with that value also sent as ID.
                            if (StringPlus.ActionType != "2")
                            {
                                string result = "";
                                StringBuilder sbPlant1 = new StringBuilder();

                                sbPlant1.AppendFormat("UserID={0}", StringPlus.UserID).Append("&");
                                sbPlant1.AppendFormat("UserName={0}", StringPlus.UserName).Append("&");
                                sbPlant1.AppendFormat("Mac={0}", StringPlus.Mac).Append("&");
                                sbPlant1.AppendFormat("Token={0}", StringPlus.Token).Append("&");
                                sbPlant1.AppendFormat("SessionID={0}", StringPlus.SessionID).Append("&");
                                sbPlant1.AppendFormat("PlantID={0}", StringPlus.PlantID).Append("&");
                                sbPlant1.AppendFormat("AccountName={0}", StringPlus.TB_Account).Append("&");
                                sbPlant1.AppendFormat("ShopType={0}", "0").Append("&");
                                sbPlant1.AppendFormat("VisitorNick={0}", Util.Nick).Append("&");
                                sbPlant1.AppendFormat("VisitorId={0}", visitor_id).Append("&");
                                sbPlant1.AppendFormat("ExpiresIn={0}", expires_in).Append("&");
                                sbPlant1.AppendFormat("RefreshToken={0}", Util.refresh_token).Append("&");
                                sbPlant1.AppendFormat("SessionKey={0}", Util.Session_Key).Append("&");
                                sbPlant1.AppendFormat("ReExpiresIn={0}", re_expires_in).Append("&");
                                sbPlant1.AppendFormat("TBAccount={0}", StringPlus.TB_Account).Append("&");
                                if (StringPlus.ActionType != "0")
                                {
                                    sbPlant1.AppendFormat("ID={0}", StringPlus.ActionType).Append("&");
                                }
                                // Sign is appended last, after the optional ID pair.
                                sbPlant1.AppendFormat("Sign={0}", md5_str);

                                DataTable dtPlant1 = StringPlus.SetDataTable(sbPlant1.ToString());
                                DataSet dsPlant1 = new DataSet();
                                dsPlant1.Tables.Add(dtPlant1);

                                try
                                {
                                    if (StringPlus.ServiceManage == null)
                                    {
                                        StringPlus.ServiceManage = StringPlus.ServiceManageInit;
                                    }

                                    if (StringPlus.ActionType == "0")
                                    {
                                        result = StringPlus.ServiceManage.addBindShop(dsPlant1);
                                    }
                                    else
                                    {
                                        result = StringPlus.ServiceManage.EditBindShop(dsPlant1);
                                    }

                                    // The reply is code|message. On 1000 nothing is rolled back;
                                    // any other code calls DeleteUserOauth for this user and nick
                                    // before showing the message. A reply without '|' throws at
                                    // resultArray[1] and lands in the catch, which also deletes
                                    // the authorization.
                                    string[] resultArray = result.Split('|');
                                    if (resultArray[0] == "1000")
                                    {
                                        this.Hide();
                                        MessageBox.Show( resultArray[1]);
                                        Application.Exit();
                                    }
                                    else
                                    {
                                        this.Hide();
                                        taoBaoAPIData.DeleteUserOauth(StringPlus.UserID.ToString(), Util.Nick);
                                        MessageBox.Show(resultArray[1]);
                                        Application.Exit();
                                    }
                                }
                                catch (Exception ex2)
                                {
                                    this.Hide();
                                    taoBaoAPIData.DeleteUserOauth(StringPlus.UserID.ToString(), Util.Nick);
                                    Globals.WriteLog(ex2.Message + ex2.StackTrace);
                                    MessageBox.Show("店铺信息保存异常，请稍候再试!", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    Application.Exit();
                                }
                            }
                            else
                            {
                                // SaveUserOauth reports whether the grant was stored; both
                                // outcomes hide the form, show a message and exit.
                                bool bl = taoBaoAPIData.SaveUserOauth(ds);
                                if (!bl)
                                {
                                    this.Hide();
                                    MessageBox.Show("授权绑定失败", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    Application.Exit();
                                }
                                else
                                {
                                    this.Hide();
                                    MessageBox.Show("授权成功！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    Application.Exit();
                                }
                            }
                        }
                        catch (Exception ex1)
                        {
                            // Catches failures on the SaveUserOauth path and while building the
                            // add or edit request; the add and edit calls have their own catch
                            // above.
                            this.Hide();
                            Globals.WriteLog(ex1.Message + ex1.StackTrace);
                            MessageBox.Show("线路繁忙，请更换线路稍后重试!", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            Application.Exit();
                        }
                    }
                    else
                    {
                        // Reached when the session key or the refresh token is empty.
                        MessageBox.Show("授权失败(1002)，请重新操作！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Application.Exit();
                    }
                }
                catch (Exception ex)
                {
                    // Parsing failures end here as error 1001, such as too few '=', '|' or '&'
                    // parts or invalid Base64.
                    this.Hide();
                    Globals.WriteLog(ex.ToString());
                    MessageBox.Show("授权失败(1001)，请重新操作！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Application.Exit();
                }

            }
        }


        #region Base64解密
        private string DecodeBase64(string code_type, string code)
        {
            // Pads by the remainder: a 22-character input gets "==" to reach 24 and a 23-character
            // one gets "=". A 21-character input also gets "=", which gives 22, still not a
            // multiple of four, so FromBase64String throws.
            int mod4 = code.Length % 4;
            bool flagCode = code.Length % 4 == 0;
            if (!flagCode)
            {
                if (mod4 % 2 == 0)
                {
                    code += "==";
                }
                else
                {
                    code += "=";
                }
            }

            Globals.WriteLog(code.Length.ToString());
            string decode = "";
            byte[] bytes = Convert.FromBase64String(code);
            // Only the code-page lookup is guarded: invalid Base64 throws to the caller, while an
            // unknown encoding name returns the padded Base64 text itself.
            try
            {
                decode = Encoding.GetEncoding(code_type).GetString(bytes);
            }
            catch
            {
                decode = code;
            }

            return decode;
        }

        #endregion



        private void frmTaoOauth_Load(object sender, EventArgs e)
        {
            // login.ini is read from the executable's folder. Line "0" or "1" sets Util.Lines to
            // that number; any other text sets -1 and keeps the raw value in Util.LineText.
            Common.INIFile.path = Application.StartupPath + "/login.ini";
            string Line = Common.INIFile.IniReadValue("config", "Line");
            string Version = Common.INIFile.IniReadValue("config", "Version");

            if (Line == "0")
            {
                Util.Lines = 0;
            }
            else if (Line == "1")
            {
                Util.Lines = 1;
            }
            else
            {
                Util.Lines = -1;
                Util.LineText = Line;
            }

            if (StringPlus.ServiceManage == null)
            {
                StringPlus.ServiceManage = StringPlus.ServiceManageInit;
            }
            // The launch argument needs at least nine '|'-separated fields in this order: user ID,
            // user name, MAC, token, session ID, plant ID, account, pay password, action type.
            // Fewer fields make the indexing throw.
            string[] strArr = StringPlus.param.Split('|');

            StringPlus.UserID = strArr[0];
            StringPlus.UserName = strArr[1];
            StringPlus.Mac = strArr[2];
            StringPlus.Token = strArr[3];
            StringPlus.SessionID = strArr[4];
            StringPlus.PlantID = strArr[5];
            StringPlus.TB_Account = strArr[6];
            StringPlus.Pay_Pwd = strArr[7];
            StringPlus.ActionType =strArr[8];
            // Navigation starts only after the StringPlus fields are filled, because the
            // DocumentCompleted handler reads them.
            webBrowser1.Url = new Uri("http://container.api.taobao.com/container?appkey=" + Util.System_App_Key);
        }




    }
}
