/*
 * Round-trips strings through Rijndael with a fixed key and IV: AESEncrypt turns UTF-8 text into
 * Base64 ciphertext and AESDecrypt reverses that. Both methods set up the algorithm the same way,
 * so text only decrypts under the key and IV it was encrypted with.
 */
using System;

using System.IO;


using System;
using System.Linq;
using System.Text;
using System.Security.Cryptography;




public class CryptHelper
{
	private static byte[] _key1 = { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };

	private static string Key{get{return "KEY_PLACEHOLDER!";}}
	/// <summary>
	/// 加密
	/// </summary>
	/// <param name="plainText"></param>
	/// <returns></returns>
	public static string AESEncrypt(string plainText)
	{
		SymmetricAlgorithm myRijndael = Rijndael.Create();
		byte[] plainBytes = Encoding.UTF8.GetBytes(plainText);
		myRijndael.Key = Encoding.UTF8.GetBytes(Key);
		myRijndael.IV = _key1;
		byte[] encrypted;
		using (MemoryStream mStream = new MemoryStream())
		{
			using (CryptoStream ctStream = new CryptoStream(mStream, myRijndael.CreateEncryptor(), CryptoStreamMode.Write))
			{
				ctStream.Write(plainBytes, 0, plainBytes.Length);
				ctStream.FlushFinalBlock();
				// The array is read only after FlushFinalBlock has written the padded last block,
				// so the Base64 result holds the whole ciphertext.
				encrypted = mStream.ToArray();
				ctStream.Close();
				mStream.Close();
			}
		}
		return Convert.ToBase64String(encrypted);
	}

	/// <summary>
	/// 解密
	/// </summary>
	/// <param name="showText"></param>
	/// <returns></returns>
	public static string AESDecrypt(string showText)
	{
		byte[] encryptedBytes = Convert.FromBase64String(showText);
		SymmetricAlgorithm myRijndael = Rijndael.Create();
		myRijndael.Key = Encoding.UTF8.GetBytes(Key);
		myRijndael.IV = _key1;
		// The buffer is sized to the ciphertext, which with block padding is longer than the
		// plaintext; bytes beyond what Read fills stay zero.
		byte[] plainBytes = new byte[encryptedBytes.Length];
		using (MemoryStream mStream = new MemoryStream(encryptedBytes))
		{
			using (CryptoStream ctStream = new CryptoStream(mStream, myRijndael.CreateDecryptor(), CryptoStreamMode.Read))
			{
				ctStream.Read(plainBytes, 0, plainBytes.Length);
				ctStream.Close();
				mStream.Close();
			}
		}
		// Strips the zero bytes left in the oversized buffer; any NUL characters inside the
		// original text are removed as well.
		return Encoding.UTF8.GetString(plainBytes).Replace("\0", string.Empty);
	}

}
