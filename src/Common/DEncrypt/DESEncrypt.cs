/*
 * Turns strings into uppercase hex ciphertext and back, using DEncrypt's byte-level cipher
 * underneath. Plaintext goes through the system default code page and the key through UTF-8, so
 * Decrypt needs the same key and the same default code page that Encrypt saw.
 */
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
            byte[] inputByteArray = Encoding.Default.GetBytes(Text);
            // The cipher is DEncrypt's (AES, salted and stretched key, fresh IV); this class writes it as hex.
            byte[] encrypted = DEncrypt.Encrypt(inputByteArray, Encoding.UTF8.GetBytes(sKey));
            StringBuilder ret = new StringBuilder();
            foreach (byte b in encrypted) {
                ret.AppendFormat("{0:X2}", b);
            }
            return ret.ToString();
        }
        public static string Decrypt(string Text) {
            return Decrypt(Text, "KEY_PLACEHOLDER");

        }

        public static string Decrypt(string Text, string sKey) {
            int len;
            // Each byte took two hex digits, so the length halves; an odd trailing digit is
            // dropped, e.g. 65 characters give 32 bytes read from the first 64.
            len = Text.Length / 2;
            byte[] inputByteArray = new byte[len];
            int x, i;
            for (x = 0; x < len; x++) {
                i = Convert.ToInt32(Text.Substring(x * 2, 2), 16);
                inputByteArray[x] = (byte)i;
            }

            return System.Text.Encoding.Default.GetString(DEncrypt.Decrypt(inputByteArray, Encoding.UTF8.GetBytes(sKey)));
        }
    }
}
