/*
 * End-to-end tests that drive Form1 through its menus and dialogs against throwaway albums from
 * TestAlbum. They cover opening and closing an album, the password prompt, refusal of a three-page
 * album, read-only albums, renumbering on open, making a new album from its template, and saving
 * and reloading options. Helpers seed albumtable rows with matching image files, answer modal
 * dialogs from a polling timer, and read private controls by name. All the tests share Module1's
 * static state (connection string, DBfile, DBdir and flags), which each TestAlbum sets up.
 */
extern alias album;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using album::System.Data.OleDb;
using Xunit;

namespace WindowsApplication1.Tests
{
	public class AlbumsTests
	{
		/// <summary>Pictures in the album's data folder, the n-th on page pages[n-1], numbered 10, 20, 30...</summary>
		private static void AddPictures(TestAlbum album, params int[] pages)
		{
			// Uses Module1.strCnn, so it writes into whichever album TestAlbum has pointed the
			// module at. The connection is its own and is disposed at the end.
			using (var connection = new OleDbConnection(Module1.strCnn))
			{
				connection.Open();
				// Picture n gets numpic n*10 and numpage pages[n-1]. AddPictures(album, 1, 1, 2),
				// for example, makes rows 10 and 20 on page 1 and 30 on page 2, backed by pic1.png
				// to pic3.png.
				for (int n = 1; n <= pages.Length; n++)
				{
					// Each row is backed by a real 40×30 PNG in the data folder, so the form has
					// an actual picture to show.
					using (var bmp = new Bitmap(40, 30))
						bmp.Save(Path.Combine(album.Dir, "data", "pic" + n + ".png"), ImageFormat.Png);
					// OLE DB parameters are positional: names such as @justnow are only labels, so
					// the Add calls must follow the column list's order.
					var command = new OleDbCommand("INSERT INTO albumtable (numpic, numpage, picfile, notes17, operdata, opermodif) VALUES (?, ?, ?, ?, ?, ?)", connection);
					command.Parameters.AddWithValue("@numpic", n * 10);
					command.Parameters.AddWithValue("@numpage", pages[n - 1]);
					command.Parameters.AddWithValue("@picfile", "pic" + n + ".png");
					command.Parameters.AddWithValue("@notes17", "picture " + n);
					command.Parameters.AddWithValue("@justnow", DateTime.Now);
					command.Parameters.AddWithValue("@justmod", DateTime.Now);
					command.ExecuteNonQuery();
				}
			}
		}

		/// <summary>Answers the first modal dialog that opens while the returned timer runs.</summary>
		private static Timer WhenDialogOpens(Action<Form> answer)
		{
			// A Windows Forms timer ticks on the UI thread's message loop. It therefore keeps
			// ticking while a modal dialog's own loop is running, polling every 50 ms.
			var timer = new Timer { Interval = 50 };
			timer.Tick += (sender, e) =>
			{
				// Only a form that is both modal and visible counts, and the first one found is
				// the one answered.
				Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Visible);
				if (dialog == null)
					return;
				// The timer is stopped before answering, so a dialog that stays open or opens
				// another is never answered twice.
				timer.Stop();
				answer(dialog);
			};
			timer.Start();
			// The timer is returned so the caller's using block disposes it once the blocking call
			// returns, even if no dialog ever opened.
			return timer;
		}

		private static T Get<T>(Form1 form, string name)
		{
			return TestAlbum.Get<T>(form, name);
		}

		private static bool[] PagesEnabled(Form1 form)
		{
			// Gives the Enabled state of each tab page, in tab order.
			return Get<TabControl>(form, "TabControl1").TabPages.Cast<TabPage>().Select(p => p.Enabled).ToArray();
		}

