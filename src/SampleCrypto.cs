using System;

namespace WindowsApplication1
{
	public class SampleCrypto
	{
		public string Password;
		public string SaltIVFile;
		public string SourceFileName;

		public SampleCrypto(string algorithmName)
		{
		}

		public void DecryptFile()
		{
		}

		public void EncryptFile()
		{
		}
	}
}
