// Stands in for the maker's BFDX.Cryptography on System.Security.Cryptography.
// AESsvr: AES-128 (CryptoProvider hands in a 16-byte MD5 digest as the key), CBC mode, PKCS7 padding.
// The IV that CryptoProvider.Initialize hands in is decoded from a hidden string, so it need not be
// one block long: it is cut to 16 bytes, or filled up to 16 with zero bytes.
// RSAsvr: keeps the public key text (RSA key XML) and reads it only to verify; a key text it cannot
// read, or data or a signature it cannot check, verifies nothing (false). The hash of the signature
// is not known; SHA-1 is assumed.
using System;
using System.Security.Cryptography;

namespace BFDX.Cryptography
{
	public class AESsvr
	{
		private readonly byte[] iv = new byte[16];

		public byte[] Key { get; set; }

		public byte[] IV
		{
			get { return iv; }
			set
			{
				Array.Clear(iv, 0, iv.Length);
				Array.Copy(value, iv, Math.Min(value.Length, iv.Length));
			}
		}

		public byte[] Encrypt(byte[] data)
		{
			return Transform(data, true);
		}

		public byte[] Decrypt(byte[] data)
		{
			return Transform(data, false);
		}

		private byte[] Transform(byte[] data, bool encrypt)
		{
			using (Aes aes = Aes.Create())
			{
				aes.Mode = CipherMode.CBC;
				aes.Padding = PaddingMode.PKCS7;
				aes.Key = Key;
				aes.IV = iv;
				using (ICryptoTransform transform = encrypt ? aes.CreateEncryptor() : aes.CreateDecryptor())
				{
					return transform.TransformFinalBlock(data, 0, data.Length);
				}
			}
		}
	}

	public class RSAsvr
	{
		private readonly string key;

		public RSAsvr(string key)
		{
			this.key = key;
		}

		public bool VerifySignature(byte[] data, byte[] signature)
		{
			using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider())
			{
				try
				{
					rsa.FromXmlString(key);
					return rsa.VerifyData(data, "SHA1", signature);
				}
				catch (Exception)
				{
					return false;
				}
			}
		}
	}
}
