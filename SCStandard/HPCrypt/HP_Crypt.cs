using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace HPCrypt
{
	/// <summary>
	/// Symmetric encryption of short texts (such as a stored password) with AES: the key is derived
	/// from a pass phrase and a salt with the named hash algorithm, the initialisation vector from a
	/// text; the result is Base64.
	/// </summary>
	public static class HP_Crypt
	{
		/// <param name="plainText">the text to encrypt</param>
		/// <param name="passPhrase">the pass phrase the key is derived from</param>
		/// <param name="saltValue">the salt of the key derivation</param>
		/// <param name="hashAlgorithm">the hash of the key derivation, e.g. "MD5" or "SHA1"</param>
		/// <param name="passwordIterations">the iterations of the key derivation</param>
		/// <param name="initVector">the text the initialisation vector is made from</param>
		/// <param name="keySize">the key size in bits: 128, 192 or 256</param>
		/// <returns>the encrypted text, Base64</returns>
		public static string Encrypt(string plainText, string passPhrase, string saltValue, string hashAlgorithm, int passwordIterations, string initVector, int keySize)
		{
			using (SymmetricAlgorithm aes = CreateAes(passPhrase, saltValue, hashAlgorithm, passwordIterations, initVector, keySize))
			using (MemoryStream ms = new MemoryStream())
			{
				using (CryptoStream cs = new CryptoStream(ms, aes.CreateEncryptor(), CryptoStreamMode.Write))
				{
					byte[] plain = Encoding.UTF8.GetBytes(plainText ?? "");
					cs.Write(plain, 0, plain.Length);
				}
				return Convert.ToBase64String(ms.ToArray());
			}
		}

		/// <summary>
		/// Decrypts a text of Encrypt with the same arguments; an empty text stays empty.
		/// </summary>
		public static string Decrypt(string cipherText, string passPhrase, string saltValue, string hashAlgorithm, int passwordIterations, string initVector, int keySize)
		{
			if (string.IsNullOrEmpty(cipherText))
				return "";
			using (SymmetricAlgorithm aes = CreateAes(passPhrase, saltValue, hashAlgorithm, passwordIterations, initVector, keySize))
			using (MemoryStream ms = new MemoryStream())
			{
				using (CryptoStream cs = new CryptoStream(ms, aes.CreateDecryptor(), CryptoStreamMode.Write))
				{
					byte[] cipher = Convert.FromBase64String(cipherText);
					cs.Write(cipher, 0, cipher.Length);
				}
				return Encoding.UTF8.GetString(ms.ToArray());
			}
		}

		private static SymmetricAlgorithm CreateAes(string passPhrase, string saltValue, string hashAlgorithm, int passwordIterations, string initVector, int keySize)
		{
			SymmetricAlgorithm aes = Aes.Create();
			aes.Mode = CipherMode.CBC;
			aes.Padding = PaddingMode.PKCS7;
			aes.KeySize = keySize;
			using (PasswordDeriveBytes key = new PasswordDeriveBytes(passPhrase, Encoding.UTF8.GetBytes(saltValue), hashAlgorithm, passwordIterations))
				aes.Key = key.GetBytes(keySize / 8);
			// The vector must fill one block, whatever the length of its text: it is taken from the
			// text's hash.
			using (HashAlgorithm hash = HashAlgorithm.Create(hashAlgorithm))
			{
				byte[] iv = new byte[aes.BlockSize / 8];
				Array.Copy(hash.ComputeHash(Encoding.UTF8.GetBytes(initVector)), iv, iv.Length);
				aes.IV = iv;
			}
			return aes;
		}
	}
}
