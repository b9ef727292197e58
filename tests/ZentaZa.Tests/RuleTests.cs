/*
 * Tests helpers outside the forms, called directly without the Ui thread. They cover query string
 * to DataTable, full-width to half-width text, number parsing with fallbacks, INI read and write,
 * the encryption and MD5 helpers, and how trade maps status, type and account.
 */
using System;
using System.IO;
using System.Reflection;
using Common;
using Common.DEncrypt;
using ZentaZa;
using Xunit;

namespace ZentaZa.Tests
{
    public class RuleTests
    {
        [Fact]
        public void SetDataTableMakesOneRowWithTheKeysAsColumns()
        {
            // Only the first '=' splits a pair, so Token keeps "a=b", and a key with nothing after
            // '=' yields an empty string.
            var table = StringPlus.SetDataTable("UserID=7&Token=a=b&Empty=");
            Assert.Single(table.Rows);
            Assert.Equal(new[] { "UserID", "Token", "Empty" }, new[] { table.Columns[0].ColumnName, table.Columns[1].ColumnName, table.Columns[2].ColumnName });
            Assert.Equal("a=b", table.Rows[0]["Token"]);
            Assert.Equal("", table.Rows[0]["Empty"]);
        }

        [Fact]
        public void ToDBCTurnsFullWidthIntoHalfWidth()
        {
            // Full-width digits, the ideographic space U+3000, the full-width comma and the
            // full-width letter each turn into their ASCII form.
            Assert.Equal("138 0013,A", Globals.ToDBC("１３８\u30000013，Ａ"));
        }

        [Fact]
        public void SafeParsersFallBackToTheDefault()
        {
            Assert.Equal(12.5m, Globals.SafeDecimal("12.5", -1));
            // A trailing non-digit makes the parse fail and returns the default; SafeInt likewise
            // rejects a decimal string.
            Assert.Equal(-1m, Globals.SafeDecimal("12元", -1));
            Assert.Equal(30, Globals.SafeInt("30", 0));
            Assert.Equal(0, Globals.SafeInt("3.5", 0));
        }

        [Fact]
        public void IniValueWrittenIsReadBackAndMissingIsEmpty()
        {
            // A new temp file per run keeps earlier values out, and the second write to Voice
            // replaces the first.
            INIFile.path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".ini");
            INIFile.IniWriteValue("OrderConfig", "Voice", "true");
            INIFile.IniWriteValue("config", "Line", "1");
            INIFile.IniWriteValue("OrderConfig", "Voice", "false");
            Assert.Equal("false", INIFile.IniReadValue("OrderConfig", "Voice"));
            Assert.Equal("1", INIFile.IniReadValue("config", "Line"));
            Assert.Equal("", INIFile.IniReadValue("OrderConfig", "ShwowPrice"));
            File.Delete(INIFile.path);
        }

        [Fact]
        public void EncryptionRoundTripsAndMd5UsesTheKey()
        {
            Assert.Equal("充值123", DEncrypt.Decrypt(DEncrypt.Encrypt("充值123")));
            Assert.Equal("abc", DEncrypt.Decrypt(DEncrypt.Encrypt("abc", "k1"), "k1"));
            Assert.Equal("abc", DESEncrypt.Decrypt(DESEncrypt.Encrypt("abc")));
            // Two encryptions of the same text differ, so ciphertexts cannot be compared directly
            // and only round trips are checked.
            Assert.NotEqual(DEncrypt.Encrypt("abcdefghabcdefgh"), DEncrypt.Encrypt("abcdefghabcdefgh"));
            Assert.NotEqual(DESEncrypt.Encrypt("abc"), DESEncrypt.Encrypt("abc"));
            // The MD5 helper returns 32 characters, changes with its second argument and is
            // repeatable for equal inputs.
            string signed = DEncrypt.MD5Encoding("888888", "SIGN_SALT_PLACEHOLDER");
            Assert.Equal(32, signed.Length);
            Assert.NotEqual(signed, DEncrypt.MD5Encoding("888888", "YOUR_SIGN_KEY"));
            Assert.Equal(signed, DEncrypt.MD5Encoding("888888", "SIGN_SALT_PLACEHOLDER"));
        }

        [Fact]
        public void TradeMapsStatusTypeAndAccount()
        {
            // From a "QQ:" address the account after the colon comes back lowercased; from the
            // other layout the value after "帐号:" comes back trimmed and lowercased. Unknown status
            // and type map to their fallback texts.
            var t = new trade { status = "WAIT_BUYER_PAY", type = "ec", receiver_address = "QQ:12345AB" };
            Assert.Equal("等待买家付款", t.Getstatus());
            Assert.Equal("直冲", t.Get_Type());
            Assert.Equal("12345ab", t.Get_ZhangHao());
            var u = new trade { status = "", type = "other", receiver_address = "所在区/服:电信一区\r\n帐号:Abc " };
            Assert.Equal("未知", u.Getstatus());
            Assert.Equal("获取失败!", u.Get_Type());
            Assert.Equal("abc", u.Get_ZhangHao());
        }
    }
}
