/*
 * Drives the album form's search page end to end against a small album of eight pictures on two
 * pages. OpenAlbum builds that album through Add, shows and opens the form, and selects the search
 * tab. Each test then fills text boxes and combos, sets check boxes and radio buttons, and presses
 * toolbar buttons. Results are read back from the grids' bound DataTables through Shown and Files,
 * so every expected array follows the rows' order. Several tests change rows with Sql after the
 * album is open, to check how the form copes with missing dates, bookmarks, or pictures that no
 * longer match what was added.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static WindowsApplication1.Tests.TestAlbum;

namespace WindowsApplication1.Tests
{
	/// <summary>The search page: references and file names, notes, reference lists, bookmarks by type, the record detail.</summary>
	public class SearchTests
	{
		// An album of two pages; picture 8 is kept in the database, the others are files in data\.
		private static TestAlbum OpenAlbum(out Form1 form, string displayMode = "MenuItem23")
		{
			var album = new TestAlbum();
			Add(album, 1, 1, "beach_sun.jpg", "sea holiday", "a note about the beach", "");
			Add(album, 2, 1, "mountain.jpg", "snow holiday", "", "ski note");
			Add(album, 3, 1, "city.jpg", "town night", "night lights", "");
			Add(album, 4, 1, "beach_rain.jpg", "sea rain", "", "");
			Add(album, 5, 1, "forest.jpg", "green holiday", "", "");
			Add(album, 6, 1, "lake.jpg", "water", "", "");
			Add(album, 7, 2, "desert.jpg", "sand holiday", "sand note", "");
			Add(album, 8, 2, "inside.png", "kept inside", "", "");
			// displayMode names the menu item clicked before the album opens, so that mode is
			// already in place when the pages load. MenuItem23 is the default, and one test passes
			// MenuItem25.
			form = album.ShowForm();
			TestAlbum.Get<MenuItem>(form, displayMode).PerformClick();
			album.OpenInForm();
			TestAlbum.Call(form, "WaitForThreads");
			// Tab index 1 is the search page that every test here works on.
			TestAlbum.Get<TabControl>(form, "TabControl1").SelectedIndex = 1;
			return album;
		}

		/// <summary>
		/// Writes one albumtable row with both dates set to now. Every picture is a blank PNG.
		/// inside.png is 300 by 150, goes into dbpic and gets inoutpic 1. Any other name is 200 by
		/// 120, is written under data\ in the album folder, and leaves dbpic and inoutpic null. The
		/// detail tests depend on these two sizes.
		/// </summary>
		private static void Add(TestAlbum album, int numpic, int numpage, string picfile, string refer, string notes, string addnote)
		{
			bool inside = picfile == "inside.png";
			byte[] picture;
			using (var bitmap = new Bitmap(inside ? 300 : 200, inside ? 150 : 120))
			using (var stream = new MemoryStream())
			{
				bitmap.Save(stream, ImageFormat.Png);
				picture = stream.ToArray();
			}
			if (!inside)
				File.WriteAllBytes(Path.Combine(album.Dir, "data", picfile), picture);
			Sql("INSERT INTO albumtable (numpic, numpage, picfile, dbpic, inoutpic, notes17, addnote, refer17, operdata, opermodif) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?)",
				numpic, numpage, picfile, inside ? (object)picture : DBNull.Value, inside ? (object)1 : DBNull.Value, notes, addnote, refer, DateTime.Now, DateTime.Now);
		}

		/// <summary>
		/// OnClick is protected, so it is raised through TestAlbum.Call the way a user's click
		/// would raise it.
		/// </summary>
		private static void Click(Form1 form, string control) { TestAlbum.Call(Get<Control>(form, control), "OnClick", EventArgs.Empty); }

		/// <summary>
		/// '\r' is the character the Enter key sends to OnKeyPress.
		/// </summary>
		private static void PressEnter(Form1 form, string textBox) { TestAlbum.Call(Get<TextBox>(form, textBox), "OnKeyPress", new KeyPressEventArgs('\r')); }

		private static void Check(Form1 form, string radioButton) { Get<RadioButton>(form, radioButton).Checked = true; }

		/// <summary>
		/// Returns the table the grid actually shows. DataSource must be a DataSet and DataMember
		/// picks the table, so a grid bound to anything else fails the cast.
		/// </summary>
		private static DataTable Shown(Form1 form, string grid)
		{
			DataGrid dataGrid = Get<DataGrid>(form, grid);
			return ((DataSet)dataGrid.DataSource).Tables[dataGrid.DataMember];
		}

		/// <summary>
		/// File names in the grid's row order, which is what the assertions compare.
		/// </summary>
		private static string[] Files(Form1 form)
		{
			return Shown(form, "DataGrid1").Rows.Cast<DataRow>().Select(row => (string)row["picfile"]).ToArray();
		}

		[Fact]
		public void ReferenceSearchWithAnyWordExcludesWordsAndSortsInClickOrder()
		{
			using (OpenAlbum(out Form1 form))
			{
				// ComboBox1 holds words of which any may match; ComboBox7 holds words that exclude
				// a record. 'holiday sea' hits five references, and 'snow holiday' is dropped by
				// 'snow', leaving four.
				Get<ComboBox>(form, "ComboBox1").Text = "holiday sea";
				Click(form, "CheckBox10");
				Get<ComboBox>(form, "ComboBox7").Text = "snow";
				Click(form, "CheckBox2");
				Click(form, "CheckBox1");
				// CheckBox2 was checked before CheckBox1, and the rows come out ordered by
				// reference: green holiday, sand holiday, sea holiday, sea rain.
				Press(form, "ToolBar5");
				Assert.Equal(new[] { "forest.jpg", "desert.jpg", "beach_sun.jpg", "beach_rain.jpg" }, Files(form));
				Assert.Equal(" 4 records selected.", Status(form));

				// Both boxes are unchecked and then checked with CheckBox1 first, and now the same
				// four rows come out ordered by file name.
				Click(form, "CheckBox2");
				Click(form, "CheckBox1");
				Click(form, "CheckBox1");
				Click(form, "CheckBox2");
				Press(form, "ToolBar5");
				Assert.Equal(new[] { "beach_rain.jpg", "beach_sun.jpg", "desert.jpg", "forest.jpg" }, Files(form));

				// two spaces between words make no empty word that matches every reference
				Get<ComboBox>(form, "ComboBox1").Text = "sea  rain";
				Press(form, "ToolBar5");
				Assert.Equal(new[] { "beach_rain.jpg", "beach_sun.jpg" }, Files(form));
				Get<ComboBox>(form, "ComboBox1").Text = "holiday";
				// 'snow  sand' excludes both mountain.jpg and desert.jpg, so only beach_sun.jpg
				// and forest.jpg remain of the four holiday references.
				Get<ComboBox>(form, "ComboBox7").Text = "snow  sand";
				Press(form, "ToolBar5");
				Assert.Equal(new[] { "beach_sun.jpg", "forest.jpg" }, Files(form));
			}
		}

		[Fact]
		public void ReferenceSearchWithAllWordsAndTextJoinedByAndOrOr()
		{
			using (OpenAlbum(out Form1 form))
			{
				// RadioButton7 requires every word, and only 'sea holiday' holds both.
				Check(form, "RadioButton7");
				Get<ComboBox>(form, "ComboBox1").Text = "holiday sea";
				Press(form, "ToolBar5");
				Assert.Equal(new[] { "beach_sun.jpg" }, Files(form));

				// TextBox1 is matched against file names. Joined with the reference word 'rain',
				// only beach_rain.jpg satisfies both.
				Get<TextBox>(form, "TextBox1").Text = "beach";
				Get<ComboBox>(form, "ComboBox1").Text = "rain";
				Press(form, "ToolBar5");
				Assert.Equal(new[] { "beach_rain.jpg" }, Files(form));

				// RadioButton5 accepts either condition, so beach_sun.jpg comes back through its
				// file name. The rows stay in numpic order.
				Check(form, "RadioButton5");
				Press(form, "ToolBar5");
				Assert.Equal(new[] { "beach_sun.jpg", "beach_rain.jpg" }, Files(form));

				// With CheckBox11 set, the text of TextBox2 removes records whose file names
				// contain it; here 'sun' drops beach_sun.jpg.
				Click(form, "CheckBox11");
				Get<TextBox>(form, "TextBox2").Text = "sun";
				Press(form, "ToolBar5");
				Assert.Equal(new[] { "beach_rain.jpg" }, Files(form));

				Get<ComboBox>(form, "ComboBox1").Text = "";
				// Under RadioButton2 neither found file name holds 'night' or 'snow', so the words
				// are matched elsewhere: 'snow' occurs only in mountain.jpg's reference. The
				// double space again adds no empty word.
				Check(form, "RadioButton2");
				Get<TextBox>(form, "TextBox1").Text = "night  snow";
				Press(form, "ToolBar5");
				Assert.Equal(new[] { "mountain.jpg", "city.jpg" }, Files(form));
			}
		}

		[Fact]
		public void FileNameSearchOnEnterShowsDatesOrNoRecords()
		{
			using (OpenAlbum(out Form1 form))
			{
				// After MenuItem30, Enter in TextBox1 starts the file name search without the
				// toolbar. The grid gets date columns and eight column styles.
				Get<MenuItem>(form, "MenuItem30").PerformClick();
				Get<TextBox>(form, "TextBox1").Text = "beach";
				PressEnter(form, "TextBox1");
				Assert.Equal(new[] { "beach_sun.jpg", "beach_rain.jpg" }, Files(form));
				Assert.IsType<DateTime>(Shown(form, "DataGrid1").Rows[0]["operdata"]);
				Assert.Equal(8, Get<DataGrid>(form, "DataGrid1").TableStyles[0].GridColumnStyles.Count);

				// With no match the grid is unbound rather than left showing the previous result.
				Get<TextBox>(form, "TextBox1").Text = "nowhere";
				PressEnter(form, "TextBox1");
				Assert.Equal("No records found.", Status(form));
				Assert.Null(Get<DataGrid>(form, "DataGrid1").DataSource);

				// the first found picture has no dates: the others still show theirs
				Sql("UPDATE albumtable SET operdata=NULL, opermodif=NULL WHERE numpic=1");
				Get<TextBox>(form, "TextBox1").Text = "beach";
				PressEnter(form, "TextBox1");
				// Row 1 is beach_rain.jpg, whose dates were left in place.
				Assert.IsType<DateTime>(Shown(form, "DataGrid1").Rows[1]["opermodif"]);
			}
		}

		[Fact]
		public void NotesSearchLooksInNotesAdditionalNotesOrBoth()
		{
			using (OpenAlbum(out Form1 form))
			{
				// Picture 1 loses its date first, so a notes hit must not depend on operdata.
				Sql("UPDATE albumtable SET operdata=NULL WHERE numpic=1");
				Get<MenuItem>(form, "MenuItem30").PerformClick();
				Get<TabControl>(form, "TabControl9").SelectedTab = Get<TabPage>(form, "TabPage20");
				// On TabPage20, 'note' is first looked for in notes17, which matches beach_sun.jpg
				// and desert.jpg.
				Get<TextBox>(form, "TextBox3").Text = "note";
				PressEnter(form, "TextBox3");
				Assert.Equal(new[] { "beach_sun.jpg", "desert.jpg" }, Files(form));
				// RadioButton9 searches addnote, where only mountain.jpg has 'ski note'.
				// RadioButton10 searches both columns, giving three records in numpic order.
				Check(form, "RadioButton9");
				Press(form, "ToolBar5");
				Assert.Equal(new[] { "mountain.jpg" }, Files(form));
				Check(form, "RadioButton10");
				Press(form, "ToolBar5");
				Assert.Equal(new[] { "beach_sun.jpg", "mountain.jpg", "desert.jpg" }, Files(form));
				Assert.Equal(" 3 records selected.", Status(form));
			}
		}

		[Fact]
		public void ReferenceListsFillTheirCombosAndClearEmptiesThem()
		{
			using (OpenAlbum(out Form1 form))
			{
				ComboBox words = Get<ComboBox>(form, "ComboBox1"), excluded = Get<ComboBox>(form, "ComboBox7");
				// ToolBar6 lists the references containing the words of ComboBox1: sea, snow,
				// green and sand holiday.
				words.Text = "holiday";
				Press(form, "ToolBar6");
				Assert.Equal("4 record/s found.", Status(form));
				Assert.Equal(4, words.Items.Count);
				// ToolBar20 fills ComboBox7 the same way, with DataRowView items whose myrefer
				// column holds the reference.
				excluded.Text = "sea";
				Press(form, "ToolBar20");
				Assert.Equal(new[] { "sea holiday", "sea rain" }, excluded.Items.Cast<DataRowView>().Select(row => (string)row["myrefer"]));

				Get<TextBox>(form, "TextBox1").Text = "beach";
				// ToolBar14 empties both lists and all three inputs, whatever they held.
				Press(form, "ToolBar14");
				Assert.Equal(0, words.Items.Count + excluded.Items.Count);
				Assert.Equal("", words.Text + excluded.Text + Get<TextBox>(form, "TextBox1").Text);
			}
		}

		[Fact]
		public void BookmarksListedByTypeAndRemovedByColourOrCustomized()
		{
			using (OpenAlbum(out Form1 form))
			{
				// Bookmarks are rows with opermilsec 'BKM'. bkmtype is either a colour name or a
				// free name such as 'my trip'.
				Sql("UPDATE albumtable SET opermilsec='BKM', bkmtype='red' WHERE numpic IN (2, 7)");
				Sql("UPDATE albumtable SET opermilsec='BKM', bkmtype='blue' WHERE numpic=3");
				Sql("UPDATE albumtable SET opermilsec='BKM', bkmtype='my trip' WHERE numpic=5");
				// Picture 2 loses its date to show that a bookmark is still listed without one.
				Sql("UPDATE albumtable SET operdata=NULL WHERE numpic=2");
				Get<MenuItem>(form, "MenuItem30").PerformClick();
				ComboBox types = Get<ComboBox>(form, "ComboBox6"), remove = Get<ComboBox>(form, "ComboBox5");
				// ToolBar16 fills ComboBox6 with each type once, in alphabetical order. ToolBar17
				// then lists the records of the type typed there.
				Press(form, "ToolBar16");
				Assert.Equal(new[] { "blue", "my trip", "red" }, types.Items.Cast<DataRowView>().Select(row => (string)row["bkmtype"]));
				types.Text = "red";
				Press(form, "ToolBar17");
				Assert.Equal(new[] { 2, 7 }, Shown(form, "DataGrid5").Rows.Cast<DataRow>().Select(row => (int)row["numpic"]));
				// the album page's bookmark list, in no order chosen
				Get<MenuItem>(form, "MenuItem35").PerformClick();
				TestAlbum.Call(form, "LoadAllBookmark");
				// Four bookmarked pictures give one item each.
				Assert.Equal(4, Get<ComboBox>(form, "ComboBox3").Items.Count);

				// Choosing a colour in ComboBox5 paints the combo in that colour.
				remove.SelectedItem = "Purple";
				Assert.Equal(Color.Purple.ToArgb(), remove.BackColor.ToArgb());
				remove.SelectedItem = "Red";
				Press(form, "ToolBar15");
				Assert.Equal("Red Bookmark/s removed.", Status(form));
				// Removing the customized type takes 'my trip' away, so once red is gone blue is
				// the only type left.
				remove.SelectedItem = "Customized Bookmarks Type";
				Press(form, "ToolBar15");
				Press(form, "ToolBar16");
				Assert.Equal(new[] { "blue" }, types.Items.Cast<DataRowView>().Select(row => (string)row["bkmtype"]));
			}
		}

		[Fact]
		public void FoundRecordDetailAndGoingToItsPageShowsThePageWithTheSlotHighlighted()
		{
			using (OpenAlbum(out Form1 form))
			{
				// '.' is in every file name, so all eight pictures are found in numpic order. Row
				// 4 is forest.jpg, picture 5 on page 1.
				Get<TextBox>(form, "TextBox1").Text = ".";
				Press(form, "ToolBar5");
				DoubleClickRow(form, "DataGrid1", 4);
				Assert.Same(Get<TabPage>(form, "TabPage17"), Get<TabControl>(form, "TabControl8").SelectedTab);
				// The detail fields are file, reference, picture, page, where the picture is kept,
				// then the width and height of the 200 by 120 file. Label108 holds the file's
				// length in bytes.
				Assert.Equal(new[] { "forest.jpg", "green holiday", "5", "1", "Outside", "200", "120" },
					new[] { "TextBox5", "TextBox4", "Label30", "Label28", "Label31", "Label97", "Label96" }.Select(name => Get<Control>(form, name).Text));
				Assert.Equal(new FileInfo(Path.Combine(Module1.DBdir.TrimEnd('\\'), "data", "forest.jpg")).Length.ToString(), Get<Label>(form, "Label108").Text);
				Image forest = Get<PictureBox>(form, "PictureBox7").Image;
				Assert.NotNull(forest);

				// a damaged picture file fails alone, a picture removed since the search shows none
				File.WriteAllText(Path.Combine(Module1.DBdir.TrimEnd('\\'), "data", "lake.jpg"), "damaged");
				// Row 5 is lake.jpg. Even though its load fails, the picture shown before is
				// disposed, which is why reading its Width throws.
				Assert.ThrowsAny<Exception>(() => DoubleClickRow(form, "DataGrid1", 5));
				Assert.Throws<ArgumentException>(() => forest.Width);
				Sql("DELETE FROM albumtable WHERE numpic=4");
				// Row 3, beach_rain.jpg, is still in the grid but already gone from albumtable.
				DoubleClickRow(form, "DataGrid1", 3);
				Assert.Null(Get<PictureBox>(form, "PictureBox7").Image);

				// a picture kept in the database, after a smaller one: its own size
				DoubleClickRow(form, "DataGrid1", 7);
				Assert.Equal(new Size(300, 150), Get<PictureBox>(form, "PictureBox7").Size);
				Assert.Equal("Inside 300 150", Get<Label>(form, "Label31").Text + " " + Get<Label>(form, "Label97").Text + " " + Get<Label>(form, "Label96").Text);

				// Clicking the detail picture goes to the album tab on page 2, whose pictures are
				// 7 and 8. Picture 8's slot text turns white while the other slot stays Gainsboro.
				Click(form, "PictureBox7");
				Assert.Same(Get<TabPage>(form, "TabPage1"), Get<TabControl>(form, "TabControl1").SelectedTab);
				Assert.Equal("2 7 8", Get<TextBox>(form, "TextBox7").Text + " " + Get<Label>(form, "Label4").Text + " " + Get<Label>(form, "Label8").Text);
				Assert.NotNull(Get<PictureBox>(form, "PictureBox2").Image);
				Assert.Equal(Color.White, Get<RichTextBox>(form, "RichTextBox3").BackColor);
				Assert.Equal(Color.Gainsboro, Get<RichTextBox>(form, "RichTextBox1").BackColor);
			}
		}

		[Fact]
		public void BookmarkDetailGoesToItsPageFromTheFrameWhenPicturesLoadInAThread()
		{
			// MenuItem25 is the display mode in which pictures load in a thread.
			using (OpenAlbum(out Form1 form, "MenuItem25"))
			{
				Sql("UPDATE albumtable SET opermilsec='BKM', bkmtype='red' WHERE numpic IN (2, 7)");
				Sql("UPDATE albumtable SET opermilsec='BKM', bkmtype='purple' WHERE numpic=8");
				// TabPage28 is the bookmark detail, and row 1 of the red list is picture 7.
				Get<TabControl>(form, "TabControl8").SelectedTab = Get<TabPage>(form, "TabPage28");
				Get<ComboBox>(form, "ComboBox6").Text = "red";
				Press(form, "ToolBar17");
				DoubleClickRow(form, "DataGrid5", 1);
				Assert.Equal("desert.jpg", Get<TextBox>(form, "TextBox5").Text);

				// Here the frame GroupBox19 leads to page 2. Picture 7 is the highlighted slot, so
				// RichTextBox1 and RichTextBox3 swap colours compared with the previous test.
				// Label115 shows picture 8's 'purple' bookmark as Color.Purple.
				Click(form, "GroupBox19");
				Assert.Equal("2 7 8", Get<TextBox>(form, "TextBox7").Text + " " + Get<Label>(form, "Label4").Text + " " + Get<Label>(form, "Label8").Text);
				Assert.NotNull(Get<PictureBox>(form, "PictureBox1").Image);
				Assert.Equal(Color.White, Get<RichTextBox>(form, "RichTextBox1").BackColor);
				Assert.Equal(Color.Gainsboro, Get<RichTextBox>(form, "RichTextBox3").BackColor);
				Assert.Equal(Color.Purple.ToArgb(), Get<Label>(form, "Label115").BackColor.ToArgb());
			}
		}

		[Fact]
		public void WithTheThumbnailSizeFromTheSettingsTheDetailStillShowsThePicture()
		{
			using (var album = new TestAlbum())
			{
				Add(album, 1, 1, "beach_sun.jpg", "sea", "", "");
				Add(album, 2, 1, "inside.png", "kept inside", "", "");
				Form1 form = album.ShowForm();
				// MenuItem7 is turned off and MenuItem31 on before the album opens, which gives
				// Module1.TQlty the value 6.
				Get<MenuItem>(form, "MenuItem7").Checked = false;
				Get<MenuItem>(form, "MenuItem31").Checked = true;
				album.OpenInForm();
				Assert.Equal(6, Module1.TQlty);

				Get<TabControl>(form, "TabControl1").SelectedIndex = 1;
				Get<TextBox>(form, "TextBox1").Text = ".";
				Press(form, "ToolBar5");
				// Row 0 is the outside file and row 1 the picture kept in the database; both must
				// still load at that setting.
				DoubleClickRow(form, "DataGrid1", 0);
				Assert.NotNull(Get<PictureBox>(form, "PictureBox7").Image);
				DoubleClickRow(form, "DataGrid1", 1);
				Assert.Equal("inside.png", Get<TextBox>(form, "TextBox5").Text);
				Assert.NotNull(Get<PictureBox>(form, "PictureBox7").Image);
			}
		}
	}
}
