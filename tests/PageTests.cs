/*
 * Checks the album window's paging, slot filling, bookmarks, notes editor, picture viewer and link
 * opening against a nine-picture, two-page album built by NewAlbum. NewAlbum adds a bkmtype
 * column, stores each PNG either as a file in data\ or in dbpic, then opens the form. The form
 * fills its slots on loading threads, so Settle pumps window messages until those threads end, and
 * Button presses a toolbar key and then settles. Private handlers and fields are reached through
 * the TestAlbum helpers Call and Get. Shared state such as the page number, picture number and
 * BigOK lives in Module1's statics, which the tests set and reset.
 */
extern alias album;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using album::System.Data.OleDb;
using Xunit;
using static WindowsApplication1.Tests.TestAlbum;

namespace WindowsApplication1.Tests
{
	public class PageTests
	{
		/// <summary>
		/// A two-page album: pictures 1..6 on page 1 and 7..9 on page 2, odd ones 100x200 and even ones 400x200,
		/// every third kept in the album (dbpic), the others in data\. Picture 8 has a movie, picture 7 a green bookmark.
		/// </summary>
		private static TestAlbum NewAlbum()
		{
			TestAlbum album = new TestAlbum();
			// This file serves only as picture 8's movie, so a link to it can be opened.
			File.WriteAllText(Path.Combine(album.Dir, "data", "clip8.txt"), "clip");
			Module1.myConnection.Open();
			OleDbCommand command = Module1.myConnection.CreateCommand();
			// The column is added before any insert because the inserts name bkmtype, which holds
			// the bookmark's colour name.
			command.CommandText = "ALTER TABLE albumtable ADD bkmtype text(255)";
			command.ExecuteNonQuery();
			for (int n = 1; n <= 9; n++)
			{
				// Odd pictures are 100x200 and even ones 400x200, so a slot's image size shows
				// which kind of picture it holds.
				byte[] picture = Draw(n % 2 == 1 ? 100 : 400, 200, Colour(n));
				// Pictures 3, 6 and 9 live only in dbpic, with inoutpic set to 1; the rest are
				// files in data\ with inoutpic left empty.
				bool kept = n % 3 == 0;
				if (!kept)
					File.WriteAllBytes(Path.Combine(album.Dir, "data", "pic" + n + ".png"), picture);
				command = Module1.myConnection.CreateCommand();
				command.CommandText = "INSERT INTO albumtable (numpic, numpage, picfile, movfile, dbpic, inoutpic, notes17, addnote, refer17, opermodif, opermilsec, bkmtype) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)";
				command.Parameters.AddWithValue("?", n);
				command.Parameters.AddWithValue("?", n <= 6 ? 1 : 2);
				command.Parameters.AddWithValue("?", "pic" + n + ".png");
				command.Parameters.AddWithValue("?", n == 8 ? (object)"clip8.txt" : DBNull.Value);
				command.Parameters.AddWithValue("?", kept ? (object)picture : DBNull.Value);
				command.Parameters.AddWithValue("?", kept ? (object)1 : DBNull.Value);
				command.Parameters.AddWithValue("?", "notes " + n);
				command.Parameters.AddWithValue("?", "more " + n);
				command.Parameters.AddWithValue("?", "ref " + n);
				command.Parameters.AddWithValue("?", new DateTime(2020, 1, n));
				command.Parameters.AddWithValue("?", n == 7 ? (object)"BKM" : DBNull.Value);
				command.Parameters.AddWithValue("?", n == 7 ? (object)"green" : DBNull.Value);
				command.ExecuteNonQuery();
			}
			Module1.myConnection.Close();
			album.OpenInForm();
			return album;
		}

		private static Color Colour(int n)
		{
			// Red rises and blue falls by 20 for each picture, so all nine colours differ; for
			// example, n = 3 gives (60, 100, 190). A pixel therefore identifies the picture a slot
			// shows.
			return Color.FromArgb(255, 20 * n, 100, 250 - 20 * n);
		}

		private static byte[] Draw(int width, int height, Color colour)
		{
			using (Bitmap bitmap = new Bitmap(width, height))
			using (MemoryStream stream = new MemoryStream())
			{
				using (Graphics g = Graphics.FromImage(bitmap))
					g.Clear(colour);
				bitmap.Save(stream, ImageFormat.Png);
				return stream.ToArray();
			}
		}

		private static string Text(Form1 form, string control)
		{
			return Get<Control>(form, control).Text;
		}