		[Fact]
		public void OpenShowsFirstPageAndCountsAndCloseClearsIt()
		{
			using (var album = new TestAlbum())
			{
				// Eight pictures: six on page 1 and two on page 2.
				AddPictures(album, 1, 1, 1, 1, 1, 1, 2, 2);
				Form1 form = album.OpenInForm();

				// Label44 shows the album file's size in bytes.
				Assert.Equal(new FileInfo(Path.Combine(album.Dir, "album.mdb")).Length.ToString(), Get<Label>(form, "Label44").Text);
				Assert.Equal("8", Get<Label>(form, "Label46").Text);
				Assert.Equal("2", Get<Label>(form, "Label48").Text);
				Assert.Equal("2", Get<Label>(form, "Label63").Text);
				TrackBar bar = Get<TrackBar>(form, "TrackBar1");
				// The page slider spans pages 1 to 2 and starts on page 1.
				Assert.Equal(new[] { 1, 2, 1 }, new[] { bar.Minimum, bar.Maximum, bar.Value });
				Assert.Equal("1", Get<TextBox>(form, "TextBox7").Text);
				Assert.Equal("pic1.png", Get<Label>(form, "Label64").Text);
				// Page 1's six slots show pic1 to pic6, from Label64 through Label69.
				Assert.Equal("pic6.png", Get<Label>(form, "Label69").Text);
				Assert.NotNull(Get<PictureBox>(form, "PictureBox6").Image);
				Assert.Equal(new[] { true, true, true, true }, PagesEnabled(form));
				Assert.Equal(album.Dir + "\\album.mdb", form.Text);

				MenuItem item = Get<MenuItem>(form, "MenuItem2");
				Assert.Equal("Close DB", item.Text);
				// The toggle closes the album: the flag is cleared, the caption goes back to Open
				// DB, the tabs are disabled and the slot labels are emptied.
				item.PerformClick();
				Assert.False(Module1.database_opened);
				Assert.Equal("Open DB", item.Text);
				Assert.Equal(new[] { false, false, false, false }, PagesEnabled(form));
				Assert.Equal("", Get<Label>(form, "Label64").Text);
				Assert.Equal("", Get<Label>(form, "Label63").Text);
				Assert.Equal("Album", form.Text);

				// An album without its table: the error is shown and the album is let go.
				TestAlbum.Sql("DROP TABLE albumtable");
				Module1.DBfile = "album.mdb";
				string shown = null;
				using (WhenDialogOpens(dialog => { shown = dialog.Text; dialog.Close(); }))
					album.OpenInForm();
				// The error dialog's caption shows which failure path was taken.
				Assert.Equal("SQL Exception Error!", shown);
				Module1.myConnection.Open();
			}
		}

		[Fact]
		public void PasswordAlbumOpensOnlyWithThePasswordTypedInForm2()
		{
			using (var album = new TestAlbum("dbpassalbum.mdb", "albumpw"))
			{
				AddPictures(album, 1, 1);
				// ShowForm shows the form without opening an album, so open_db is called directly.
				Form1 form = album.ShowForm();
				// Open_Close_Database once its file dialog has given the album
				Module1.DBfile = "album.mdb";
				Module1.DBdir = album.Dir + "\\";
				// Button2 in the password dialog abandons the open, leaving the album closed with
				// the status "Database not opened.".
				using (WhenDialogOpens(dialog => ((Form2)dialog).Button2.PerformClick()))
					TestAlbum.Call(form, "open_db");
				Assert.False(Module1.database_opened);
				Assert.Equal("Database not opened.", TestAlbum.Status(form));

				// The typed password is accepted and kept in Module1.dbpasswd, and the album opens
				// with both of its pictures.
				using (WhenDialogOpens(dialog => { ((Form2)dialog).TextBox1.Text = "albumpw"; ((Form2)dialog).Button1.PerformClick(); }))
					TestAlbum.Call(form, "open_db");
				Assert.True(Module1.database_opened);
				Assert.Equal("albumpw", Module1.dbpasswd);
				Assert.Equal("2", Get<Label>(form, "Label46").Text);
				Assert.Equal("pic2.png", Get<Label>(form, "Label65").Text);
			}
		}

		[Fact]
		public void DemoRefusesAnAlbumOfThreePages()
		{
			using (var album = new TestAlbum())
			{
				// Pictures on pages 1, 2 and 3 make a three-page album.
				AddPictures(album, 1, 2, 3);
				Form dialog = null;
				using (WhenDialogOpens(d => { dialog = d; d.Close(); }))
					album.OpenInForm();

				// The dialog shown during the open is the refusal. The flag and the page count are
				// set, but the form stays as if closed: all tabs are disabled and the labels are
				// empty.
				Assert.NotNull(dialog);
				Assert.True(Module1.itsadem);
				Assert.Equal(3, Module1.Num_Pages);
				Assert.Equal(new[] { false, false, false, false }, PagesEnabled(album.Form));
				Assert.Equal("", Get<Label>(album.Form, "Label64").Text);
				Assert.Equal("", Get<Label>(album.Form, "Label63").Text);
			}
		}

