/*
 * Exercises Form1's picture-loading page on throwaway albums. It covers browsing folders in
 * tvwRoot, previewing and saving single pictures as files or as bytes in albumtable, loading whole
 * folders, importing from the album folder and the update pass. Helpers create small images and
 * folders, drive tree nodes and radio buttons as a user would, and read albumtable rows back for
 * the assertions. Press, Status and Sql come from TestAlbum through using static.
 */
extern alias album;
using System;
using System.Collections.Generic;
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
	/// <summary>Loading pictures (issue 8): folder tree, preview and save, a whole folder, import, update.</summary>
	public class LoadingTests
	{
		private static void Picture(string path)
		{
			// Makes a blank 16×12 image, saved as BMP for a .bmp path and as JPEG otherwise, so a
			// file named q1.png holds JPEG data.
			using (Bitmap bitmap = new Bitmap(16, 12))
				bitmap.Save(path, path.EndsWith(".bmp") ? ImageFormat.Bmp : ImageFormat.Jpeg);
		}

		private static string Folder(TestAlbum album, string name)
		{
			// Creates the folder inside the album's directory and returns its path.
			string dir = Path.Combine(album.Dir, name);
			Directory.CreateDirectory(dir);
			return dir;
		}

		/// <summary>Opens the folder in tvwRoot as a user does, node by node from its drive.</summary>
		private static void Browse(Form1 form, string dir)
		{
			// Starts from the root node whose text matches the path's drive root, ignoring case.
			TreeNodeCollection nodes = TestAlbum.Get<TreeView>(form, "tvwRoot").Nodes;
			TreeNode node = nodes.Cast<TreeNode>().First(n => string.Equals(n.Text, Path.GetPathRoot(dir), StringComparison.OrdinalIgnoreCase));
			node.Expand();
			// Each part of the path below the root is matched by exact node text and expanded in
			// turn, and the next lookup relies on that expansion to find its children. DoEvents
			// then lets pending UI work finish.
			foreach (string part in dir.Substring(Path.GetPathRoot(dir).Length).Split(Path.DirectorySeparatorChar))
			{
				node = node.Nodes.Cast<TreeNode>().First(n => n.Text == part);
				node.Expand();
			}
			Application.DoEvents();
		}

		private static void DoubleClick(Form1 form, string treeView, string file)
		{
			TreeView tree = TestAlbum.Get<TreeView>(form, treeView);
			tree.SelectedNode = tree.Nodes.Cast<TreeNode>().First(n => n.Text == file);
			// The node is selected first, then the double-click handler is invoked by name, as a
			// real double click would.
			TestAlbum.Call(form, treeView + "_DoubleClick", tree, EventArgs.Empty);
		}

		private static void Check(Form1 form, string radio)
		{
			// Setting Checked raises the radio button's change handlers, just as a click would.
			TestAlbum.Get<RadioButton>(form, radio).Checked = true;
		}

		/// <summary>The album's rows in picture order: numpic, numpage, picfile, movfile, inoutpic, dbpic, notes17.</summary>
		private static List<object[]> Rows()
		{
			List<object[]> rows = new List<object[]>();
			Module1.myConnection.Open();
			OleDbDataReader reader = new OleDbCommand("select numpic, numpage, picfile, movfile, inoutpic, dbpic, notes17 from albumtable order by numpic", Module1.myConnection).ExecuteReader();
			while (reader.Read())
			{
				// A value the reader returns as long is converted to int, so rows compare equal to
				// int literals; other values are kept as they are.
				rows.Add(Enumerable.Range(0, 7).Select(i => reader[i] is long ? Convert.ToInt32(reader[i]) : reader[i]).ToArray());
			}
			reader.Close();
			Module1.myConnection.Close();
			return rows;
		}

		[Fact]
		public void PreviewAndSaveAPictureAsAFileAndInTheAlbum()
		{
			using (TestAlbum album = new TestAlbum())
			{
				Form1 form = album.OpenInForm();
				string dir = Folder(album, "holiday");
				Picture(Path.Combine(dir, "beach.jpg"));
				Picture(Path.Combine(dir, "hill.jpg"));
				// beach.avi shares its base name with beach.jpg. Pictures are listed in TreeView1
				// and the movie in TreeView2.
				File.WriteAllText(Path.Combine(dir, "beach.avi"), "movie");

				Browse(form, dir);
				// Label106 shows the browsed folder with a trailing backslash.
				Assert.Equal(dir + "\\", TestAlbum.Get<Label>(form, "Label106").Text);
				Assert.Equal(new[] { "beach.jpg", "hill.jpg" }, TestAlbum.Get<TreeView>(form, "TreeView1").Nodes.Cast<TreeNode>().Select(n => n.Text).OrderBy(t => t));
				Assert.Equal("beach.avi", TestAlbum.Get<TreeView>(form, "TreeView2").Nodes[0].Text);

				DoubleClick(form, "TreeView1", "beach.jpg");
				Assert.NotNull(TestAlbum.Get<PictureBox>(form, "PictureBox8").Image);
				Assert.Equal("beach.jpg", TestAlbum.Get<Label>(form, "Label49").Text);
				// Label50 shows the extension of the movie that has the same base name.
				Assert.Equal(".avi", TestAlbum.Get<Label>(form, "Label50").Text);
				// Line breaks are normalised so that the end of the notes box, the file's base
				// name, can be checked whatever line breaks the box uses.
				Assert.EndsWith("\rbeach\r", TestAlbum.Get<RichTextBox>(form, "RichTextBox15").Text.Replace("\n", "\r"));
				// the next preview lets go of the picture it replaces
				Image first = TestAlbum.Get<PictureBox>(form, "PictureBox8").Image;
				DoubleClick(form, "TreeView1", "hill.jpg");
				// A disposed GDI+ image throws ArgumentException on property access, which shows
				// the first preview was released.
				Assert.Throws<ArgumentException>(() => first.Width);
				DoubleClick(form, "TreeView1", "beach.jpg");
				Assert.True(TestAlbum.Get<ToolBar>(form, "ToolBar22").Enabled);
				Press(form, "ToolBar22");
				// With the default options the picture is saved as a file in data, its movie is
				// copied there too, and the source file stays where it is.
				Assert.Contains("saved to the database", Status(form));
				Assert.False(TestAlbum.Get<ToolBar>(form, "ToolBar22").Enabled);
				Assert.True(File.Exists(Path.Combine(album.Dir, "data", "beach.jpg")));
				Assert.True(File.Exists(Path.Combine(album.Dir, "data", "beach.avi")));
				Assert.True(File.Exists(Path.Combine(dir, "beach.jpg")));

				// With these two radio buttons checked, the next save stores the picture's bytes
				// with inoutpic 1, and hill.jpg leaves the browsed folder and appears in the
				// album's folder.
				Check(form, "RadioButton31");
				Check(form, "RadioButton36");
				DoubleClick(form, "TreeView1", "hill.jpg");
				Assert.Equal("Loading picture, press the 'Cancel' button to abort.", Status(form));
				Press(form, "ToolBar22");
				Assert.Contains("Pic# 2 at the pag# 1. hill.jpg saved", Status(form));
				Assert.False(File.Exists(Path.Combine(dir, "hill.jpg")));
				Assert.True(File.Exists(Path.Combine(album.Dir, "hill.jpg")));

				List<object[]> rows = Rows();
				Assert.Equal(2, rows.Count);
				// The first row is file-based, with its movie linked and no stored bytes.
				Assert.Equal(new object[] { 1, 1, "beach.jpg", "beach.avi", DBNull.Value }, rows[0].Take(5));
				Assert.IsType<DBNull>(rows[0][5]);
				Assert.Equal(new object[] { 2, 1, "hill.jpg", DBNull.Value, 1 }, rows[1].Take(5));
				// The stored bytes decode back to the 16-pixel-wide picture.
				using (Image kept = Image.FromStream(new MemoryStream((byte[])rows[1][5])))
					Assert.Equal(16, kept.Width);
				Assert.Equal("hill.jpg", TestAlbum.Get<Label>(form, "Label65").Text);

				Picture(Path.Combine(album.Dir, "cave.bmp"));
				TestAlbum.Get<TreeView>(form, "tvwRoot").SelectedNode.Parent.Collapse();
				Browse(form, album.Dir);
				// With RadioButton35 the stored bytes have the BMP file's exact length, so the
				// file is stored unchanged.
				Check(form, "RadioButton35");
				DoubleClick(form, "TreeView1", "cave.bmp");
				Press(form, "ToolBar22");
				Assert.Contains("cave.bmp saved", Status(form));
				Assert.Equal(new FileInfo(Path.Combine(album.Dir, "cave.bmp")).Length, ((byte[])Sql("select dbpic from albumtable where picfile=?", "cave.bmp")).Length);
			}
		}

		[Fact]
		public void ASecondSaveAndTheDataFolderAreRefused()
		{
			using (TestAlbum album = new TestAlbum())
			{
				Form1 form = album.OpenInForm();
				string dir = Folder(album, "holiday");
				Picture(Path.Combine(dir, "beach.jpg"));
				Picture(Path.Combine(dir, "bea.jpg"));
				Picture(Path.Combine(dir, "beac.jpg"));
				File.WriteAllText(Path.Combine(dir, "beac.avi"), "movie");
				string cave = Folder(album, "cave");
				Picture(Path.Combine(cave, "bat.jpg"));
				File.WriteAllText(Path.Combine(cave, "bat.avi"), "movie");
				File.WriteAllText(Path.Combine(album.Dir, "data", "bat.avi"), "another movie");
				Browse(form, dir);
				// Double clicks with nothing selected and a null sender are tolerated.
				TestAlbum.Call(form, "TreeView1_DoubleClick", null, EventArgs.Empty);
				TestAlbum.Call(form, "TreeView2_DoubleClick", null, EventArgs.Empty);
				DoubleClick(form, "TreeView1", "beach.jpg");
				Press(form, "ToolBar22");

				// Previewing an already-saved file is refused: a status message appears, no image
				// is shown and the save button is disabled.
				DoubleClick(form, "TreeView1", "beach.jpg");
				Assert.Equal("Picture / Multimedia files already loaded.", Status(form));
				Assert.Null(TestAlbum.Get<PictureBox>(form, "PictureBox8").Image);
				Assert.False(TestAlbum.Get<ToolBar>(form, "ToolBar22").Enabled);

				DoubleClick(form, "TreeView1", "bea.jpg");
				Assert.Equal("bea.jpg", TestAlbum.Get<Label>(form, "Label49").Text);
				Press(form, "ToolBar22");
				Assert.Contains("bea.jpg saved", Status(form));
				// Double clicking beac.avi in the movie list previews the picture with its base
				// name, beac.jpg.
				DoubleClick(form, "TreeView2", "beac.avi");
				Assert.Equal("beac.jpg", TestAlbum.Get<Label>(form, "Label49").Text);

				Browse(form, cave);
				Check(form, "RadioButton36");
				DoubleClick(form, "TreeView1", "bat.jpg");
				// Neither press stores bat.jpg: the source file stays in place and the final row
				// count is still two. ToolBar19 cancels the load.
				Press(form, "ToolBar22");
				Press(form, "ToolBar22");
				Assert.Equal("Selected file picture is under insert or is not present in current folder. Insert not completed.", Status(form));
				Assert.True(File.Exists(Path.Combine(cave, "bat.jpg")));
				Press(form, "ToolBar19");
				Assert.Equal("Load cancelled.", Status(form));

				// Previewing from the album's own data folder is refused.
				Browse(form, Path.Combine(album.Dir, "data"));
				DoubleClick(form, "TreeView1", "beach.jpg");
				Assert.Equal("Do not use DATA directory to load pictures.", Status(form));
				// Only beach.jpg and bea.jpg were stored.
				Assert.Equal(2, Rows().Count);
			}
		}

		[Fact]
		public void AFolderOfEightPicturesFillsTwoPages()
		{
			using (TestAlbum album = new TestAlbum())
			{
				Form1 form = album.OpenInForm();
				string dir = Folder(album, "trip");
				for (int n = 1; n <= 8; n++)
					Picture(Path.Combine(dir, "p" + n + ".jpg"));
				// A .txt file with a picture's base name supplies notes, so p3.txt's text ends up
				// in p3.jpg's notes17.
				File.WriteAllText(Path.Combine(dir, "p3.txt"), "At the lake");
				string more = Folder(album, "more");
				Picture(Path.Combine(more, "p1.jpg"));
				Picture(Path.Combine(more, "q1.png"));
				Picture(Path.Combine(more, "q2.bmp"));
				string last = Folder(album, "last");
				Picture(Path.Combine(last, "r1.jpg"));
				Picture(Path.Combine(last, "r2.jpg"));
				Browse(form, dir);

				// ToolBar23 pressed before ToolBar21 stops the folder load with nothing stored.
				Press(form, "ToolBar23");
				Press(form, "ToolBar21");
				Assert.Equal("File loading stopped.", Status(form));
				Assert.Empty(Rows());

				Press(form, "ToolBar21");
				List<object[]> rows = Rows();
				Assert.Equal(8, rows.Count);
				// The folder load places pictures six to a page: of 8 pictures, six go on page 1
				// and two on page 2.
				Assert.Equal(new object[] { 1, 1, 1, 1, 1, 1, 2, 2 }, rows.Select(r => r[1]));
				Assert.Equal(Enumerable.Range(1, 8).Select(n => "p" + n + ".jpg"), rows.Select(r => r[2]));
				Assert.Contains("At the lake", (string)rows.Single(r => (string)r[2] == "p3.jpg")[6]);
				Assert.All(rows, r => Assert.IsType<DBNull>(r[3]));
				Assert.Equal(8, Directory.GetFiles(Path.Combine(album.Dir, "data"), "*.jpg").Length);
				Assert.Equal("2", TestAlbum.Get<Label>(form, "Label63").Text.Trim());

				// Loading the same folder again adds no rows; each of the 8 duplicates writes one
				// line to Album load errors.log.
				Press(form, "ToolBar21");
				Assert.Equal(8, Rows().Count);
				Assert.Equal(8, File.ReadAllLines(Path.Combine(album.Dir, "Album load errors.log")).Length);

				Browse(form, more);
				// With RadioButton15, one of the three pictures is stored, q2.bmp, as bytes of
				// unchanged length. The other two add log lines, bringing the total to 8 + 2 = 10.
				Check(form, "RadioButton15");
				Press(form, "ToolBar21");
				Assert.Equal(" 3 pictures processed.  1 loaded. There are errors.", Status(form));
				Assert.Equal(new FileInfo(Path.Combine(more, "q2.bmp")).Length, ((byte[])Sql("select dbpic from albumtable where picfile=?", "q2.bmp")).Length);
				Assert.Equal(10, File.ReadAllLines(Path.Combine(album.Dir, "Album load errors.log")).Length);

				// A file of the same name already in data stops the folder load with the status
				// shown, and not even r1.jpg is moved.
				Picture(Path.Combine(album.Dir, "data", "r2.jpg"));
				Browse(form, last);
				Check(form, "RadioButton14");
				Press(form, "ToolBar21");
				Assert.Equal("File picture is present in DATA folder. Insert not completed.", Status(form));
				Assert.True(File.Exists(Path.Combine(last, "r1.jpg")));
				Assert.False(File.Exists(Path.Combine(album.Dir, "data", "r1.jpg")));
			}
		}

		[Fact]
		public void ImportFromTheAlbumFolderReadsTheExportedNotes()
		{
			using (TestAlbum album = new TestAlbum())
			{
				Form1 form = album.OpenInForm();
				Picture(Path.Combine(album.Dir, "x.jpg"));
				Picture(Path.Combine(album.Dir, "y.jpg"));
				// An exported notes file, named like "1 x.jpg notes.txt", becomes notes17 with a
				// trailing CRLF. A picture without one gets its base name, so y.jpg gets "y".
				File.WriteAllText(Path.Combine(album.Dir, "1 x.jpg notes.txt"), "Exported note");
				File.WriteAllText(Path.Combine(album.Dir, "y.mpg"), "movie");

				// Button21_Click imports the pictures in the album's own folder, links a
				// same-named movie such as y.mpg, and moves the files into data.
				TestAlbum.Call(form, "Button21_Click", null, EventArgs.Empty);
				Assert.Equal(" 2 picture(s) loaded. No Errors found.", Status(form));
				List<object[]> rows = Rows();
				Assert.Equal(new[] { "x.jpg", "y.jpg" }, rows.Select(r => (string)r[2]));
				Assert.Equal("y.mpg", rows[1][3]);
				Assert.True(File.Exists(Path.Combine(album.Dir, "data", "y.mpg")));
				Assert.Equal("Exported note\r\n", rows.Single(r => (string)r[2] == "x.jpg")[6]);
				Assert.Equal("y", rows.Single(r => (string)r[2] == "y.jpg")[6]);
				Assert.True(File.Exists(Path.Combine(album.Dir, "data", "y.jpg")));

				Picture(Path.Combine(album.Dir, "v.png"));
				Picture(Path.Combine(album.Dir, "z.bmp"));
				Check(form, "RadioButton15");
				TestAlbum.Call(form, "Button21_Click", null, EventArgs.Empty);
				// With RadioButton15 only one of the two new pictures loads, z.bmp, stored as
				// unchanged bytes, and errors are reported.
				Assert.Equal(" 1 picture(s) loaded. There are errors.", Status(form));
				Assert.Equal(new FileInfo(Path.Combine(album.Dir, "z.bmp")).Length, ((byte[])Sql("select dbpic from albumtable where picfile=?", "z.bmp")).Length);

				Picture(Path.Combine(album.Dir, "u1.jpg"));
				Picture(Path.Combine(album.Dir, "u2.jpg"));
				Picture(Path.Combine(album.Dir, "data", "u2.jpg"));
				Check(form, "RadioButton14");
				TestAlbum.Call(form, "Button21_Click", null, EventArgs.Empty);
				// A name clash in data stops the import before anything is moved; afterwards the
				// button is enabled again and the progress bar hidden.
				Assert.Equal("File picture is present in DATA folder. Insert not completed.", Status(form));
				Assert.True(File.Exists(Path.Combine(album.Dir, "u1.jpg")));
				Assert.True(TestAlbum.Get<Button>(form, "Button21").Enabled);
				Assert.False(TestAlbum.Get<ProgressBar>(form, "ProgressBar1").Visible);
			}
		}

		[Fact]
		public void UpdateLinksMoviesAndNotesInTheDataFolder()
		{
			using (TestAlbum album = new TestAlbum())
			{
				Form1 form = album.OpenInForm();
				string dir = Folder(album, "src");
				Picture(Path.Combine(dir, "m.jpg"));
				Picture(Path.Combine(dir, "n.jpg"));
				Browse(form, dir);
				Press(form, "ToolBar21");
				string data = Path.Combine(album.Dir, "data");
				// Files are added to data after the load, with no row pointing at them yet.
				File.WriteAllText(Path.Combine(data, "m.avi"), "movie");
				File.WriteAllText(Path.Combine(data, "n.txt"), "Later note");

				// ToolBar24 links m.avi to m.jpg by base name and appends n.txt's text to n.jpg's
				// notes, reporting both records.
				Press(form, "ToolBar24");
				Assert.Equal("Update pictures completed on 2 records.", Status(form));
				List<object[]> rows = Rows();
				Assert.Equal("m.avi", rows[0][3]);
				Assert.IsType<DBNull>(rows[1][3]);
				Assert.EndsWith("Later note\r\n", (string)rows[1][6]);
			}
		}
	}
}