		private static void Button(Form1 form, string toolBar, int index)
		{
			Press(form, toolBar, index);
			Settle(form);
		}

		/// <summary>Runs the window's messages, as its message loop would, until the loading threads have ended.</summary>
		private static void Settle(Form1 form)
		{
			// The fields thr0 to thr6 are read by name; a thread that is null or has finished
			// counts as done. The loop stops after 100000 passes even if a thread is still
			// running, and the three extra passes run work the threads handed to the window just
			// before they ended.
			Func<bool> loading = () => Enumerable.Range(0, 7).Select(i => Get<Thread>(form, "thr" + i)).Any(t => t != null && t.IsAlive);
			for (int i = 0; i < 100000 && loading(); i++)
				Application.DoEvents();
			for (int i = 0; i < 3; i++)
				Application.DoEvents();
		}

		[Fact]
		public void ShowingPage2FillsTheSlotsFromTheRows()
		{
			using (TestAlbum album = NewAlbum())
			{
				Form1 form = album.Form;
				Assert.Equal("1", Text(form, "Label4"));
				Assert.Equal("No bookmark type defined.", Text(form, "Label114"));

				// The page number is set in Module1 before LoadAllPictures is called, because that
				// is where the loading reads it from.
				Module1.cur_numpage = 2;
				Call(form, "LoadAllPictures");
				Settle(form);

				// Each row is one slot's controls: page, picture number, file, extension, notes,
				// added notes and reference.
				string[][] slots = { new[] { "Label3", "Label4", "Label64", "Label1", "RichTextBox1", "RichTextBox2", "TextBox12" },
					new[] { "Label7", "Label8", "Label65", "Label5", "RichTextBox3", "RichTextBox4", "TextBox13" },
					new[] { "Label11", "Label12", "Label66", "Label9", "RichTextBox5", "RichTextBox6", "TextBox14" } };
				for (int i = 0; i < 3; i++)
				{
					int n = 7 + i;
					Assert.Equal(new[] { "2", "" + n, "pic" + n + ".png", ".png", "notes " + n, "more " + n, "ref " + n }, slots[i].Select(c => Text(form, c)));
					PictureBox box = Get<PictureBox>(form, "PictureBox" + (i + 1));
					// The slots hold the form's reduced copies, 84x168 for the narrow pictures and
					// 334x167 for the wide ones, never the originals.
					Assert.Equal(n % 2 == 1 ? new Size(84, 168) : new Size(334, 167), box.Image.Size);
					Assert.Equal(Colour(n), ((Bitmap)box.Image).GetPixel(10, 10));
				}
				// Only slot 2, picture 8, has a movie, so its movie label Label6 is enabled while
				// slot 1's Label2 is not.
				Assert.Equal("clip8.txt", Text(form, "Label71"));
				Assert.True(Get<Label>(form, "Label6").Enabled);
				Assert.False(Get<Label>(form, "Label2").Enabled);
				Assert.Equal("green", Text(form, "Label114"));
				Assert.Equal(Color.FromArgb(255, 0, 255, 0), Get<Label>(form, "Label114").BackColor);
				Assert.Equal("No bookmark type defined.", Text(form, "Label115"));
				// Page 2 has only three pictures, so slot 4 is left empty.
				Assert.Equal("", Text(form, "Label16"));
				Assert.Null(Get<PictureBox>(form, "PictureBox4").Image);
			}
		}

		[Theory]
		[InlineData("MenuItem24")]
		[InlineData("MenuItem25")]
		public void LoadingThreadsLeaveTheSlotsToTheWindowsThread(string displayMode)
		{
			using (TestAlbum album = NewAlbum())
			{
				Form1 form = album.Form;
				// Mono's controls break when filled from another thread (wrong sizes, crashes under fast paging).
				int window = Thread.CurrentThread.ManagedThreadId;
				bool elsewhere = false;
				// The |= keeps a single change made from another thread recorded, even if later
				// changes happen on the window's thread.
				EventHandler changed = (sender, e) => elsewhere |= Thread.CurrentThread.ManagedThreadId != window;
				Get<Label>(form, "Label4").TextChanged += changed;
				Get<RichTextBox>(form, "RichTextBox3").TextChanged += changed;
				Get<Label>(form, "Label1").EnabledChanged += changed;
				Get<PictureBox>(form, "PictureBox2").EnabledChanged += changed;
				Get<MenuItem>(form, displayMode).PerformClick();
				Button(form, "ToolBar2", 2);

				Assert.False(elsewhere);
				Assert.Equal("7", Text(form, "Label4"));
				Assert.Equal("notes 8", Text(form, "RichTextBox3"));
				for (int i = 1; i <= 3; i++)
				{
					PictureBox box = Get<PictureBox>(form, "PictureBox" + i);
					Assert.Equal(i % 2 == 1 ? new Size(84, 168) : new Size(334, 167), box.Image.Size);
					// Each picture box is sized to its image, which also shows the resize ran on
					// the window's thread.
					Assert.Equal(box.Image.Size, box.Size);
				}
			}
		}

