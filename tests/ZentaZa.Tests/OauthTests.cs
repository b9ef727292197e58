/*
 * Builds the pipe-separated start argument the Oauth program reads, then checks that the Load
 * handler of frmTaoOauth copies each field into that program's own StringPlus. The extern alias
 * keeps that Common.StringPlus apart from the desk program's class of the same name.
 */
extern alias oauth;
using System;
using System.Reflection;
using Xunit;
using OauthPlus = oauth::Common.StringPlus;

namespace ZentaZa.Tests
{
    /// <summary>The Oauth program: its start from the argument.</summary>
    public class OauthTests
    {
        /// <summary>Logs in through frmLogin and starts frmTaoOauth with the argument the desk hands it.</summary>
        static void Start(string shop, string actionType)
        {
            Ui.LoginDemo();
            // Field order is user ID, user name, MAC, token, session, plant, shop account, pay
            // password and action type; an empty MAC is replaced by a fixed value so that field is
            // never blank.
            OauthPlus.param = string.Join("|", Common.StringPlus.UserID, Common.StringPlus.UserName, Common.StringPlus.Mac == "" ? "AABBCCDDEEFF" : Common.StringPlus.Mac,
                Common.StringPlus.Token, Common.StringPlus.SessionID, Common.StringPlus.PlantID, shop, "888888", actionType);
            // ServiceManage is reset, so only this Load run can make the NotNull assertion pass.
            OauthPlus.ServiceManage = null;
            var form = new oauth::Oauth.frmTaoOauth();
            form.Show();
            form.GetType().GetMethod("frmTaoOauth_Load", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty });
            form.Close();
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
    }
}
