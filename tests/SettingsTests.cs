/*
 * Checks that AppSettings reads values from a copy of the shipped Album.exe.config and writes an
 * Update back to that file, so that after Dispose a fresh instance reads TQ8 as True. Working on a
 * copy in a temporary folder leaves the real config untouched.
 */
using System.IO;
using Xunit;

namespace WindowsApplication1.Tests
{
	public class SettingsTests
	{
		[Fact]
		public void SettingsFileValuesAreReadAndUpdatedInPlace()
		{
			string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
			Directory.CreateDirectory(dir);
			string cfg = Path.Combine(dir, "Album.exe.config");
			File.Copy(Path.Combine(Path.GetDirectoryName(typeof(Form1).Assembly.Location), "Album.exe.config"), cfg);

			var settings = new Form1.AppSettings(cfg, true);
			Assert.Equal("True", settings.Item("DS23").Value);
			Assert.Equal("False", settings.Item("TQ8").Value);
			settings.Update("TQ8", "True");
			settings.Dispose();

			Assert.Equal("True", new Form1.AppSettings(cfg).Item("TQ8").Value);
			Directory.Delete(dir, true);
		}
	}
}