		[Fact]
		public void ToolBarKeysAndPageNumberMoveBetweenPages()
		{
			using (TestAlbum album = NewAlbum())
			{
				Form1 form = album.Form;
				Button(form, "ToolBar2", 2);
				Assert.Equal("7", Text(form, "Label4"));
				Assert.Equal(2, Get<TrackBar>(form, "TrackBar1").Value);
				Button(form, "ToolBar2", 1);
				Assert.Equal("1", Text(form, "Label4"));

				Get<TextBox>(form, "TextBox7").Text = "2";
				// A carriage return is the Enter key, which makes the handler go to the page typed
				// in the box.
				Call(form, "TextBox7_KeyPress", form, new KeyPressEventArgs('\r'));
				Assert.Equal("7", Text(form, "Label4"));

				// A key on the page slider moves it and shows its page.
				TrackBar slider = Get<TrackBar>(form, "TrackBar1");
				// OnKeyDown is protected, so it is invoked through reflection to make the slider
				// handle Left as a real key press.
				typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(slider, new object[] { new KeyEventArgs(Keys.Left) });
				Assert.Equal(1, slider.Value);
				Assert.Equal("1", Text(form, "Label4"));

				// Typed anywhere in the window, 'U' shows the last page and '(' the first.
				Call(form, "Form1_KeyPress", form, new KeyPressEventArgs('U'));
				Assert.Equal("7", Text(form, "Label4"));
				Call(form, "Form1_KeyPress", form, new KeyPressEventArgs('('));
				Assert.Equal("1", Text(form, "Label4"));
			}
		}

		[Fact]
		public void GoToPageRefusesANumberOutOfRange()
		{
			using (TestAlbum album = NewAlbum())
			{
				Form1 form = album.Form;
				// 3 is above the page count, 0 is below it and 2x is not a number. Each one gives
				// the same status and leaves page 1 showing. The double space is in the form's own
				// text.
				foreach (string number in new[] { "3", "0", "2x" })
				{
					Get<TextBox>(form, "TextBox7").Text = number;
					Button(form, "ToolBar4", 0);
					Assert.Equal("Enter a valid number between  1 and 2", Status(form));
					Assert.Equal("1", Text(form, "Label4"));
				}
				Get<TextBox>(form, "TextBox7").Text = "2";
				Button(form, "ToolBar4", 0);
				Assert.Equal("7", Text(form, "Label4"));

				// The page box may be left empty.
				CancelEventArgs leaving = new CancelEventArgs();
				Get<TextBox>(form, "TextBox7").Text = "";
				Call(form, "TextBox7_Validating", form, leaving);
				Assert.False(leaving.Cancel);
			}
		}

		[Fact]
		public void PictureNumberClickSetsAndRemovesABookmark()
		{
			using (TestAlbum album = NewAlbum())
			{
				Form1 form = album.Form;
				ComboBox colours = Get<ComboBox>(form, "ComboBox4");
				// Index 1 is red, and choosing it paints the colour box with that colour, which is
				// then used for the bookmark.
				colours.SelectedIndex = 1;
				Assert.Equal(Color.FromArgb(255, 255, 0, 0), colours.BackColor);
				Label number = Get<Label>(form, "Label8"), swatch = Get<Label>(form, "Label115");

				// Label8 is slot 2's number, so the click bookmarks picture 2 with the chosen
				// colour, and Label115 is that slot's swatch. Picture 7 is already bookmarked, so
				// the list now holds two entries.
				Call(form, "Label4_Click", number, EventArgs.Empty);
				Assert.Equal("BKM", Sql("select opermilsec from albumtable where numpic=2"));
				Assert.Equal("red", Sql("select bkmtype from albumtable where numpic=2"));
				Assert.Equal(colours.BackColor, swatch.BackColor);
				Call(form, "Label114_Click", swatch, EventArgs.Empty);
				Assert.Equal("Red", Status(form));
				Assert.Equal(2, Get<ComboBox>(form, "ComboBox3").Items.Count);

				// A second click on the same number removes the bookmark, resets the swatch and
				// leaves only picture 7 in the list.
				Call(form, "Label4_Click", number, EventArgs.Empty);
				Assert.Equal(DBNull.Value, Sql("select opermilsec from albumtable where numpic=2"));
				Assert.Equal(Color.LavenderBlush, swatch.BackColor);
				Assert.Single(Get<ComboBox>(form, "ComboBox3").Items);
			}
		}

