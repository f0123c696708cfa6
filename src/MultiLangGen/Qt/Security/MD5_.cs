using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Text;

namespace MultiLangGen.Qt.Security
{
    /// <summary>
    /// Static MD5 helpers. Every hash is taken over bytes from a specific encoding, so the same
    /// text can hash differently between methods.
    /// </summary>
    public class MD5_
    {
		// Generates an MD5 hash.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string MD5Encrypt(string EncryptString)
		{
			// Null and empty input are both rejected here, before any provider is created.
			if (string.IsNullOrEmpty(EncryptString))
			{
				throw new Exception(StringType.FromInteger(7840));
			}
			MD5CryptoServiceProvider mD5CryptoServiceProvider = new MD5CryptoServiceProvider();
			string text = "";
			try
			{
				// Encoding.Default is the machine's ANSI code page, so non-ASCII text can hash
				// differently on machines with different code pages.
				text = BitConverter.ToString(mD5CryptoServiceProvider.ComputeHash(Encoding.Default.GetBytes(EncryptString))).Replace(StringType.FromInteger(7922), "");
			}
			catch (ArgumentException argumentException)
			{
				ProjectData.SetProjectError(argumentException);
				ArgumentException ex = argumentException;
				throw ex;
			}
			catch (CryptographicException cryptographicException)
			{
				ProjectData.SetProjectError(cryptographicException);
				CryptographicException ex2 = cryptographicException;
				throw ex2;
			}
			catch (Exception exception)
			{
				ProjectData.SetProjectError(exception);
				Exception ex3 = exception;
				throw ex3;
			}
			finally
			{
				// Clear runs on success and on every rethrow, so the provider is released on both
				// paths.
				mD5CryptoServiceProvider.Clear();
			}
			return text;
		}

		// Generates an MD5 hash with a specified character length.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetMd5(string content, int cortysize = 32)
		{
			// ASCIIEncoding turns every non-ASCII character into '?', so texts that differ only in
			// such characters produce the same hash.
			byte[] bytes = new ASCIIEncoding().GetBytes(content);
			byte[] array = ((HashAlgorithm)CryptoConfig.CreateFromName(StringType.FromInteger(7928))).ComputeHash(bytes);
			string text = "";
			int num = cortysize;
			int num2;
			switch (num)
			{
				// The 16-character form takes bytes 4 to 11 of the 16-byte digest: 8 bytes give 16
				// hex characters.
				case 16:
					num2 = 4;
					while (true)
					{
						int current = num2;
						int num3 = 11;
						if (current > num3)
						{
							break;
						}
						// Each byte becomes two lowercase hex digits, padded with a leading zero,
						// so byte 0x0A gives "0a".
						text += Conversion.Hex(array[num2]).PadLeft(2, '0').ToLower();
						num2++;
					}
					break;
				case 32:
					num2 = 0;
					while (true)
					{
						int current = num2;
						int num3 = 15;
						if (current > num3)
						{
							break;
						}
						text += Conversion.Hex(array[num2]).PadLeft(2, '0').ToLower();
						num2++;
					}
					break;
				// Any size other than 16 falls back to the full 32-character digest.
				default:
					num2 = 0;
					while (true)
					{
						int current = num2;
						int num3 = 15;
						if (current > num3)
						{
							break;
						}
						text += Conversion.Hex(array[num2]).PadLeft(2, '0').ToLower();
						num2++;
					}
					break;
			}
			return text;
		}
		// Generates an MD5 hash. with 2 times calculate
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetMd52(string argInput)
		{
			// The fixed salt is part of the hash. Changing it changes every stored value produced
			// by this method.
			string str2 = ("0§d#&" + "dia4#-ji" + "ng@bull" + "s-and-e" + "yes" + "#12");
			MD5CryptoServiceProvider mD5CryptoServiceProvider = new MD5CryptoServiceProvider();

			try
			{
				// The hex digest of the input is joined with the hex digest of the salt, and that
				// joined text is hashed again.
				string s3 = BitConverter.ToString(mD5CryptoServiceProvider.ComputeHash(Encoding.Default.GetBytes(argInput))).Replace(StringType.FromInteger(7922), "") + BitConverter.ToString(mD5CryptoServiceProvider.ComputeHash(Encoding.Default.GetBytes(str2))).Replace(StringType.FromInteger(7922), "");
				return BitConverter.ToString(mD5CryptoServiceProvider.ComputeHash(Encoding.Default.GetBytes(s3))).Replace(StringType.FromInteger(7922), "");
			}
			finally
			{
				IDisposable disposable = mD5CryptoServiceProvider;
				if (disposable != null)
				{
					disposable.Dispose();
				}
			}

		}

		// Generates an MD5 hash.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetFileHash(string argFilePath)
		{
			MD5CryptoServiceProvider mD5CryptoServiceProvider = new MD5CryptoServiceProvider();

			try
			{
				// FileShare.Read lets other readers open the file while it is hashed, but blocks
				// writers.
				IDisposable disposable = new System.IO.FileStream(argFilePath, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read);
				try
				{
					return BitConverter.ToString(mD5CryptoServiceProvider.ComputeHash((System.IO.Stream)disposable)).Replace(StringType.FromInteger(7922), "");
				}
				finally
				{
					if (disposable != null)
					{
						disposable.Dispose();
					}
				}
			}
			finally
			{
				IDisposable disposable = mD5CryptoServiceProvider;
				if (disposable != null)
				{
					disposable.Dispose();
				}
			}
		}
	}
}
