/*
 * Static helpers that turn strings and files into hexadecimal digest strings. MD5Encrypt, GetMd52
 * and GetFileHash hash with MD5CryptoServiceProvider and format the digest through
 * BitConverter.ToString. GetMd5 obtains its algorithm through CryptoConfig and builds lowercase
 * hex by hand. Each call creates and releases its own hasher, so calls share no state.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Text;

namespace MultiLangGen.Qt.Security
{
    public class MD5_
    {
		// Generates an MD5 hash.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string MD5Encrypt(string EncryptString)
		{
			// Null or empty input throws before any hashing is done.
			if (string.IsNullOrEmpty(EncryptString))
			{
				throw new Exception(StringType.FromInteger(7840));
			}
			MD5CryptoServiceProvider mD5CryptoServiceProvider = new MD5CryptoServiceProvider();
			string VHash = "";
			try
			{
				// Encoding.Default depends on the runtime: the system ANSI code page on .NET
				// Framework and UTF-8 on .NET Core and later, so the same string can hash
				// differently across platforms. BitConverter.ToString yields uppercase byte pairs
				// joined by hyphens before the replace.
				VHash = BitConverter.ToString(mD5CryptoServiceProvider.ComputeHash(Encoding.Default.GetBytes(EncryptString))).Replace(StringType.FromInteger(7922), "");
			}
			catch (ArgumentException argumentException)
			{
				// Each handler records the error in the Visual Basic error state and rethrows it.
				ProjectData.SetProjectError(argumentException);
				throw argumentException;
			}
			catch (CryptographicException cryptographicException)
			{
				ProjectData.SetProjectError(cryptographicException);
				throw cryptographicException;
			}
			catch (Exception exception)
			{
				ProjectData.SetProjectError(exception);
				throw exception;
			}
			finally
			{
				// Releases the provider whether hashing succeeded or threw.
				mD5CryptoServiceProvider.Clear();
			}
			return VHash;
		}

		// Generates an MD5 hash with a specified character length.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetMd5(string content, int cortysize = 32)
		{
			// ASCII encoding turns each non-ASCII character into '?', so such strings can share a
			// digest; null content throws here.
			byte[] bytes = new ASCIIEncoding().GetBytes(content);
			byte[] VDigest = ((HashAlgorithm)CryptoConfig.CreateFromName(StringType.FromInteger(7928))).ComputeHash(bytes);
			string VHex = "";
			int VIndex;
			// A size of 16 keeps bytes 4 to 11 (16 hex characters); 32 and any other size keep
			// bytes 0 to 15 (32 hex characters).
			switch (cortysize)
			{
				case 16:
					VIndex = 4;
					while (true)
					{
						if (VIndex > 11)
						{
							break;
						}
						// Conversion.Hex drops leading zeros, so PadLeft restores two digits: byte
						// 0x0A becomes A, then 0A, then 0a.
						VHex += Conversion.Hex(VDigest[VIndex]).PadLeft(2, '0').ToLower();
						VIndex++;
					}
					break;
				case 32:
					VIndex = 0;
					while (true)
					{
						if (VIndex > 15)
						{
							break;
						}
						VHex += Conversion.Hex(VDigest[VIndex]).PadLeft(2, '0').ToLower();
						VIndex++;
					}
					break;
				default:
					VIndex = 0;
					while (true)
					{
						if (VIndex > 15)
						{
							break;
						}
						VHex += Conversion.Hex(VDigest[VIndex]).PadLeft(2, '0').ToLower();
						VIndex++;
					}
					break;
			}
			return VHex;
		}
		// Generates an MD5 hash. with 2 times calculate
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetMd52(string argInput)
		{
			// A fixed salt, hashed on every call; its digest is appended to the input's digest.
			string VSalt = ("0§d#&" + "dia4#-ji" + "ng@bull" + "s-and-e" + "yes" + "#12");
			MD5CryptoServiceProvider mD5CryptoServiceProvider = new MD5CryptoServiceProvider();

			try
			{
				// Hashes the input and the salt separately, then joins the two formatted digests
				// as text.
				string VJoinedHex = BitConverter.ToString(mD5CryptoServiceProvider.ComputeHash(Encoding.Default.GetBytes(argInput))).Replace(StringType.FromInteger(7922), "") + BitConverter.ToString(mD5CryptoServiceProvider.ComputeHash(Encoding.Default.GetBytes(VSalt))).Replace(StringType.FromInteger(7922), "");
				// Hashes the joined text again; the result has the same formatting as MD5Encrypt's
				// output.
				return BitConverter.ToString(mD5CryptoServiceProvider.ComputeHash(Encoding.Default.GetBytes(VJoinedHex))).Replace(StringType.FromInteger(7922), "");
			}
			finally
			{
				// Runs after the return value has been computed, and also when hashing throws.
				if (mD5CryptoServiceProvider != null)
				{
					mD5CryptoServiceProvider.Dispose();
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
				// FileShare.Read lets other readers open the file while it is hashed but refuses
				// writers. A missing file or denied access throws here, and the outer finally
				// still disposes the provider.
				System.IO.FileStream VStream = new System.IO.FileStream(argFilePath, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read);
				try
				{
					// ComputeHash reads the stream through to its end in blocks, so the whole file
					// is never loaded at once.
					return BitConverter.ToString(mD5CryptoServiceProvider.ComputeHash(VStream)).Replace(StringType.FromInteger(7922), "");
				}
				finally
				{
					if (VStream != null)
					{
						VStream.Dispose();
					}
				}
			}
			finally
			{
				if (mD5CryptoServiceProvider != null)
				{
					mD5CryptoServiceProvider.Dispose();
				}
			}
		}
	}
}
