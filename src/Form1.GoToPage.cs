/*
 * Moves the album view to the page number typed in TextBox7 when the first button of ToolBar4 is
 * clicked. go_to_page checks the text against the TrackBar1 range and moves the track bar to
 * match. It enables Panel3 only when the target differs from Module1.Current_Page. It then sets
 * Module1.cur_numpage and reloads the pictures, either inline or on thread thr0, depending on
 * which display menu item is checked.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;


namespace WindowsApplication1
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		private void go_to_page()
		{
			// Empty, non-numeric or out-of-range text resets the track bar to its minimum and
			// stops here. Val returns 0 for text that is not numeric, so evaluating every test
			// with the non-short-circuit | raises no exception.
			if (StringType.StrCmp(TextBox7.Text, "", false) == 0 | !Information.IsNumeric(TextBox7.Text) | Conversion.Val(TextBox7.Text) > TrackBar1.Maximum | Conversion.Val(TextBox7.Text) < TrackBar1.Minimum)
			{
				TrackBar1.Value = TrackBar1.Minimum;
				Panel3.Enabled = false;
				StatusBar1.Panels[0].Text = "Enter a valid number between " + Conversion.Str(TrackBar1.Minimum) + " and " + StringType.FromInteger(TrackBar1.Maximum);
				return;
			}
			TrackBar1.Value = IntegerType.FromString(TextBox7.Text);
			if (Conversion.Val(TextBox7.Text) != Module1.Current_Page)
			{
				Panel3.Enabled = true;
			}
			else
			{
				Panel3.Enabled = false;
			}
			// A page inside the track bar range must also lie between 1 and the number in Label63;
			// otherwise nothing is reloaded and only the status text changes.
			if (DoubleType.FromString(TextBox7.Text) >= 1d & DoubleType.FromString(TextBox7.Text) <= Conversion.Val(Label63.Text.Trim()))
			{
				Module1.cur_numpage = checked((int)Math.Round(Conversion.Val(TextBox7.Text.Trim())));
				if (MenuItem23.Checked)
				{
					LoadAllPictures();
				}
				else if (MenuItem25.Checked | MenuItem24.Checked)
				{
					AbortAllThreads();
					thr0 = new Thread(new ThreadStart(LoadAllPictures));
					thr0.Start();
				}
			}
			else
			{
				StatusBar1.Panels[0].Text = "Enter a valid number into Page Panel.";
			}
		}
		//do anything after toolbuttons clicked
		private void ToolBar4_ButtonClick(System.Object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{
			int Index = ToolBar4.Buttons.IndexOf(e.Button);
			if (Index == 0)
			{
				go_to_page();
			}
			VerifyEnabledButtons();
		}
	}
}
