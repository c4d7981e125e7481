/*
 * Drives the album form's maintenance jobs through the form's own controls: listing, renaming,
 * exchanging, moving and deleting pictures, resorting, putting pictures into the album and writing
 * them out, and writing notes and exports. Each test builds a fresh album with Album, which writes
 * one coloured picture per name into data\ and inserts its row before the form opens, so the form
 * reads rows that are already there. Show, Click and Check act as the user does, and Dismissing
 * closes any message box a job raises so the test thread is not blocked. Results are read back
 * through Listing, Sql and the files in data\. Culture and environment changes are undone in
 * finally blocks.
 */
extern alias album;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using album::System.Data.OleDb;
using Xunit;
using static WindowsApplication1.Tests.TestAlbum;

namespace WindowsApplication1.Tests
{
	/// <summary>The maintenance page's jobs, driven through their controls in the shown form.</summary>
	public class MaintenanceTests
	{
		// An album of its own, opened in the form: the named pictures numbered in order, six a page, each a small
		// picture file in data\ of its own colour; picture n has notes "notes n", "add n" and reference "ref n".
		static TestAlbum Album(params string[] files)
		{
			// Numbers start at 1, so (n + 5) / 6 puts pictures 1 to 6 on page 1 and 7 to 12 on
			// page 2; for example, n = 7 gives 12 / 6 = 2. The colour channels n * 30 and 255 - n
			// * 30 stay within the 0 to 255 range that Color.FromArgb accepts only while there are
			// at most eight names.
			var album = new TestAlbum();
			for (int n = 1; n <= files.Length; n++)
			{
				using (var picture = new Bitmap(40, 30))
				{
					using (var g = Graphics.FromImage(picture))
						g.Clear(Color.FromArgb(n * 30, 255 - n * 30, 128));
					// Only a name ending in .jpg is saved as JPEG; every other name is written as
					// BMP whatever its extension.
					picture.Save(DataFile(album, files[n - 1]), files[n - 1].EndsWith(".jpg") ? ImageFormat.Jpeg : ImageFormat.Bmp);
				}
				// OLE DB binds the ? placeholders by position, so the values must follow the
				// column list's order. Both dates are set to now so later tests can clear them or
				// compare them.
				Sql("INSERT INTO albumtable (numpic, numpage, picfile, notes17, addnote, refer17, operdata, opermodif) VALUES (?, ?, ?, ?, ?, ?, ?, ?)", n, (n + 5) / 6, files[n - 1], "notes " + n, "add " + n, "ref " + n, DateTime.Now, DateTime.Now);
			}
			// The rows and files must exist before the form opens, because opening is when the
			// form reads them.
			album.OpenInForm();
			return album;
		}

		static string DataFile(TestAlbum album, string name)
		{
			return Path.Combine(album.Dir, "data", name);
		}

		/// <summary>"numpic/numpage picfile" of every record, in picture order.</summary>
		static string Listing()
		{
			var rows = new List<string>();
			// Listing opens and closes the shared connection itself, so it must be called while
			// that connection is closed; OleDbConnection.Open throws on a connection that is
			// already open.
			Module1.myConnection.Open();
			OleDbDataReader reader = new OleDbCommand("SELECT numpic, numpage, picfile FROM albumtable ORDER BY numpic", Module1.myConnection).ExecuteReader();
			while (reader.Read())
				rows.Add(reader[0] + "/" + reader[1] + " " + reader[2]);
			reader.Close();
			Module1.myConnection.Close();
			// An empty table gives an empty string, which the tests use to show that every record
			// is gone.
			return string.Join(", ", rows);
		}

		static T Ctl<T>(TestAlbum album, string name)
		{
			return TestAlbum.Get<T>(album.Form, name);
		}

		/// <summary>Brings the tab page forward, within the maintenance page, as the user does before using its controls.</summary>
		static void Show(TestAlbum album, string page)
		{
			// The outer maintenance tab is selected first so the inner tab page that is then
			// chosen sits on the visible page.
			Ctl<TabControl>(album, "TabControl1").SelectedTab = Ctl<TabPage>(album, "TabPage4");
			Ctl<TabControl>(album, "TabControl15").SelectedTab = Ctl<TabPage>(album, page);
		}

		static void Click(TestAlbum album, string button)
		{
			Ctl<Button>(album, button).PerformClick();
		}