		[Fact]
		public void BookmarksAreListedInTheChosenOrderAndGoneTo()
		{
			using (TestAlbum album = NewAlbum())
			{
				Form1 form = album.Form;
				ComboBox colours = Get<ComboBox>(form, "ComboBox4"), bookmarks = Get<ComboBox>(form, "ComboBox3");
				colours.SelectedIndex = 1;
				Call(form, "Label4_Click", Get<Label>(form, "Label4"), EventArgs.Empty);
				colours.SelectedIndex = 0;
				Call(form, "Label4_Click", Get<Label>(form, "Label20"), EventArgs.Empty);
				Func<string> order = () => string.Join(",", Enumerable.Range(0, bookmarks.Items.Count).Select(i => bookmarks.GetItemText(bookmarks.Items[i]).Split(' ')[0]));
				Assert.Equal("red,black,green", order()); // by picture file: pic1, pic5, pic7
				// After MenuItem36, reloading the bookmarks lists them by colour name in
				// alphabetical order.
				Get<MenuItem>(form, "MenuItem36").PerformClick();
				Call(form, "LoadAllBookmark");
				Assert.Equal("black,green,red", order());

				// From page 2, going to picture 5's bookmark shows page 1 with that slot's notes selected.
				Button(form, "ToolBar2", 2);
				// Index 0 is now the black bookmark on picture 5; ToolBar13 goes to it, showing
				// page 1 and marking slot 5's notes.
				bookmarks.SelectedIndex = 0;
				Button(form, "ToolBar13", 0);
				Assert.Equal("1", Text(form, "Label4"));
				Assert.Equal(Color.White, Get<RichTextBox>(form, "RichTextBox9").BackColor);
				Assert.Equal(Color.Gainsboro, Get<RichTextBox>(form, "RichTextBox1").BackColor);
			}
		}

		[Fact]
		public void DoubleClickedSlotSavesNotesThroughTheEditor()
		{
			using (TestAlbum album = NewAlbum())
			{
				Form1 form = album.Form;
				// The editor is modal: it is filled and saved once it shows.
				string shown = null;
				// The editor is shown modally, so its message loop runs the timer's tick. Stopping
				// the timer first makes the fill and save happen only once.
				System.Windows.Forms.Timer editor = new System.Windows.Forms.Timer { Interval = 50 };
				editor.Tick += (sender, e) =>
				{
					Form3 notes = Application.OpenForms.OfType<Form3>().FirstOrDefault();
					if (notes == null)
						return;
					editor.Stop();
					shown = notes.RichTextBox1.Text;
					notes.RichTextBox1.Text = "new notes";
					notes.TextBox1.Text = "new ref";
					notes.Button1.PerformClick();
				};
				editor.Start();
				Module1.chkUpdWin = false;
				// Double-clicking TabControl4 opens the editor for slot 3, picture 3, as the notes
				// it shows confirm.
				Call(form, "TabControl2_DoubleClick", Get<TabControl>(form, "TabControl4"), EventArgs.Empty);
				editor.Dispose();

				Assert.Equal("notes 3", shown);

				Assert.Equal("new notes", Sql("select notes17 from albumtable where numpic=3"));
				Assert.Equal("new notes", Text(form, "RichTextBox5"));
				Assert.Equal("new ref", Text(form, "TextBox14"));
				Assert.False(Module1.chkUpdWin);
			}
		}

