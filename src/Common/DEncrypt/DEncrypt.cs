/*
 * Offers symmetric encryption in layers: string overloads read keys through the default code page
 * and carry ciphertext as Base64, keyless overloads supply a fixed key, and every cipher overload
 * ends in Encrypt(byte[], byte[]) or Decrypt(byte[], byte[]), which do the AES work.
 * Decrypt(byte[], byte[]) reads back the layout Encrypt(byte[], byte[]) writes and derives the
 * same key from the stored salt. Separate MD5 helpers return a raw digest or lowercase hex text.
 */
using System;
using System.Text;
using System.Security.Cryptography;

namespace Common.DEncrypt
{
    public class DEncrypt
    {
        #region Constructor
        public DEncrypt() { }
        #endregion

        #region Encrypt method
        public static string Encrypt(string original)
        {
            return Encrypt(original, "KEY_PLACEHOLDER");
        }
        #endregion

        #region Decrypt method
        public static string Decrypt(string original)
        {
            return Decrypt(original, "KEY_PLACEHOLDER", Encoding.Default);
        }
        #endregion

        #region overloading Encrypt method
        public static string Encrypt(string original, string key)
        {
            byte[] buff = Encoding.Default.GetBytes(original);
            byte[] kb = Encoding.Default.GetBytes(key);
            return Convert.ToBase64String(Encrypt(buff, kb));
        }
        #endregion

        #region overloading Decrypt method
        public static string Decrypt(string original, string key)
        {
            return Decrypt(original, key, Encoding.Default);
        }
        #endregion

        #region overloading Decrypt method
        /// <summary>
        /// The encoding argument only decodes the plaintext; the key is still read with the default
        /// code page, so it yields the same key bytes Encrypt(string, string) used.
        /// </summary>
        public static string Decrypt(string encrypted, string key, Encoding encoding)
        {
            byte[] buff = Convert.FromBase64String(encrypted);
            byte[] kb = Encoding.Default.GetBytes(key);
            return encoding.GetString(Decrypt(buff, kb));
        }
        #endregion

        #region Decrypt method return byte[]
        public static byte[] Decrypt(byte[] encrypted)
        {
            byte[] key = Encoding.Default.GetBytes("KEY_PLACEHOLDER");
            return Decrypt(encrypted, key);

        }
        #endregion

        #region Encrypt method return byte[]
        public static byte[] Encrypt(byte[] original)
        {
            byte[] key = Encoding.Default.GetBytes("KEY_PLACEHOLDER");
            return Encrypt(original, key);
        }
        #endregion

        #region MD5 method
        /// <summary>
        /// Returns the raw 16-byte MD5 digest; none of the cipher methods here call it.
        /// </summary>
        public static byte[] MakeMD5(byte[] original)
        {
            MD5CryptoServiceProvider hashmd5 = new MD5CryptoServiceProvider();
            byte[] keyhash = hashmd5.ComputeHash(original);
            hashmd5 = null;
            return keyhash;
        }
        #endregion

        #region overloading Encrypt method
        public static byte[] Encrypt(byte[] original, byte[] key)
        {
            // AES-256 in CBC mode: the key is stretched from key over a fresh salt, the IV is fresh, and salt and IV lead the output.
            Aes aes = Aes.Create();
            byte[] salt = new byte[16];
            RandomNumberGenerator.Create().GetBytes(salt);
            aes.Key = new Rfc2898DeriveBytes(key, salt, 10000).GetBytes(32);
            aes.Mode = CipherMode.CBC;
            // The Aes default padding rounds the ciphertext up to whole 16-byte blocks, so 5
            // plaintext bytes give 16 and 16 give 32, and the result is then 48 or 64 bytes long.
            byte[] encrypted = aes.CreateEncryptor().TransformFinalBlock(original, 0, original.Length);
            byte[] result = new byte[32 + encrypted.Length];
            salt.CopyTo(result, 0);
            aes.IV.CopyTo(result, 16);
            encrypted.CopyTo(result, 32);
            return result;
        }

        #endregion

        #region overloading Decrypt method
        /// <summary>
        /// Bytes 0–15 are the salt and 16–31 the IV, so input shorter than 32 bytes makes
        /// Array.Copy throw. The key is rebuilt with the same salt, 10000 iterations and 32-byte
        /// length as Encrypt; a different password gives another key, and the decryptor then
        /// typically throws on the padding.
        /// </summary>
        public static byte[] Decrypt(byte[] encrypted, byte[] key)
        {
            Aes aes = Aes.Create();
            byte[] salt = new byte[16];
            byte[] iv = new byte[16];
            Array.Copy(encrypted, 0, salt, 0, 16);
            Array.Copy(encrypted, 16, iv, 0, 16);
            aes.Key = new Rfc2898DeriveBytes(key, salt, 10000).GetBytes(32);
            aes.Mode = CipherMode.CBC;
            aes.IV = iv;
            return aes.CreateDecryptor().TransformFinalBlock(encrypted, 32, encrypted.Length - 32);
        }
        #endregion

        /// <summary>
        /// Gives 32 lowercase hex characters from the MD5 of the UTF-8 bytes; the public overload
        /// uses it to turn the sign key into text.
        /// </summary>
        private static string MD5Encoding(string rawPass)
        {
            MD5 md5 = MD5.Create();

            byte[] bytes = System.Text.Encoding.UTF8.GetBytes(rawPass);
            byte[] bytesmd5 = md5.ComputeHash(bytes);

            System.Text.StringBuilder result = new System.Text.StringBuilder();
            foreach (byte tmp in bytesmd5)
            {
                result.Append(tmp.ToString("x2"));
            }

            return result.ToString();
        }

        /// <summary>
        /// Hashes rawPass followed by the 32-character hex digest of signKey, both as UTF-8, and
        /// returns another 32 lowercase hex characters. A null rawPass concatenates as an empty
        /// string.
        /// </summary>
        public static string MD5Encoding(string rawPass, string signKey)
        {
            MD5 md5 = MD5.Create();

            byte[] bytes = System.Text.Encoding.UTF8.GetBytes(rawPass + MD5Encoding(signKey));
            byte[] bytesmd5 = md5.ComputeHash(bytes);

            System.Text.StringBuilder result = new System.Text.StringBuilder();
            foreach (byte tmp in bytesmd5)
            {
                result.Append(tmp.ToString("x2"));
            }

            return result.ToString();
        }
    }
}
