/*
 * Resets the form's display to an empty, inactive state, sets the page-navigation toolbar buttons
 * from the page number typed in TextBox7, and maps a bookmark color name to a Color. clear_page
 * gives the five data grids one shared style and blanks or disables labels, text boxes, picture
 * boxes, rich text boxes, tab controls and Panel3. VerifyEnabledButtons checks TextBox7 against
 * TrackBar1's range and Module1.Num_Pages, then enables Panel1, Panel2 and ToolBarButton2 and
 * focuses TrackBar1. BkmColor is a plain lookup that reads no form state.
 */
using System.Drawing;
using Microsoft.VisualBasic;

namespace WindowsApplication1
{

	public partial class Form1 : System.Windows.Forms.Form
	{

		//**********************************************************
		//'Procedure : clear_page
		//'DateTime  : 8/2/2007
		//'Purpose   : This procedure cleans up all infos on page, all fill-in text box. 
		//'**********************************************************
		private void clear_page ()
		{

			// Each grid block copies the control reference into a local and styles it through that
			// local. Setting the local to null afterward only drops the local reference; DataGrid1
			// keeps its new style. The same settings repeat for DataGrid2 through DataGrid5, so
			// any change to the look must be made in all five blocks.
			System.Windows.Forms.DataGrid newGrid1 = DataGrid1;
			newGrid1.BackColor               = System.Drawing.Color.GhostWhite;
			newGrid1.BackgroundColor         = System.Drawing.Color.Lavender;
			newGrid1.BorderStyle             = System.Windows.Forms.BorderStyle.None;
			newGrid1.CaptionBackColor        = System.Drawing.Color.RoyalBlue;
			// A new Font object is created on every call, once for the caption and once for the
			// body of each grid.
			newGrid1.CaptionFont             = new System.Drawing.Font("Tahoma", 10, System.Drawing.FontStyle.Bold);
			newGrid1.CaptionForeColor        = System.Drawing.Color.Bisque;
			newGrid1.CaptionText             = "Records list";
			newGrid1.Font                    = new System.Drawing.Font("Tahoma", 8);
			newGrid1.ParentRowsBackColor     = System.Drawing.Color.Lavender;
			newGrid1.ParentRowsForeColor     = System.Drawing.Color.MidnightBlue;
			newGrid1 = null;

			System.Windows.Forms.DataGrid newGrid2 = DataGrid2;
			newGrid2.BackColor               = System.Drawing.Color.GhostWhite;
			newGrid2.BackgroundColor         = System.Drawing.Color.Lavender;
			newGrid2.BorderStyle             = System.Windows.Forms.BorderStyle.None;
			newGrid2.CaptionBackColor        = System.Drawing.Color.RoyalBlue;
			newGrid2.CaptionFont             = new System.Drawing.Font("Tahoma", 10, System.Drawing.FontStyle.Bold);
			newGrid2.CaptionForeColor        = System.Drawing.Color.Bisque;
			newGrid2.CaptionText             = "Records list";
			newGrid2.Font                    = new System.Drawing.Font("Tahoma", 8);
			newGrid2.ParentRowsBackColor     = System.Drawing.Color.Lavender;
			newGrid2.ParentRowsForeColor     = System.Drawing.Color.MidnightBlue;
			newGrid2 = null;

			System.Windows.Forms.DataGrid newGrid3 = DataGrid3;
			newGrid3.BackColor               = System.Drawing.Color.GhostWhite;
			newGrid3.BackgroundColor         = System.Drawing.Color.Lavender;
			newGrid3.BorderStyle             = System.Windows.Forms.BorderStyle.None;
			newGrid3.CaptionBackColor        = System.Drawing.Color.RoyalBlue;
			newGrid3.CaptionFont             = new System.Drawing.Font("Tahoma", 10, System.Drawing.FontStyle.Bold);
			newGrid3.CaptionForeColor        = System.Drawing.Color.Bisque;
			newGrid3.CaptionText             = "Records list";
			newGrid3.Font                    = new System.Drawing.Font("Tahoma", 8);
			newGrid3.ParentRowsBackColor     = System.Drawing.Color.Lavender;
			newGrid3.ParentRowsForeColor     = System.Drawing.Color.MidnightBlue;
			newGrid3 = null;

			System.Windows.Forms.DataGrid newGrid4 = DataGrid4;
			newGrid4.BackColor               = System.Drawing.Color.GhostWhite;
			newGrid4.BackgroundColor         = System.Drawing.Color.Lavender;
			newGrid4.BorderStyle             = System.Windows.Forms.BorderStyle.None;
			newGrid4.CaptionBackColor        = System.Drawing.Color.RoyalBlue;
			newGrid4.CaptionFont             = new System.Drawing.Font("Tahoma", 10, System.Drawing.FontStyle.Bold);
			newGrid4.CaptionForeColor        = System.Drawing.Color.Bisque;
			newGrid4.CaptionText             = "Records list";
			newGrid4.Font                    = new System.Drawing.Font("Tahoma", 8);
			newGrid4.ParentRowsBackColor     = System.Drawing.Color.Lavender;
			newGrid4.ParentRowsForeColor     = System.Drawing.Color.MidnightBlue;
			newGrid4 = null;

			System.Windows.Forms.DataGrid newGrid5 = DataGrid5;
			newGrid5.BackColor               = System.Drawing.Color.GhostWhite;
			newGrid5.BackgroundColor         = System.Drawing.Color.Lavender;
			newGrid5.BorderStyle             = System.Windows.Forms.BorderStyle.None;
			newGrid5.CaptionBackColor        = System.Drawing.Color.RoyalBlue;
			newGrid5.CaptionFont             = new System.Drawing.Font("Tahoma", 10, System.Drawing.FontStyle.Bold);
			newGrid5.CaptionForeColor        = System.Drawing.Color.Bisque;
			newGrid5.CaptionText             = "Records list";
			newGrid5.Font                    = new System.Drawing.Font("Tahoma", 8);
			newGrid5.ParentRowsBackColor     = System.Drawing.Color.Lavender;
			newGrid5.ParentRowsForeColor     = System.Drawing.Color.MidnightBlue;
			newGrid5 = null;


			// Only Enabled changes here; TrackBar1's Minimum and Maximum stay as they were, and
			// VerifyEnabledButtons still checks the page text against that range.
			TrackBar1.Enabled = false;

			//'Text into Labels
			Label1.Text = "";
			// Label1 through Label24 are both blanked and disabled, so text written later will not
			// show until that code also enables them again.
			Label2.Text = "";
			Label3.Text = "";
			Label4.Text = "";
			Label5.Text = "";
			Label6.Text = "";
			Label7.Text = "";
			Label8.Text = "";
			Label9.Text = "";
			Label10.Text = "";
			Label11.Text = "";
			Label12.Text = "";
			Label13.Text = "";
			Label14.Text = "";
			Label15.Text = "";
			Label16.Text = "";
			Label17.Text = "";
			Label18.Text = "";
			Label19.Text = "";
			Label20.Text = "";
			Label21.Text = "";
			Label22.Text = "";
			Label23.Text = "";
			Label24.Text = "";

			//'Disable Labels
			Label1.Enabled  = false;
			Label2.Enabled  = false;
			Label3.Enabled  = false;
			Label4.Enabled  = false;
			Label5.Enabled  = false;
			Label6.Enabled  = false;
			Label7.Enabled  = false;
			Label8.Enabled  = false;
			Label9.Enabled  = false;
			Label10.Enabled = false;
			Label11.Enabled = false;
			Label12.Enabled = false;
			Label13.Enabled = false;
			Label14.Enabled = false;
			Label15.Enabled = false;
			Label16.Enabled = false;
			Label17.Enabled = false;
			Label18.Enabled = false;
			Label19.Enabled = false;
			Label20.Enabled = false;
			Label21.Enabled = false;
			Label22.Enabled = false;
			Label23.Enabled = false;
			Label24.Enabled = false;
		
			//'Clear all text boxes
			TextBox12.Clear();
			// Only TextBox12 through TextBox17 are cleared. TextBox7, which VerifyEnabledButtons
			// reads as the page number, is left as it is.
			TextBox13.Clear();
			TextBox14.Clear();
			TextBox15.Clear();
			TextBox16.Clear();
			TextBox17.Clear();

			//'Text into Counters
			Label64.Text = "";
			// Label64 through Label75 are emptied, but unlike Label1 to Label24 their Enabled
			// state is not changed.
			Label65.Text = "";
			Label66.Text = "";
			Label67.Text = "";
			Label68.Text = "";
			Label69.Text = "";
			Label70.Text = "";
			Label71.Text = "";
			Label72.Text = "";
			Label73.Text = "";
			Label74.Text = "";
			Label75.Text = "";

			//'Clear Picture boxes
			PictureBox1.Image = null;
			// Setting Image to null only detaches each picture from its box. The boxes are then
			// disabled in the next group.
			PictureBox2.Image = null;
			PictureBox3.Image = null;
			PictureBox4.Image = null;
			PictureBox5.Image = null;
			PictureBox6.Image = null;

			//'Disable Picture boxes
			PictureBox1.Enabled = false;
			PictureBox2.Enabled = false;
			PictureBox3.Enabled = false;
			PictureBox4.Enabled = false;
			PictureBox5.Enabled = false;
			PictureBox6.Enabled = false;

			//'Clear all Rich text boxes
			RichTextBox1.Clear();
			RichTextBox2.Clear();
			RichTextBox3.Clear();
			RichTextBox4.Clear();
			RichTextBox5.Clear();
			RichTextBox6.Clear();
			RichTextBox7.Clear();
			RichTextBox8.Clear();
			RichTextBox9.Clear();
			RichTextBox10.Clear();
			RichTextBox11.Clear();
			RichTextBox12.Clear();

			//'Set color of Rich text boxes to Background
			RichTextBox1.BackColor = Color.Gainsboro;
			// Gainsboro marks the emptied rich text boxes as unused; code that fills them is
			// expected to set its own BackColor.
			RichTextBox2.BackColor = Color.Gainsboro;
			RichTextBox3.BackColor = Color.Gainsboro;
			RichTextBox4.BackColor = Color.Gainsboro;
			RichTextBox5.BackColor = Color.Gainsboro;
			RichTextBox6.BackColor = Color.Gainsboro;
			RichTextBox7.BackColor = Color.Gainsboro;
			RichTextBox8.BackColor = Color.Gainsboro;
			RichTextBox9.BackColor = Color.Gainsboro;
			RichTextBox10.BackColor = Color.Gainsboro;
			RichTextBox11.BackColor = Color.Gainsboro;
			RichTextBox12.BackColor = Color.Gainsboro;

			////'Disable all Tab Controls effected to display
			TabControl2.Enabled = false;
			// Disabling the tab controls and then setting SelectedIndex to 0 means that when they
			// are enabled again they open on their first page instead of the last one viewed.
			TabControl3.Enabled = false;
			TabControl4.Enabled = false;
			TabControl5.Enabled = false;
			TabControl6.Enabled = false;
			TabControl7.Enabled = false;

			//'Select first tab page
			TabControl2.SelectedIndex = 0;
			TabControl3.SelectedIndex = 0;
			TabControl4.SelectedIndex = 0;
			TabControl5.SelectedIndex = 0;
			TabControl6.SelectedIndex = 0;
			TabControl7.SelectedIndex = 0;
		
			//'color of lables
			Label114.BackColor = Color.LavenderBlush;
			Label115.BackColor = Color.LavenderBlush;
			Label116.BackColor = Color.LavenderBlush;
			Label117.BackColor = Color.LavenderBlush;
			Label118.BackColor = Color.LavenderBlush;
			Label119.BackColor = Color.LavenderBlush;

			// ForeColor is set to the same LavenderBlush as BackColor, so any text put into
			// Label114 to Label119 stays invisible until a caller changes the ForeColor.
			Label114.ForeColor = Color.LavenderBlush;
			Label115.ForeColor = Color.LavenderBlush;
			Label116.ForeColor = Color.LavenderBlush;
			Label117.ForeColor = Color.LavenderBlush;
			Label118.ForeColor = Color.LavenderBlush;
			Label119.ForeColor = Color.LavenderBlush;

			//'clear messages
			Label114.Text = string.Empty;
			// The message labels are emptied after their colors are reset, which leaves them blank
			// and blended into the background.
			Label115.Text = string.Empty;
			Label116.Text = string.Empty;
			Label117.Text = string.Empty;
			Label118.Text = string.Empty;
			Label119.Text = string.Empty;

			//'Panel of Copy Data
			Panel3.Enabled = false;
		}