		[Fact]
		public void EditorRefusesToSaveOverARowChangedOrHeldByAnother()
		{
			using (TestAlbum album = NewAlbum())
			{
				// Picture_Number chooses the row that the editor opens, and Show rather than a
				// modal call lets the test go on while the editor is open.
				Module1.Picture_Number = 1;
				Form3 notes = new Form3();
				notes.Show();
				// The row changes after the editor has read it, so the save is refused, BigOK is
				// set, and the other change survives.
				Sql("update albumtable set notes17='changed elsewhere' where numpic=1");
				notes.RichTextBox1.Text = "mine";
				notes.Button1.PerformClick();
				Assert.True(Module1.BigOK);
				Assert.Equal("changed elsewhere", Sql("select notes17 from albumtable where numpic=1"));

				Module1.BigOK = false;
				Module1.Picture_Number = 2;
				notes = new Form3();
				notes.Show();
				// Another connection holds an uncommitted update on row 2, so the editor's save of
				// that row is refused. After the commit, notes17 still has its original value.
				OleDbConnection other = new OleDbConnection(Module1.strCnn);
				other.Open();
				OleDbCommand holder = other.CreateCommand();
				holder.Transaction = other.BeginTransaction(IsolationLevel.ReadCommitted);
				holder.CommandText = "update albumtable set addnote='held' where numpic=2";
				holder.ExecuteNonQuery();
				notes.RichTextBox1.Text = "mine";
				notes.Button1.PerformClick();
				Assert.True(Module1.BigOK);
				holder.Transaction.Commit();
				other.Close();
				Assert.Equal("notes 2", Sql("select notes17 from albumtable where numpic=2"));
				// BigOK is a shared static, so it is reset to keep later tests unaffected.
				Module1.BigOK = false;
			}
		}

		[Fact]
		public void ViewerShowsAPictureKeptInTheAlbumAndOneInTheDataFolder()
		{
			using (TestAlbum album = NewAlbum())
			{
				Form1 form = album.Form;
				// Picture 3 is kept in dbpic and picture 2 is a file in data\. The viewer shows
				// each one at full size, and dbimage is true only for the kept one.
				foreach (int n in new[] { 3, 2 })
				{
					Call(form, "Display_Picture", n, 1);
					Form6 viewer = Application.OpenForms.OfType<Form6>().Single();
					Assert.Equal("pic" + n + ".png", viewer.Text);
					Assert.Equal(Colour(n), ((Bitmap)viewer.PictureBox1.Image).GetPixel(5, 5));
					Assert.Equal(n == 3 ? new Size(100, 200) : new Size(400, 200), viewer.PictureBox1.Image.Size);
					Assert.Equal(n == 3, Module1.dbimage);
					viewer.Close();
				}
			}
		}

		[Fact]
		public void MovieAndNoteLinksGoToTheDesktopOpener()
		{
			using (TestAlbum album = NewAlbum())
			{
				Form1 form = album.Form;
				string opened = Path.Combine(album.Dir, "opened.txt"), opener = Path.Combine(album.Dir, "xdg-open");
				// The script appends its first argument to opened.txt, so each open request is
				// recorded as one line. Putting the album folder first in PATH makes this script
				// the xdg-open that gets found.
				File.WriteAllText(opener, "#!/bin/sh\necho \"$1\" >> '" + opened + "'\n");
				System.Diagnostics.Process.Start("chmod", "+x " + opener).WaitForExit();
				string path = Environment.GetEnvironmentVariable("PATH");
				Environment.SetEnvironmentVariable("PATH", album.Dir + ":" + path);
				try
				{
					Button(form, "ToolBar2", 2);
					// On page 2, Label6 is the movie link of slot 2, picture 8, so the request
					// names data\clip8.txt.
					Call(form, "Label2_Click", Get<Label>(form, "Label6"), EventArgs.Empty);
					Call(form, "RichTextBox1_LinkClicked", Get<RichTextBox>(form, "RichTextBox1"), new LinkClickedEventArgs("http://example.com/a b"));
					// The opener runs as a separate process, so the test polls for up to 100 times
					// 20 ms until both lines are written.
					for (int i = 0; i < 100 && (!File.Exists(opened) || File.ReadAllLines(opened).Length < 2); i++)
						Thread.Sleep(20);
				}
				finally
				{
					Environment.SetEnvironmentVariable("PATH", path);
				}
				// A path starts with / and the link with h, so sorting by the first character puts
				// the movie's path first; the link's space shows that it was passed as one
				// argument.
				Assert.Equal(new[] { Path.Combine(album.Dir, "data", "clip8.txt"), "http://example.com/a b" }, File.ReadAllLines(opened).OrderBy(l => l[0]));
			}
		}
	}
}