		[Fact]
		public void ReadOnlyAlbumEnablesOnlyTheFirstTwoPages()
		{
			using (var album = new TestAlbum())
			{
				AddPictures(album, 1, 1, 2);
				// once opened read-write, an album has the bookmark column the program adds
				TestAlbum.Sql("ALTER TABLE albumtable ADD bkmtype text(255)");
				// The read-only file attribute makes the program open the album with DBro set.
				File.SetAttributes(Path.Combine(album.Dir, "album.mdb"), FileAttributes.ReadOnly);
				Form1 form = album.OpenInForm();

				Assert.True(Module1.DBro);
				Assert.True(Module1.database_opened);
				// In read-only mode only the first two tabs are enabled.
				Assert.Equal(new[] { true, true, false, false }, PagesEnabled(form));
				Assert.Equal("3", Get<Label>(form, "Label46").Text);
				Assert.Equal("2", Get<Label>(form, "Label63").Text);
				Assert.Equal("pic2.png", Get<Label>(form, "Label65").Text);
			}
		}

		[Fact]
		public void RenumberOnOpenNumbersThePicturesSixToAPage()
		{
			using (var album = new TestAlbum())
			{
				// Seven pictures with gaps in their numbering: numpic 10 to 70, on pages 1 and 3.
				AddPictures(album, 1, 1, 3, 3, 3, 3, 3);
				Form1 form = album.ShowForm();
				// MenuItem26 is checked before the album opens, and opening then renumbers it.
				Get<MenuItem>(form, "MenuItem26").PerformClick();
				Assert.True(Get<MenuItem>(form, "MenuItem26").Checked);
				album.OpenInForm();

				Assert.Equal("Done.", TestAlbum.Status(form));
				Assert.Equal("", Get<Label>(form, "Label64").Text);
				using (var connection = new OleDbConnection(Module1.strCnn))
				{
					connection.Open();
					var reader = new OleDbCommand("select numpic, numpage from albumtable order by numpic", connection).ExecuteReader();
					// After renumbering, numpic runs 1 to 7 in the old order, the first six on
					// page 1 and the seventh on page 2; the old numpic 70 becomes 7 on page 2.
					for (int n = 1; n <= 7; n++)
					{
						Assert.True(reader.Read());
						// Convert.ToInt64 puts both columns into one type, whatever integer type
						// Jet returns.
						Assert.Equal(new long[] { n, n <= 6 ? 1 : 2 }, new[] { Convert.ToInt64(reader[0]), Convert.ToInt64(reader[1]) });
					}
					reader.Close();
				}
			}
		}