		//**********************************************************
		//'Procedure : VerifyEnabledButtons
		//'DateTime  : 8/2/2007
		//'Purpose   : This procedure checks the page number textbox and sets up button status.
		//'**********************************************************
		private void VerifyEnabledButtons ()
		{
				///'Control instructions
				if (TextBox7.Text == "" | Conversion.Val(TextBox7.Text) > TrackBar1.Maximum | Conversion.Val(TextBox7.Text) < TrackBar1.Minimum)
					return ;
				
					///' Go to Last instruction
				if (Conversion.Val(TextBox7.Text.Trim()) == Module1.Num_Pages)
				{
                    //' Disable forward and last buttons
                    ToolBarButton5.Enabled = false;
                    // The guard above combines its tests with the non-short-circuit operator, so
                    // all three are always evaluated; Val of an empty string is 0, so that causes
                    // no error. Text outside TrackBar1's range returns early, leaving every button
                    // and panel unchanged. Val reads only a leading number, so "7x" counts as page
                    // 7. When the page equals Module1.Num_Pages, for example "10" with 10 pages,
                    // forward and last are disabled.
                    ToolBarButton6.Enabled = false;
				}
				else
				{
                    //' Enable forward and last buttons
                    ToolBarButton5.Enabled = true;
                    // Any in-range page below Num_Pages re-enables forward and last, so buttons
                    // left disabled by an earlier call come back on.
                    ToolBarButton6.Enabled = true;
				}
				
					///' Go to First instruction
				if (Conversion.Val(TextBox7.Text.Trim()) == 1.0)
				{
					//' Disable first and back buttons
                    ToolBarButton3.Enabled = false;
                    // The first/back test is independent of the last-page test. With Num_Pages
                    // equal to 1 and text "1", both branches disable their buttons and all four
                    // navigation buttons end up off.
                    ToolBarButton4.Enabled = false;
				}
				else
				{
                    //' Enable first and back buttons
                    ToolBarButton3.Enabled = true;
                    // After the navigation buttons are set, Panel1, Panel2 and ToolBarButton2 are
                    // always enabled and TrackBar1 takes focus, so they stay off only when the
                    // guard has returned early.
                    ToolBarButton4.Enabled = true;
				}
				
					///' Multipart Enabled
				Panel2.Enabled = true;
				
					///' Type of Update Enabled
				ToolBarButton2.Enabled  = true;
				
					///' Multipart Enabled
				Panel1.Enabled = true;
				
					///' In order to use changes in DB_navigation, TrackBar get focus.
				TrackBar1.Focus();
		}