		static void Check(TestAlbum album, string box)
		{
			var control = Ctl<Control>(album, box);
			// Only a CheckBox or a RadioButton is accepted; any other control makes the cast
			// throw. Checking a radio button clears the others in its group, which is how the
			// tests switch between the list's modes.
			if (control is CheckBox)
				((CheckBox)control).Checked = true;
			else
				((RadioButton)control).Checked = true;
		}

		static void Movie(TestAlbum album, int numpic, string name)
		{
			// The movie file only needs to exist in data\ under the name held in movfile; its
			// content is never read as a movie.
			File.WriteAllText(DataFile(album, name), "movie");
			Sql("UPDATE albumtable SET movfile=? WHERE numpic=?", name, numpic);
		}

		/// <summary>Keeps the picture in the album under its own name, as loading a picture into the album leaves it.</summary>
		static void Kept(TestAlbum album, int numpic, string name)
		{
			// After this the table's dbpic holds the only copy of the picture, because the file in
			// data\ is deleted next.
			Sql("UPDATE albumtable SET inoutpic=1, dbpic=? WHERE numpic=?", File.ReadAllBytes(DataFile(album, name)), numpic);
			File.Delete(DataFile(album, name));
		}

		/// <summary>Runs the job, closing each message box it shows as the user does; gives their captions.</summary>
		static List<string> Dismissing(TestAlbum album, Action job)
		{
			var captions = new List<string>();
			// A Windows Forms timer ticks on the window's thread through whichever message loop is
			// running, including the loop of a modal message box, so the tick can close dialogs
			// that the job opened. Every open form other than the album's own counts as a dialog,
			// and ToList takes a snapshot because closing a form changes OpenForms. If the job
			// opens no dialog, the list comes back empty, which the tests assert to prove that no
			// message box appeared.
			using (var timer = new Timer { Interval = 100 })
			{
				timer.Tick += (sender, e) =>
				{
					foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f != album.Form).ToList())
					{
						captions.Add(dialog.Text);
						dialog.Close();
					}
				};
				timer.Start();
				// The job runs synchronously, and leaving the using block disposes the timer,
				// which stops it.
				job();
			}
			return captions;
		}

		[Fact]
		public void ListShowsTheRecordsInTheGridOfItsPage()
		{
			using (var album = Album("c.bmp", "a.bmp", "b.jpg"))
			{
				Movie(album, 2, "a.avi");
				Show(album, "TabPage41");
				Click(album, "Button15");
				var grid = Ctl<DataGrid>(album, "DataGrid4");
				Assert.Equal(3, ((DataSet)grid.DataSource).Tables[0].Rows.Count);
				// The second row is picture 2 on page 1; it shows its movie's extension, Out
				// because it is not kept in the album, its file name and its reference.
				Assert.Equal(new object[] { 2, 1, ".avi", "Out", "a.bmp", "ref 2" }, Enumerable.Range(0, 6).Select(c => grid[1, c]));

				// with the dates, in the notes page's grid; the first record has none
				Sql("UPDATE albumtable SET operdata=NULL, opermodif=NULL WHERE numpic=?", 1);
				Ctl<MenuItem>(album, "MenuItem30").PerformClick();
				Show(album, "TabPage42");
				Click(album, "Button1");
				grid = Ctl<DataGrid>(album, "DataGrid2");
				// Rows 2 and 3 still carry dates, while row 0, picture 1, had both of its dates
				// cleared above.
				Assert.IsType<DateTime>(grid[2, 2]);
				Assert.IsType<DateTime>(grid[2, 3]);
				Assert.Equal(DBNull.Value, grid[0, 2]);
				Assert.Equal("b.jpg", grid[2, 6]);
				Assert.True(Ctl<Button>(album, "Button20").Enabled);
			}
		}

		/// <summary>
		/// Picture 2 gets a movie and a bookmark marker so the test can check that the rename moves
		/// both files and leaves the marker alone.
		/// </summary>
		[Fact]
		public void RenameRenamesTheRowAndItsFilesAndRefusesAnExistingName()
		{
			using (var album = Album("one.bmp", "two.bmp"))
			{
				Movie(album, 2, "two.avi");
				Sql("UPDATE albumtable SET opermilsec=? WHERE numpic=?", "BKM", 2);
				Show(album, "TabPage41");
				Click(album, "Button15");
				DoubleClickRow(album.Form, "DataGrid4", 1);
				// Double-clicking a row splits its file name into the stem, in TextBox8, and the
				// extension without its dot, in TextBox9.
				Assert.Equal("two", Ctl<TextBox>(album, "TextBox8").Text);
				Assert.Equal("bmp", Ctl<TextBox>(album, "TextBox9").Text);
				Ctl<TextBox>(album, "TextBox8").Text = "renamed";
				Click(album, "Button14");

				Assert.Equal("Picture & Multimedia files renamed.", Status(album.Form));
				Assert.Equal("1/1 one.bmp, 2/1 renamed.bmp", Listing());
				Assert.Equal("renamed.avi", Sql("SELECT movfile FROM albumtable WHERE numpic=?", 2));
				Assert.Equal("BKM", Sql("SELECT opermilsec FROM albumtable WHERE numpic=?", 2));
				Assert.True(File.Exists(DataFile(album, "renamed.bmp")) && File.Exists(DataFile(album, "renamed.avi")));
				Assert.False(File.Exists(DataFile(album, "two.bmp")) || File.Exists(DataFile(album, "two.avi")));

				// The grid is listed again before the next row is chosen, so the double-click
				// reads the renamed rows.
				Click(album, "Button15");
				DoubleClickRow(album.Form, "DataGrid4", 0);
				Ctl<TextBox>(album, "TextBox8").Text = "renamed";
				Click(album, "Button14");
				Assert.Equal("A picture file with the same name was found in the data directory.", Status(album.Form));
				Assert.Equal("1/1 one.bmp, 2/1 renamed.bmp", Listing());
				Assert.True(File.Exists(DataFile(album, "one.bmp")));

				// a picture kept in the album has no file in data\ to rename
				Kept(album, 1, "one.bmp");
				// Because the kept picture has no file in data\ and no movie, the status reports
				// only the picture.
				Click(album, "Button15");
				DoubleClickRow(album.Form, "DataGrid4", 0);
				Ctl<TextBox>(album, "TextBox8").Text = "first";
				Click(album, "Button14");
				Assert.Equal("Picture renamed.", Status(album.Form));
				Assert.Equal("1/1 first.bmp, 2/1 renamed.bmp", Listing());

				// the picture's file has gone from data\: the row keeps its name
				File.Delete(DataFile(album, "renamed.bmp"));
				Click(album, "Button15");
				DoubleClickRow(album.Form, "DataGrid4", 1);
				Ctl<TextBox>(album, "TextBox8").Text = "second";
				// A missing file raises a message box. The row is left unchanged and the button
				// becomes usable again.
				Assert.NotEmpty(Dismissing(album, () => Click(album, "Button14")));
				Assert.Equal("1/1 first.bmp, 2/1 renamed.bmp", Listing());
				Assert.True(Ctl<Button>(album, "Button14").Enabled);
			}
		}

		[Fact]
		public void ExchangeAndMoveRenumberThePictures()
		{
			using (var album = Album("a.bmp", "b.bmp", "c.bmp", "d.bmp", "e.bmp", "f.bmp", "g.bmp"))
			{
				Show(album, "TabPage41");
				// RadioButton27 exchanges, RadioButton28 moves and RadioButton30 deletes. The
				// first double-click picks a row and the second one completes the job.
				Click(album, "Button15");
				// a delete chosen between the two rows of an exchange does neither
				Check(album, "RadioButton27");
				DoubleClickRow(album.Form, "DataGrid4", 0);
				Check(album, "RadioButton30");
				DoubleClickRow(album.Form, "DataGrid4", 2);
				Assert.Equal("1/1 a.bmp, 2/1 b.bmp, 3/1 c.bmp, 4/1 d.bmp, 5/1 e.bmp, 6/1 f.bmp, 7/2 g.bmp", Listing());

				// dated in a culture that writes the day first
				var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
				// Exchanging writes opermodif. An empty list of dialogs shows that the date
				// written under a day-first culture raised no error box.
				System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
				try
				{
					Check(album, "RadioButton27");
					DoubleClickRow(album.Form, "DataGrid4", 0);
					Assert.Empty(Dismissing(album, () => DoubleClickRow(album.Form, "DataGrid4", 2)));
				}
				finally
				{
					System.Threading.Thread.CurrentThread.CurrentCulture = culture;
				}
				Assert.Equal("Exchanged.", Status(album.Form));
				Assert.Equal("1/1 c.bmp, 2/1 b.bmp, 3/1 a.bmp, 4/1 d.bmp, 5/1 e.bmp, 6/1 f.bmp, 7/2 g.bmp", Listing());
				// The exchange stamps opermodif with the current time, so the value must fall
				// within the last minute.
				Assert.InRange((DateTime)Sql("SELECT opermodif FROM albumtable WHERE numpic=?", 1), DateTime.Now.AddMinutes(-1), DateTime.Now);

				// the last to the second place, then the first to the fourth
				Check(album, "RadioButton28");
				// Moving takes g out of row 6 and inserts it at row 1, so b through f shift down
				// one place and f ends as 7/2. The next move takes c out of row 0, leaving
				// g,b,a,d,e,f, and inserts it at index 3, which gives g,b,a,c,d,e,f.
				DoubleClickRow(album.Form, "DataGrid4", 6);
				DoubleClickRow(album.Form, "DataGrid4", 1);
				Assert.Equal("Inserted.", Status(album.Form));
				Assert.Equal("1/1 c.bmp, 2/1 g.bmp, 3/1 b.bmp, 4/1 a.bmp, 5/1 d.bmp, 6/1 e.bmp, 7/2 f.bmp", Listing());
				Check(album, "RadioButton28");
				DoubleClickRow(album.Form, "DataGrid4", 0);
				DoubleClickRow(album.Form, "DataGrid4", 3);
				Assert.Equal("1/1 g.bmp, 2/1 b.bmp, 3/1 a.bmp, 4/1 c.bmp, 5/1 d.bmp, 6/1 e.bmp, 7/2 f.bmp", Listing());
			}
		}

		[Fact]
		public void DeletedPictureGoesToTheTrashAndADeletedPageIsGone()
		{
			using (var album = Album("a.bmp", "b.bmp", "c.bmp", "d.bmp", "e.bmp", "f.bmp", "g.bmp", "h.bmp"))
			{
				// the desktop's trash, for the native stand-in of the recycle bin
				string home = Path.Combine(album.Dir, "home"), saved = Environment.GetEnvironmentVariable("XDG_DATA_HOME");
				Environment.SetEnvironmentVariable("XDG_DATA_HOME", home);
				try
				{
					Show(album, "TabPage41");
					Click(album, "Button15");
					Check(album, "CheckBox6");
					Check(album, "RadioButton30");
					DoubleClickRow(album.Form, "DataGrid4", 1);
					Assert.Equal("Picture deleted.", Status(album.Form));
					// Deleting renumbers the remaining pictures from 1 and recomputes their pages,
					// so h moves from 8/2 to 7/2.
					Assert.Equal("1/1 a.bmp, 2/1 c.bmp, 3/1 d.bmp, 4/1 e.bmp, 5/1 f.bmp, 6/1 g.bmp, 7/2 h.bmp", Listing());
					Assert.False(File.Exists(DataFile(album, "b.bmp")));
					Assert.True(File.Exists(Path.Combine(home, "Trash", "files", "b.bmp")));
					Assert.Contains("Path=" + DataFile(album, "b.bmp"), File.ReadAllText(Path.Combine(home, "Trash", "info", "b.bmp.trashinfo")));

					// without the trash: the first page, files and all
					Ctl<CheckBox>(album, "CheckBox6").Checked = false;
					// Deleting page 1 removes its six pictures a, c, d, e, f and g, with their
					// files, leaving h renumbered as 1/1.
					Check(album, "RadioButton29");
					DoubleClickRow(album.Form, "DataGrid4", 0);
					Assert.Equal("Page deleted.", Status(album.Form));
					Assert.Equal("1/1 h.bmp", Listing());
					Assert.False(File.Exists(DataFile(album, "a.bmp")) || File.Exists(Path.Combine(home, "Trash", "files", "a.bmp")));
					Assert.True(File.Exists(DataFile(album, "h.bmp")));

					// the last picture; then the empty list is clicked again
					Check(album, "RadioButton30");
					DoubleClickRow(album.Form, "DataGrid4", 0);
					Assert.Equal("", Listing());
					Assert.False(File.Exists(DataFile(album, "h.bmp")));
					Check(album, "RadioButton30");
					// The list is empty, so there is no row to double-click; the grid's
					// OnDoubleClick is called directly instead.
					TestAlbum.Call(Ctl<DataGrid>(album, "DataGrid4"), "OnDoubleClick", EventArgs.Empty);
					Assert.Equal("Database empty.", Status(album.Form));
					Assert.True(Ctl<DataGrid>(album, "DataGrid4").Enabled);
				}
				finally
				{
					Environment.SetEnvironmentVariable("XDG_DATA_HOME", saved);
				}
			}
		}

		[Fact]
		public void ResortByFileNameDescending()
		{
			using (var album = Album("c.bmp", "a.bmp", "d.bmp", "b.bmp"))
			{
				Show(album, "TabPage38");
				Check(album, "CheckBox3");
				// Setting Checked does not raise Click, so the form's click handler is called
				// directly. Label79 then shows 1.
				TestAlbum.Call(album.Form, "CheckBox3_Click", Ctl<CheckBox>(album, "CheckBox3"), EventArgs.Empty);
				Assert.Equal("1", Ctl<Label>(album, "Label79").Text);
				Check(album, "RadioButton38");
				Click(album, "Button11");
				// RadioButton38 sorts by file name in descending order, giving d, c, b, a, and the
				// pictures are renumbered in that order.
				Assert.Equal("1/1 d.bmp, 2/1 c.bmp, 3/1 b.bmp, 4/1 a.bmp", Listing());

				// stopped: the loading page's stop was pressed before
				Press(album.Form, "ToolBar23");
				Check(album, "RadioButton37");
				Click(album, "Button11");
				Assert.Equal("Renumbering stopped.", Status(album.Form));
				Assert.Equal("1/1 d.bmp, 2/1 c.bmp, 3/1 b.bmp, 4/1 a.bmp", Listing());

				// Button26 clears the sort choice, unticking the box and emptying the label.
				// Button11 then does nothing visible and stays enabled.
				Click(album, "Button26");
				Assert.False(Ctl<CheckBox>(album, "CheckBox3").Checked);
				Assert.Equal("", Ctl<Label>(album, "Label79").Text);
				// with no sort column chosen
				Assert.Empty(Dismissing(album, () => Click(album, "Button11")));
				Assert.True(Ctl<Button>(album, "Button11").Enabled);
			}
			// an empty album opened after one with pictures
			using (var album = Album())
			{
				Show(album, "TabPage38");
				Assert.Empty(Dismissing(album, () => Click(album, "Button11")));
				Assert.Equal("Database empty.", Status(album.Form));
			}
			// an album whose only picture has been deleted
			using (var album = Album("a.bmp"))
			{
				Show(album, "TabPage41");
				Click(album, "Button15");
				Check(album, "RadioButton30");
				Show(album, "TabPage38");
				// The delete mode chosen on the list page still applies to a double-click made
				// after another sub-page is brought forward.
				DoubleClickRow(album.Form, "DataGrid4", 0);
				Click(album, "Button11");
				Assert.Equal("Database empty.", Status(album.Form));
				Assert.True(Ctl<Button>(album, "Button11").Enabled);
				Assert.Equal("", Listing());
			}
		}

		[Fact]
		public void PictureIsPutIntoTheAlbumAndWrittenOutToTheDataFolder()
		{
			using (var album = Album("a.jpg", "b.jpg"))
			{
				// Picture 1 starts out kept in the album and picture 2 starts out as a file in
				// data\. Each press of Button7 switches the chosen row between those two states.
				Kept(album, 1, "a.jpg");
				Show(album, "TabPage39");
				Click(album, "Button8");
				DoubleClickRow(album.Form, "DataGrid3", 1);
				Click(album, "Button7");
				Assert.Equal(1, Convert.ToInt32(Sql("SELECT inoutpic FROM albumtable WHERE numpic=?", 2)));
				// Putting b.jpg into the album changes its recorded name to b.bmp; the stored
				// bytes decode to the original 40x30 size.
				Assert.Equal("b.bmp", Sql("SELECT picfile FROM albumtable WHERE numpic=?", 2));
				var kept = (byte[])Sql("SELECT dbpic FROM albumtable WHERE numpic=?", 2);
				using (var picture = Image.FromStream(new MemoryStream(kept)))
					Assert.Equal(new Size(40, 30), picture.Size);

				Click(album, "Button8");
				Assert.Equal("In", Ctl<DataGrid>(album, "DataGrid3")[1, 3]);
				DoubleClickRow(album.Form, "DataGrid3", 1);
				Click(album, "Button7");
				Assert.Equal(DBNull.Value, Sql("SELECT inoutpic FROM albumtable WHERE numpic=?", 2));
				// Writing the picture out restores data\b.bmp from exactly the stored bytes and
				// clears inoutpic; nothing is written into the album's own folder.
				Assert.Equal(kept, File.ReadAllBytes(DataFile(album, "b.bmp")));
				Assert.False(File.Exists(Path.Combine(album.Dir, "b.bmp")));

				Click(album, "Button8");
				DoubleClickRow(album.Form, "DataGrid3", 0);
				Click(album, "Button7");
				Assert.Equal("1/1 a.jpg, 2/1 b.bmp", Listing());
				using (var written = Image.FromFile(DataFile(album, "a.jpg")))
					Assert.Equal(new Size(40, 30), written.Size);

				// the picture's file has gone from data\
				File.Delete(DataFile(album, "a.jpg"));
				Click(album, "Button8");
				DoubleClickRow(album.Form, "DataGrid3", 0);
				// With the file gone, putting the picture in raises a message box and inoutpic
				// stays empty.
				Assert.NotEmpty(Dismissing(album, () => Click(album, "Button7")));
				Assert.Equal(DBNull.Value, Sql("SELECT inoutpic FROM albumtable WHERE numpic=?", 1));
			}
		}

		[Fact]
		public void NotesAreWrittenForEveryRecordOrTheSelectedRows()
		{
			using (var album = Album("a.bmp", "b.jpg"))
			{
				Show(album, "TabPage42");
				Check(album, "RadioButton12");
				Click(album, "Button6");
				// Each file is named after its record's number and picture file, and RadioButton12
				// writes only the references, in the refer.txt files.
				Assert.Equal(new[] { "1 a.bmp refer.txt", "2 b.jpg refer.txt" }, Directory.GetFiles(album.Dir, "*.txt").Select(Path.GetFileName).OrderBy(f => f));
				Assert.Equal("ref 2", File.ReadAllText(Path.Combine(album.Dir, "2 b.jpg refer.txt")));
				Check(album, "RadioButton11");
				Click(album, "Button6");
				Assert.Equal("notes 1", File.ReadAllText(Path.Combine(album.Dir, "1 a.bmp notes.txt")));
				Assert.Equal("add 2", File.ReadAllText(Path.Combine(album.Dir, "2 b.jpg addnt.txt")));
				// RadioButton11 adds a notes file and an addnt file for each record, so two
				// records give six files in all.
				Assert.Equal(6, Directory.GetFiles(album.Dir, "*.txt").Length);

				foreach (string file in Directory.GetFiles(album.Dir, "*.txt"))
					File.Delete(file);
				Click(album, "Button1");
				// Only the selected grid row, picture 2, gets its three files from Button20.
				Ctl<DataGrid>(album, "DataGrid2").Select(1);
				Click(album, "Button20");
				Assert.Equal(new[] { "2 b.jpg addnt.txt", "2 b.jpg notes.txt", "2 b.jpg refer.txt" }, Directory.GetFiles(album.Dir, "*.txt").Select(Path.GetFileName).OrderBy(f => f));
				Assert.Equal("notes 2", File.ReadAllText(Path.Combine(album.Dir, "2 b.jpg notes.txt")));
			}
			// an album with no records
			using (var album = Album())
			{
				Show(album, "TabPage42");
				Click(album, "Button6");
				Assert.Equal("No records found, file not created.", Status(album.Form));
			}
		}

		[Fact]
		public void AllRecordsAreExportedToTheChosenTextFile()
		{
			using (var album = Album("a.bmp", "b.jpg"))
			{
				Movie(album, 1, "a.avi");
				Show(album, "TabPage42");
				Ctl<SaveFileDialog>(album, "SaveFileDialog1").InitialDirectory = album.Dir;
				// the user accepts the file the dialog offers
				var timer = new Timer { Interval = 100 };
				timer.Tick += (sender, e) =>
				{
					foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f != album.Form).ToList())
						foreach (Button save in Controls(dialog).OfType<Button>().Where(b => b.Text == "Save"))
						{
							timer.Stop();
							save.PerformClick();
						}
				};
				timer.Start();
				Click(album, "Button5");
				timer.Dispose();

				Assert.Equal("File created.", Status(album.Form));
				string[] lines = File.ReadAllLines(Path.Combine(album.Dir, "allRecords.txt"));
				Assert.Equal(2, lines.Length);
				Assert.StartsWith("1\t1\t", lines[0]);
				// The movie column is bracketed and padded, so a record without a movie shows five
				// spaces between the brackets. The six tab-separated fields start with the number
				// and the page.
				Assert.EndsWith("\t[.avi ]\ta.bmp", lines[0]);
				Assert.EndsWith("\t[     ]\tb.jpg", lines[1]);
				Assert.Equal(6, lines[1].Split('\t').Length);
			}
		}

		static IEnumerable<Control> Controls(Control parent)
		{
			// The search goes depth first, listing each control before its own descendants.
			return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Controls(c)));
		}
	}
}
