extern alias oauth;
using System;
using System.Data;
using System.Reflection;
using System.Text;
using Xunit;
using OauthPlus = oauth::Common.StringPlus;
using MD5Sign = oauth::Common.DEncrypt.DEncrypt;

namespace ZentaZa.Tests
{
    /// <summary>The Oauth program: its start from the argument, and the binding calls its page handler makes.</summary>
    public class OauthTests
    {
        /// <summary>Logs in through frmLogin and starts frmTaoOauth with the argument the desk hands it.</summary>
        static void Start(string shop, string actionType)
        {
            Ui.LoginDemo();
            OauthPlus.param = string.Join("|", Common.StringPlus.UserID, Common.StringPlus.UserName, Common.StringPlus.Mac == "" ? "AABBCCDDEEFF" : Common.StringPlus.Mac,
                Common.StringPlus.Token, Common.StringPlus.SessionID, Common.StringPlus.PlantID, shop, "888888", actionType);
            OauthPlus.ServiceManage = null;
            var form = new oauth::Oauth.frmTaoOauth();
            form.Show();
            form.GetType().GetMethod("frmTaoOauth_Load", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty });
            form.Close();
        }

        static DataSet Table(StringBuilder sb)
        {
            var ds = new DataSet();
            ds.Tables.Add(OauthPlus.SetDataTable(sb.ToString()));
            return ds;
        }

        static StringBuilder Session()
        {
            var sb = new StringBuilder();
            sb.AppendFormat("UserID={0}", OauthPlus.UserID).Append("&");
            sb.AppendFormat("UserName={0}", OauthPlus.UserName).Append("&");
            sb.AppendFormat("Mac={0}", OauthPlus.Mac).Append("&");
            sb.AppendFormat("Token={0}", OauthPlus.Token).Append("&");
            sb.AppendFormat("SessionID={0}", OauthPlus.SessionID).Append("&");
            sb.AppendFormat("PlantID={0}", OauthPlus.PlantID).Append("&");
            return sb;
        }

        /// <summary>ExistBindShop's request, as webBrowser1_DocumentCompleted builds it.</summary>
        static string Exist(string nick)
        {
            var sb = Session();
            sb.AppendFormat("AccountName={0}", nick).Append("&");
            sb.AppendFormat("ShopType={0}", "0");
            return OauthPlus.ServiceManage.ExistBindShop(Table(sb));
        }

        /// <summary>addBindShop / EditBindShop's request, as the handler builds it.</summary>
        static string Bind(string nick, string payPwd)
        {
            string strPwd = MD5Sign.MD5Encoding(payPwd, "SIGN_KEY_PLACEHOLDER");
            string md5_str = MD5Sign.MD5Encoding(OauthPlus.Token + OauthPlus.Mac + OauthPlus.TB_Account + OauthPlus.SessionID + strPwd, "SIGN_KEY_PLACEHOLDER");
            var sb = Session();
            sb.AppendFormat("AccountName={0}", OauthPlus.TB_Account).Append("&");
            sb.AppendFormat("ShopType={0}", "0").Append("&");
            sb.AppendFormat("VisitorNick={0}", nick).Append("&");
            sb.AppendFormat("SessionKey={0}", "6102a").Append("&");
            sb.AppendFormat("TBAccount={0}", OauthPlus.TB_Account).Append("&");
            if (OauthPlus.ActionType != "0")
            {
                sb.AppendFormat("ID={0}", OauthPlus.ActionType).Append("&");
            }
            sb.AppendFormat("Sign={0}", md5_str);
            return OauthPlus.ActionType == "0" ? OauthPlus.ServiceManage.addBindShop(Table(sb)) : OauthPlus.ServiceManage.EditBindShop(Table(sb));
        }

        [Fact]
        public void StartFillsEverySessionFieldFromTheArgument()
        {
            Ui.Run(() =>
            {
                Start("shop-a", "0");
                Assert.Equal(Common.StringPlus.UserID, OauthPlus.UserID);
                Assert.Equal("demo", OauthPlus.UserName);
                Assert.Equal(Common.StringPlus.Token, OauthPlus.Token);
                Assert.Equal(Common.StringPlus.SessionID, OauthPlus.SessionID);
                Assert.Equal("1", OauthPlus.PlantID);
                Assert.Equal("shop-a", OauthPlus.TB_Account);
                Assert.Equal("888888", OauthPlus.Pay_Pwd);
                Assert.Equal("0", OauthPlus.ActionType);
                Assert.NotNull(OauthPlus.ServiceManage);
            });
        }

        [Fact]
        public void ShopIsBoundOnceRefusedAgainAndEdited()
        {
            Ui.Run(() =>
            {
                string shop = "shop" + Guid.NewGuid().ToString("N").Substring(0, 6);
                Start(shop, "0");
                Assert.Equal("1001", Exist(shop));
                Assert.Equal("1004", Exist(""));
                Assert.Equal("1002|支付密码错误", Bind(shop, "000000"));
                Assert.Equal("1000|店铺绑定成功", Bind(shop, "888888"));
                Assert.Equal("0000", Exist(shop));
                Assert.Equal("1003|该店铺已被绑定", Bind(shop, "888888"));

                // The stand-in numbers each user's shops from 1, and only this test binds one.
                Start(shop + "x", "99999");
                Assert.Equal("1004|店铺不存在", Bind(shop + "x", "888888"));
                Start(shop + "x", "1");
                Assert.Equal("1000|店铺授权更新成功", Bind(shop + "x", "888888"));
                Assert.Equal("1001", Exist(shop));
                Assert.Equal("0000", Exist(shop + "x"));
            });
        }

        [Fact]
        public void AuthorizationIsVerifiedSavedAndDeleted()
        {
            Ui.Run(() =>
            {
                Start("shop-b", "2");
                var api = new oauth::Oauth.TBData.TaoBaoAPIData();
                Assert.True(api.VerifyTaoAccount("6102a"));
                Assert.False(api.VerifyTaoAccount(""));
                var sb = new StringBuilder();
                sb.AppendFormat("UserID={0}", OauthPlus.UserID).Append("&");
                sb.AppendFormat("UserName={0}", OauthPlus.UserName).Append("&");
                sb.AppendFormat("Mac={0}", OauthPlus.Mac).Append("&");
                sb.AppendFormat("PayPwd={0}", MD5Sign.MD5Encoding(OauthPlus.Pay_Pwd, "SIGN_KEY_PLACEHOLDER")).Append("&");
                sb.AppendFormat("PlantID={0}", OauthPlus.PlantID).Append("&");
                sb.AppendFormat("TBAccount={0}", OauthPlus.TB_Account).Append("&");
                sb.AppendFormat("VisitorNick={0}", "shop-b").Append("&");
                sb.AppendFormat("SessionKey={0}", "6102a");
                Assert.True(api.SaveUserOauth(Table(sb)));
                Assert.True(api.DeleteUserOauth(OauthPlus.UserID, "shop-b"));
                Assert.False(api.DeleteUserOauth(OauthPlus.UserID, "shop-b"));
            });
        }
    }
}
