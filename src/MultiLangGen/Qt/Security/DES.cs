using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace MultiLangGen.Qt.Security
{
    /// <summary>
    /// DES text encryption for the settings file: key and IV are the two halves of the MD5 of the
    /// key text (UTF-8), the cipher text is base64.
    /// </summary>
    public class DES
    {
        public static string Encode(string text, string key)
        {
            using (var des = Create(key))
            {
                var bytes = Encoding.UTF8.GetBytes(text);
                return Convert.ToBase64String(des.CreateEncryptor().TransformFinalBlock(bytes, 0, bytes.Length));
            }
        }

        public static string Decode(string text, string key)
        {
            using (var des = Create(key))
            {
                var bytes = Convert.FromBase64String(text);
                return Encoding.UTF8.GetString(des.CreateDecryptor().TransformFinalBlock(bytes, 0, bytes.Length));
            }
        }

        private static DESCryptoServiceProvider Create(string key)
        {
            byte[] hash;
            using (var md5 = MD5.Create())
                hash = md5.ComputeHash(Encoding.UTF8.GetBytes(key));
            var des = new DESCryptoServiceProvider();
            des.Key = hash.Take(8).ToArray();
            des.IV = hash.Skip(8).ToArray();
            return des;
        }
    }
}
