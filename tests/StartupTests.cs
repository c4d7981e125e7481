/*
 * Tests two start-up pieces. One is SampleCrypto encrypting and decrypting a file in place, under
 * a password and a salt and IV file. The other is Form7 fitting the picture named by
 * Module1.picture_to_display into its window.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;
using Xunit;

namespace WindowsApplication1.Tests
{
	public class StartupTests
	{
		static string NewFolder()
		{
			string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
			Directory.CreateDirectory(dir);
			return dir;
		}

		/// <summary>
		/// Every call builds a fresh SampleCrypto, so no state from an earlier encrypt carries
		/// over.
		/// </summary>
		static SampleCrypto Crypto(string password, string saltFile, string file)
		{
			var crypto = new SampleCrypto("Rijndael");
			crypto.Password = password;
			crypto.SaltIVFile = saltFile;
			crypto.SourceFileName = file;
			return crypto;
		}

		[Fact]
		public void EncryptedFileDecryptsOnlyUnderItsPassword()
		{
			string dir = NewFolder();
			string saltFile = Path.Combine(dir, "salt.dat"), file = Path.Combine(dir, "data.dat");
			byte[] saltIV = new byte[32];
			for (int i = 0; i < saltIV.Length; i++) saltIV[i] = (byte)(i * 7 + 3);
			File.WriteAllBytes(saltFile, saltIV);
			byte[] plain = Encoding.ASCII.GetBytes("first line\r\n2\r\nsecond\r\n");

			File.WriteAllBytes(file, plain);
			Crypto("right", saltFile, file).EncryptFile();
			Assert.NotEqual(plain, File.ReadAllBytes(file));
			Crypto("right", saltFile, file).DecryptFile();
			Assert.Equal(plain, File.ReadAllBytes(file));

			// as Form1_Load calls it: a file it cannot decrypt stays as it is
			File.WriteAllBytes(file, plain);
			Crypto("other", saltFile, file).EncryptFile();
			byte[] other = File.ReadAllBytes(file);
			var crypto = Crypto("right", saltFile, file);
			// Decrypting under the wrong password leaves the bytes unchanged. The EncryptFile that
			// follows leaves them unchanged too, so the file is not encrypted a second time.
			crypto.DecryptFile();
			Assert.Equal(other, File.ReadAllBytes(file));
			crypto.EncryptFile();
			Assert.Equal(other, File.ReadAllBytes(file));
			Directory.Delete(dir, true);
		}

		[Fact]
		public void Form7ShowsPictureFileFittedWithItsRatio()
		{
			string dir = NewFolder();
			using (var bmp = new Bitmap(1600, 400))
			{
				using (var g = Graphics.FromImage(bmp)) g.Clear(Color.Teal);
				bmp.Save(Path.Combine(dir, "wide.png"), ImageFormat.Png);
			}
			Module1.picture_to_display = dir + "\\wide.png";
			var form = new Form7();
			form.Show();
			Image shown = form.PictureBox1.Image;
			Assert.NotNull(shown);
			// The 1600 by 400 picture is shrunk to fit the client width yet stays wider than 400.
			// Its width-to-height ratio stays 4 to one decimal place.
			Assert.True(shown.Width <= form.ClientSize.Width && shown.Width > 400);
			Assert.Equal(4.0, (double)shown.Width / shown.Height, 1);
			form.Close();
			Directory.Delete(dir, true);
		}
	}
}
