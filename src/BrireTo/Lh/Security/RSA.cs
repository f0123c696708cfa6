/*
 * Wraps RSACryptoServiceProvider for key generation, signing, signature checks, encryption and
 * decryption, with keys passed around as XML strings. GetRsaKey produces the pair: element 0
 * carries the private parameters needed by GetSignHash and decoder, element 1 is public only and
 * is enough for verifydata and Encoder. Each method builds a fresh provider from the key it is
 * given. Text enters as UTF-8 bytes and binary results leave as Base64.
 */
using System;
using System.Security.Cryptography;
using System.Text;
namespace BrireTo.Lh.Security
{
	public class RSA
	{
		public RSA()
		{
		}
		/// <summary>
		/// jiami is passed to the provider as the key size in bits. ToXmlString(true) includes the
		/// private parameters and ToXmlString(false) omits them, so the order of the returned array
		/// matters to callers.
		/// </summary>
		public static string[] GetRsaKey(int jiami = 2048)
		{
			RSACryptoServiceProvider rSACryptoServiceProvider = new RSACryptoServiceProvider(jiami);
            string[] array = new string[2]
            {
                rSACryptoServiceProvider.ToXmlString(true),
                rSACryptoServiceProvider.ToXmlString(false)
            };
			return array;
		}
		public static string GetSignHash(string key, string content)
		{
			RSACryptoServiceProvider rSACryptoServiceProvider = new RSACryptoServiceProvider();
			rSACryptoServiceProvider.FromXmlString(key);
            using (rSACryptoServiceProvider)
            using (MD5CryptoServiceProvider oid = new MD5CryptoServiceProvider())
            {
                // Signs the UTF-8 bytes of content with an MD5 digest; the Base64 result is the
                // form verifydata takes as its hash argument.
                byte[] array = rSACryptoServiceProvider.SignData(Encoding.UTF8.GetBytes(content), oid);
                return Convert.ToBase64String(array);

            }
		}
		public static bool verifydata(string key, string content, string hash)
		{
			RSACryptoServiceProvider rSACryptoServiceProvider = new RSACryptoServiceProvider();
			rSACryptoServiceProvider.FromXmlString(key);
			bool result = rSACryptoServiceProvider.VerifyData(Encoding.UTF8.GetBytes(content), new MD5CryptoServiceProvider(), Convert.FromBase64String(hash));
			return result;
		}
		public static string Encoder(string key, string content)
		{
			RSACryptoServiceProvider rSACryptoServiceProvider = new RSACryptoServiceProvider();
			rSACryptoServiceProvider.FromXmlString(key);
			using (rSACryptoServiceProvider)
			{
				byte[] bytes = Encoding.UTF8.GetBytes(content);
				// true selects OAEP padding, so decoder must pass the same flag. The UTF-8 byte
				// count of content must fit within the key size, or Encrypt throws.
				return Convert.ToBase64String(rSACryptoServiceProvider.Encrypt(bytes, true));
			}
		}
		public static string decoder(string key, string content_text)
		{
			RSACryptoServiceProvider rSACryptoServiceProvider = new RSACryptoServiceProvider();
			rSACryptoServiceProvider.FromXmlString(key);
			using (rSACryptoServiceProvider)
			{
				byte[] array = Convert.FromBase64String(content_text);
				// Decrypting needs the private XML; the bytes are read back as UTF-8, mirroring
				// Encoder.
				return Encoding.UTF8.GetString(rSACryptoServiceProvider.Decrypt(array, true));
			}
		}
	}
}
