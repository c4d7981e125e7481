using System;
using System.IO;
using System.Security.Cryptography;

namespace WindowsApplication1
{
	public class SampleCrypto
	{
		public string Password;
		public string SaltIVFile;
		public string SourceFileName;

		private SymmetricAlgorithm mAlgorithm;
		private bool mNotDecrypted;

		public SampleCrypto(string algorithmName)
		{
			mAlgorithm = SymmetricAlgorithm.Create(algorithmName);
		}

		public void DecryptFile()
		{
			// A file that cannot be decrypted is left as it is, and EncryptFile leaves it too.
			mNotDecrypted = false;
			try
			{
				TransformFile(false);
			}
			catch (Exception exc)
			{
				mNotDecrypted = true;
			}
		}

		public void EncryptFile()
		{
			if (!mNotDecrypted)
			{
				TransformFile(true);
			}
			mNotDecrypted = false;
		}

		// SaltIVFile holds the salt followed by the IV (one block); the key comes from Password and the salt.
		private void TransformFile(bool encrypt)
		{
			byte[] saltIV = File.ReadAllBytes(SaltIVFile);
			int ivLength = mAlgorithm.BlockSize / 8;
			byte[] salt = new byte[saltIV.Length - ivLength];
			byte[] iv = new byte[ivLength];
			Array.Copy(saltIV, 0, salt, 0, salt.Length);
			Array.Copy(saltIV, salt.Length, iv, 0, ivLength);
			mAlgorithm.Key = new Rfc2898DeriveBytes(Password, salt).GetBytes(mAlgorithm.KeySize / 8);
			mAlgorithm.IV = iv;
			ICryptoTransform transform = encrypt ? mAlgorithm.CreateEncryptor() : mAlgorithm.CreateDecryptor();
			byte[] data = File.ReadAllBytes(SourceFileName);
			File.WriteAllBytes(SourceFileName, transform.TransformFinalBlock(data, 0, data.Length));
		}
	}
}