		//**********************************************************
		//'Function  : BkmColor
		//'DateTime  : 2007/02/08
		//'Purpose   : Determine the color of bkm_color_type
		//'**********************************************************
		private Color BkmColor (string bkmColorType)
		{
            // Every branch, including default, assigns B, so it is always set by the time of the
            // return.
            Color B;
			// A null argument is turned into "" and so gets the same LavenderBlush as an empty
			// string. Matching is exact and case-sensitive, so "Red" or " red" falls through to
			// White.
			switch (bkmColorType ?? "")
			{
				case "black":
					//'    Black = Color.Black base
					B = Color.Black;
					break;
				case "gray":
					//'    Gray = Color.Gray base
					B = Color.Gray;
					break;
				case "pink":
					//'    Pink = Color.Pink base
					B = Color.Pink;
					break;
				case "fuchsia":
					//'    Fuchsia = Color.&HF400A1 base
					B = Color.FromArgb(255, 0xf4, 0x00, 0xa1);
					break;
				case "purple":
					//'    Purple = Color.&H800080 base
					B = Color.FromArgb(255, 0x80, 0x00, 0x80);
					break;
				case "amaranth":
					//'    Amaranth = Color.&HE52B50 base
					B = Color.FromArgb(255, 0xe5, 0x2b, 0x50);
					break;
				case "magenta":
					//'    Magenta = Color.&HFF00FF base
					B = Color.FromArgb(255, 0xff, 0x00, 0xff);
					break;
				case "red":
					//'    Red = Color.&HFF0000 base
					B = Color.FromArgb(255, 0xff, 0x00, 0x00);
					break;
				case "orange":
					//'    Orange = Color.&HFF5500 base
					B = Color.FromArgb(255, 0xff, 0x55, 0x00);
					break;
				case "yellow":
					//'    Yellow = Color.Yellow base
					B = Color.Yellow;
					break;
				case "ochre":
					//'    Ochre = Color.&HFFAA00 base
					B = Color.FromArgb(255, 0xff, 0xaa, 0x00);
					break;
				case "green":
					//'    Green = Color.&H00FF00 base
					B = Color.FromArgb(255, 0x00, 0xff, 0x00);
					break;
				case "lime":
					//'    Lime = Color.&HCCFF00 base
					B = Color.FromArgb(255, 0xcc, 0xff, 0x00);
					break;
				case "cyan":
					//'    Cyan = Color.Cyan base
					B = Color.Cyan;
					break;
				case "blue":
					//'    Blue = Color.Blue base
					B = Color.Blue;
					break;
				case "indigo":
					//'    Indigo = Color.&H4B0082 base
					B = Color.FromArgb(255, 0x4b, 0x00, 0x82);
					break;
				case "violet":
					//'    Violet = Color.&H7F00FF base
					B = Color.FromArgb(255, 0x7f, 0x00, 0xff);
					break;
				case "amethyst":
					//'    Amethyst = Color.&H9966CC base
					B = Color.FromArgb(255, 0x99, 0x66, 0xcc);
					break;
				case "tan":
					//'    Tan = Color.Tan
					B = Color.Tan;
					break;
				case "brown":
					//' Brown = Color.Brown
					B = Color.Brown;
					break;
				case "turquoise":
					//' Turquoise = Color.Turquoise
					B = Color.Turquoise;
					break;
				case "lilac":
					//'    Lilac = Color.&H7F7FFF base
					B = Color.FromArgb(255, 0x7f, 0x7f, 0xff);
					break;
				// This case is reached for both "" and null because of the coalescing above.
				case "":
					//'    LavenderBlush base
					B = Color.LavenderBlush;
					break;
				default:
					//'    White = Color.White
					B = Color.White;
					break;
			}
		return B;
		}
	}
}