		/// <summary>
		/// MenuItem22 copies the template from beside the running program, which in a test is the test host: so
		/// the job runs in a process of its own started from this assembly, beside the templates (see Main).
		/// </summary>
		[Fact]
		public void NewAlbumIsMadeFromTheTemplateBesideTheProgram()
		{
			// A random temporary folder keeps the child process's album apart from everything
			// else; it is deleted at the end.
			string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
			Directory.CreateDirectory(dir);
			// Runs this test assembly under mono with the target path as its only argument, which
			// enters Main below. Both paths are quoted so that spaces survive.
			var start = new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Album.Tests.exe") + "\" \"" + Path.Combine(dir, "mine.mdb") + "\"");
			start.UseShellExecute = false;
			start.WorkingDirectory = dir;
			start.EnvironmentVariables["HOME"] = dir; // the file dialog's remembered folder is not this machine's
			// Output is redirected so that the status message Main prints can be checked.
			start.RedirectStandardOutput = true;
			using (Process process = Process.Start(start))
			{
				string output = process.StandardOutput.ReadToEnd();
				// Reading the output to its end before waiting keeps a full pipe from stalling the
				// child. The child gets at most 60 seconds.
				Assert.True(process.WaitForExit(60000));
				// The message joins the temporary folder and "data" with a backslash, as the
				// program builds the path.
				Assert.Contains("Directory DATA created in: " + dir + "\\data", output);
			}
			Assert.True(Directory.Exists(Path.Combine(dir, "data")));
			using (var connection = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + dir + "\\mine.mdb"))
			{
				connection.Open();
				// An album made from the template starts with an empty albumtable.
				Assert.Equal(0, Convert.ToInt32(new OleDbCommand("select count(*) from albumtable", connection).ExecuteScalar()));
			}
			Directory.Delete(dir, true);
		}

		/// <summary>MenuItem22 with its file dialog given args[0]; prints the status bar's message.</summary>
		private static void Main(string[] args)
		{
			using (var album = new TestAlbum())
			{
				Form1 form = album.ShowForm();
				using (WhenDialogOpens(dialog =>
				{
					// Flattens the save dialog's controls one level deep, each control plus its
					// direct children, to reach the file-name box and the Save button.
					var controls = dialog.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(c.Controls.Cast<Control>())).ToList();
					// The name box is found by its default text, album.mdb, and overwritten with
					// the path passed in args[0].
					controls.OfType<ComboBox>().First(box => box.Text == "album.mdb").Text = args[0];
					controls.OfType<Button>().First(button => button.Text == "Save").PerformClick();
				}))
					Get<MenuItem>(form, "MenuItem22").PerformClick();
				// Printed to standard output for the parent test to read.
				Console.WriteLine(TestAlbum.Status(form));
			}
		}

		[Fact]
		public void OptionsAreCheckedOneInEachGroupSavedAndLoadedBack()
		{
			using (var album = new TestAlbum())
			{
				Form1 form = album.ShowForm();
				Func<string, MenuItem> item = name => Get<MenuItem>(form, name);
				Func<int[], bool[]> checks = numbers => numbers.Select(n => item("MenuItem" + n).Checked).ToArray();
				// The option groups, by menu item number: thumbnails, zoom and display.
				int[] thumbnails = { 7, 8, 9, 10, 11, 31 }, zoom = { 13, 14, 15, 16, 17 }, display = { 23, 24, 25 };

				// Within a group only the last item clicked stays checked, and clicking MenuItem25
				// a second time leaves it checked rather than clearing it.
				item("MenuItem10").PerformClick();
				item("MenuItem31").PerformClick();
				item("MenuItem16").PerformClick();
				item("MenuItem25").PerformClick();
				item("MenuItem25").PerformClick();
				item("MenuItem30").PerformClick();
				Assert.Equal(new[] { false, false, false, false, false, true }, checks(thumbnails));
				Assert.Equal(new[] { false, false, false, true, false }, checks(zoom));
				Assert.Equal(new[] { false, false, true }, checks(display));
				// With MenuItem31 and MenuItem16 checked, TQlty is 6 and ZQlty is 4, matching
				// their positions in their groups.
				Assert.Equal(new[] { 6, 4 }, new[] { Module1.TQlty, Module1.ZQlty });
				// MenuItem18 writes the options to Album.exe.config in the album's folder.
				item("MenuItem18").PerformClick();

				string cfg = Path.Combine(album.Dir, "Album.exe.config");
				var saved = new Form1.AppSettings(cfg);
				// Each option is stored as the string True or False under the keys shown.
				Assert.Equal(new[] { "False", "True", "True", "True", "False" }, new[] { "TQ7", "TQ12", "TQ16", "DS25", "DS23" }.Select(k => saved.Item(k).Value));
				Assert.Equal("True", saved.Item("TQ18").Value);

				// The options are changed, and then MenuItem12 loads the saved file back,
				// restoring every check made before the save.
				item("MenuItem8").PerformClick();
				item("MenuItem13").PerformClick();
				item("MenuItem23").PerformClick();
				item("MenuItem30").PerformClick();
				item("MenuItem12").PerformClick();
				Assert.Equal(new[] { false, false, false, false, false, true }, checks(thumbnails));
				Assert.Equal(new[] { false, false, false, true, false }, checks(zoom));
				Assert.Equal(new[] { false, false, true }, checks(display));
				Assert.True(item("MenuItem30").Checked);
			}
		}
	}
}
