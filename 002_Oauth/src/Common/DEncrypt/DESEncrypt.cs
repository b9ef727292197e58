using System;
using System.IO;
using System.Text;
using System.Security.Cryptography;

namespace Common.DEncrypt {
	/// <summary>
	/// DESEncrypt 的摘要说明。
	/// </summary>
    public class DESEncrypt {
        public DESEncrypt() {
        }

        public static string Encrypt(string Text) {
              return Encrypt(Text,"KEY_PLACEHOLDER");
        }

        public static string Encrypt(string Text, string sKey) {
            Aes des = Aes.Create();
            byte[] inputByteArray = Encoding.Default.GetBytes(Text);
            // AES-256 with a key stretched from sKey over a fresh salt, and a fresh IV; salt and IV lead the output.
            Rfc2898DeriveBytes kdf = new Rfc2898DeriveBytes(sKey, 16, 10000);
            des.Key = kdf.GetBytes(32);
            des.GenerateIV();

            MemoryStream ms = new MemoryStream();
            ms.Write(kdf.Salt, 0, 16);
            ms.Write(des.IV, 0, 16);
            CryptoStream cs = new CryptoStream(ms, des.CreateEncryptor(), CryptoStreamMode.Write);
            cs.Write(inputByteArray, 0, inputByteArray.Length);
            cs.FlushFinalBlock();
            StringBuilder ret = new StringBuilder();
            foreach (byte b in ms.ToArray()) {
                ret.AppendFormat("{0:X2}", b);
            }
            return ret.ToString();
        }
        public static string Decrypt(string Text) {
            return Decrypt(Text, "KEY_PLACEHOLDER");

        }

        public static string Decrypt(string Text, string sKey) {
            Aes des = Aes.Create();
            int len;
            len = Text.Length / 2;
            byte[] inputByteArray = new byte[len];
            int x, i;
            for (x = 0; x < len; x++) {
                i = Convert.ToInt32(Text.Substring(x * 2, 2), 16);
                inputByteArray[x] = (byte)i;
            }

            byte[] salt = new byte[16];
            byte[] iv = new byte[16];
            Array.Copy(inputByteArray, 0, salt, 0, 16);
            Array.Copy(inputByteArray, 16, iv, 0, 16);
            des.Key = new Rfc2898DeriveBytes(sKey, salt, 10000).GetBytes(32);
            des.IV = iv;

            MemoryStream ms = new MemoryStream();
            CryptoStream cs = new CryptoStream(ms, des.CreateDecryptor(), CryptoStreamMode.Write);
            cs.Write(inputByteArray, 32, inputByteArray.Length - 32);
            cs.FlushFinalBlock();
            return System.Text.Encoding.Default.GetString(ms.ToArray());
        }
    }
}
