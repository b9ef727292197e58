/*
 * Checks how the login form fills the shared session fields in StringPlus. A wrong password shows
 * the form's error and leaves the token empty; the right one fills user, token, session and plant.
 */
using Common;
using Xunit;

namespace ZentaZa.Tests
{
    public class LoginTests
    {
        [Fact]
        public void GoodLoginFillsTheSessionAndWrongPasswordDoesNot()
        {
            Ui.Run(() =>
            {
                // The token is cleared first, so a login from an earlier test cannot satisfy the
                // empty-token check.
                StringPlus.Token = "";
                Assert.False(Ui.Login("demo", "wrong"));
                Assert.Equal("用户名或密码错误", Ui.Messages[0]);
                Assert.Equal("", StringPlus.Token);

                Assert.True(Ui.Login("demo", "123456"));
                Assert.Equal("10001", StringPlus.UserID);
                Assert.Equal("demo", StringPlus.UserName);
                Assert.NotEqual("", StringPlus.Token);
                Assert.NotEqual("", StringPlus.SessionID);
                Assert.Equal("1", StringPlus.PlantID);
            });
        }
    }
}
