/*
 * Drives the bookmark-type controls of the main form. It colours combo boxes to match the colour
 * name they show and fills a type list from the distinct bkmtype values of bookmarked rows. It
 * copies the matching bookmarked rows of albumtable into DataGrid5 behind a progress bar that
 * another handler can stop. Every database handler opens and closes the shared
 * Module1.myConnection itself, so one handler must finish before another opens it again. Smaller
 * handlers clear search fields, highlight a picture's text boxes by a label's Tag, keep three sort
 * menu items exclusive and hand toolbar clicks to the picture-loading routines.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

namespace WindowsApplication1
{
	public partial class Form1 : Form
	{
		/// <summary>
		/// Turns a combo box into a colour swatch for the name it shows. The text is lowercased
		/// first, so "Red" and "RED" both reach the "red" branch and get pure red. For every colour
		/// name, fore and back colours are set to the same value, so the text disappears and only
		/// the colour shows. The three group entries keep black text on a light background so they
		/// stay readable. Text that matches no branch changes nothing, so the previous swatch
		/// stays.
		/// </summary>
		private void combo_change_color(ComboBox combo_obj)
		{
			string comboText = Strings.StrConv(combo_obj.Text, VbStrConv.Lowercase, 0);
			// Passing false selects a binary compare, but the text is already lowercase, so each
			// literal below must also be written in lowercase to match.
			if (StringType.StrCmp(comboText, "black", false) == 0)
			{
				combo_obj.BackColor = Color.Black;
				combo_obj.ForeColor = Color.Black;
			}
			else if (StringType.StrCmp(comboText, "gray", false) == 0)
			{
				combo_obj.BackColor = Color.Gray;
				combo_obj.ForeColor = Color.Gray;
			}
			else if (StringType.StrCmp(comboText, "pink", false) == 0)
			{
				combo_obj.BackColor = Color.Pink;
				combo_obj.ForeColor = Color.Pink;
			}
			else if (StringType.StrCmp(comboText, "fuchsia", false) == 0)
			{
				combo_obj.BackColor = Color.FromArgb(255, 244, 0, 161);
				combo_obj.ForeColor = Color.FromArgb(255, 244, 0, 161);
			}
			else if (StringType.StrCmp(comboText, "purple", false) == 0)
			{
				combo_obj.BackColor = Color.FromArgb(255, 128, 0, 128);
				combo_obj.ForeColor = Color.FromArgb(255, 128, 0, 128);
			}
			else if (StringType.StrCmp(comboText, "amaranth", false) == 0)
			{
				combo_obj.BackColor = Color.FromArgb(255, 229, 43, 80);
				combo_obj.ForeColor = Color.FromArgb(255, 229, 43, 80);
			}
			else if (StringType.StrCmp(comboText, "magenta", false) == 0)
			{
				combo_obj.BackColor = Color.FromArgb(255, 255, 0, 255);
				combo_obj.ForeColor = Color.FromArgb(255, 255, 0, 255);
			}
			else if (StringType.StrCmp(comboText, "red", false) == 0)
			{
				combo_obj.BackColor = Color.FromArgb(255, 255, 0, 0);
				combo_obj.ForeColor = Color.FromArgb(255, 255, 0, 0);
			}
			else if (StringType.StrCmp(comboText, "orange", false) == 0)
			{
				combo_obj.BackColor = Color.FromArgb(255, 255, 85, 0);
				combo_obj.ForeColor = Color.FromArgb(255, 255, 85, 0);
			}
			else if (StringType.StrCmp(comboText, "yellow", false) == 0)
			{
				combo_obj.BackColor = Color.Yellow;
				combo_obj.ForeColor = Color.Yellow;
			}
			else if (StringType.StrCmp(comboText, "ochre", false) == 0)
			{
				combo_obj.BackColor = Color.FromArgb(255, 255, 170, 0);
				combo_obj.ForeColor = Color.FromArgb(255, 255, 170, 0);
			}
			else if (StringType.StrCmp(comboText, "green", false) == 0)
			{
				combo_obj.BackColor = Color.FromArgb(255, 0, 255, 0);
				combo_obj.ForeColor = Color.FromArgb(255, 0, 255, 0);
			}
			else if (StringType.StrCmp(comboText, "lime", false) == 0)
			{
				combo_obj.BackColor = Color.FromArgb(255, 204, 255, 0);
				combo_obj.ForeColor = Color.FromArgb(255, 204, 255, 0);
			}
			else if (StringType.StrCmp(comboText, "cyan", false) == 0)
			{
				combo_obj.BackColor = Color.Cyan;
				combo_obj.ForeColor = Color.Cyan;
			}
			else if (StringType.StrCmp(comboText, "blue", false) == 0)
			{
				combo_obj.BackColor = Color.Blue;
				combo_obj.ForeColor = Color.Blue;
			}
			else if (StringType.StrCmp(comboText, "indigo", false) == 0)
			{
				combo_obj.BackColor = Color.FromArgb(255, 75, 0, 130);
				combo_obj.ForeColor = Color.FromArgb(255, 75, 0, 130);
			}
			else if (StringType.StrCmp(comboText, "violet", false) == 0)
			{
				combo_obj.BackColor = Color.FromArgb(255, 127, 0, 255);
				combo_obj.ForeColor = Color.FromArgb(255, 127, 0, 255);
			}
			else if (StringType.StrCmp(comboText, "amethyst", false) == 0)
			{
				combo_obj.BackColor = Color.FromArgb(255, 153, 102, 204);
				combo_obj.ForeColor = Color.FromArgb(255, 153, 102, 204);
			}
			else if (StringType.StrCmp(comboText, "tan", false) == 0)
			{
				combo_obj.BackColor = Color.Tan;
				combo_obj.ForeColor = Color.Tan;
			}
			else if (StringType.StrCmp(comboText, "brown", false) == 0)
			{
				combo_obj.BackColor = Color.Brown;
				combo_obj.ForeColor = Color.Brown;
			}
			else if (StringType.StrCmp(comboText, "turquoise", false) == 0)
			{
				combo_obj.BackColor = Color.Turquoise;
				combo_obj.ForeColor = Color.Turquoise;
			}
			else if (StringType.StrCmp(comboText, "lilac", false) == 0)
			{
				combo_obj.BackColor = Color.FromArgb(255, 127, 127, 255);
				combo_obj.ForeColor = Color.FromArgb(255, 127, 127, 255);
			}
			else if (StringType.StrCmp(comboText, "colored bookmarks type", false) == 0)
			{
				// The group entries are compared in lowercase too. "a l l  bookmarks type" has two
				// spaces before "bookmarks", and the item text must match that spacing exactly.
				combo_obj.BackColor = Color.LavenderBlush;
				combo_obj.ForeColor = Color.Black;
			}
			else if (StringType.StrCmp(comboText, "customized bookmarks type", false) == 0)
			{
				combo_obj.BackColor = Color.White;
				combo_obj.ForeColor = Color.Black;
			}
			else if (StringType.StrCmp(comboText, "a l l  bookmarks type", false) == 0)
			{
				combo_obj.BackColor = Color.LavenderBlush;
				combo_obj.ForeColor = Color.Black;
			}
		}

		private void ComboBox4_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Colours the box after a pick. The DropDown handler below undoes this while the list
			// is open.
			combo_change_color(this.ComboBox4);
		}

		private void ComboBox4_DropDown(object sender, EventArgs e)
		{
			// With fore and back colours equal the list items would be invisible, so the box goes
			// back to black on LavenderBlush while the list is dropped.
			this.ComboBox4.BackColor = Color.LavenderBlush;
			this.ComboBox4.ForeColor = Color.Black;
		}

		/// <summary>
		/// Fills ComboBox6 with each distinct type in use among bookmarked rows, sorted by name,
		/// and reports the count in the status bar. If the query throws, only an error text is
		/// shown. Clean-up and the connection close run after the catch in either case.
		/// </summary>
		private void ToolBar16_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
		{
			OleDbCommand selectCommand = null;
			OleDbDataAdapter oleDbDataAdapter = null;
			DataSet dataSet = null;
			Module1.myConnection.Open();
			try
			{
				// opermilsec='BKM' is the marker Bookmark_Picture writes on a bookmarked row, so
				// only bookmarked rows count here.
				selectCommand = new OleDbCommand("SELECT DISTINCT(bkmtype) FROM albumtable WHERE opermilsec='BKM' order by bkmtype", Module1.myConnection);
				selectCommand.CommandTimeout = 30;
				oleDbDataAdapter = new OleDbDataAdapter();
				oleDbDataAdapter.SelectCommand = selectCommand;
				dataSet = new DataSet();
				oleDbDataAdapter.Fill(dataSet, "albumtable");
				this.ComboBox6.DataSource = dataSet.Tables["albumtable"];
				this.ComboBox6.DisplayMember = "bkmtype";
				// Binding a data source selects the first item. Clearing the text and setting the
				// index to -1 leaves no type chosen, so the next search starts from what the user
				// types.
				this.ComboBox6.Text = "";
				this.ComboBox6.SelectedIndex = -1;
				if (dataSet.Tables[0].Rows.Count == 0)
				{
					this.StatusBar1.Panels[0].Text = "No records found.";
				}
				else
				{
					this.StatusBar1.Panels[0].Text = StringType.FromInteger(dataSet.Tables[0].Rows.Count) + " record/s found.";
				}
			}
			catch (Exception)
			{
				this.StatusBar1.Panels[0].Text = "ERROR on loading Bookmark/s types.";
			}
			oleDbDataAdapter.Dispose();
			dataSet.Dispose();
			selectCommand.Dispose();
			Module1.myConnection.Close();
		}

		private void ComboBox6_SelectedIndexChanged(object sender, EventArgs e)
		{
			combo_change_color(this.ComboBox6);
		}

		private void ComboBox6_DropDown(object sender, EventArgs e)
		{
			this.ComboBox6.BackColor = Color.LavenderBlush;
			this.ComboBox6.ForeColor = Color.Black;
		}

		/// <summary>
		/// Lists bookmarks whose type contains the text of ComboBox6. Rows are fetched, then copied
		/// one at a time into a new ListTable while the progress bar advances. The copy can be
		/// stopped through ESC_gbl_search_stop. The finished table is bound to DataGrid5 with a
		/// styled column layout. The date columns appear only when MenuItem30 is checked, and the
		/// elapsed time goes to status panel 3.
		/// </summary>
		private void ToolBar17_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
		{
			Module1.Time_Elapsed1(DateAndTime.Now.Ticks);
			Module1.myConnection.Open();
			OleDbCommand selectCommand = new OleDbCommand("SELECT numpic, numpage, operdata, opermodif, bkmtype, picfile FROM albumtable WHERE opermilsec='BKM' and bkmtype LIKE ?" + " ORDER BY numpic, numpage", Module1.myConnection);
			// OLE DB binds ? markers by position, so the parameter name has no effect. The value
			// is wrapped in % on both sides. Empty text gives "%%", which matches every non-null
			// bkmtype.
			selectCommand.Parameters.AddWithValue("bkmtype", "%" + Strings.Trim(this.ComboBox6.Text) + "%");
			selectCommand.CommandTimeout = 30;
			OleDbDataAdapter oleDbDataAdapter = new OleDbDataAdapter();
			oleDbDataAdapter.SelectCommand = selectCommand;
			DataSet dataSet = new DataSet();
			try
			{
				// The finally closes the shared connection even when Fill throws. The exception
				// still leaves the handler, and the steps below do not run.
				oleDbDataAdapter.Fill(dataSet, "albumtable");
				selectCommand.Dispose();
			}
			finally
			{
				Module1.myConnection.Close();
			}
			// An empty result clears the grid's selection and binding, so rows from an earlier
			// search never stay on screen.
			if (dataSet.Tables[0].Rows.Count == 0)
			{
				Module1.UnSelectRows(this.DataGrid5);
				this.DataGrid5.SetDataBinding(null, null);
				this.StatusBar1.Panels[0].Text = "No records found.";
				return;
			}
			// The loop polls this flag after each DoEvents, so it must start false or the copy
			// would stop at once.
			this.ESC_gbl_search_stop = false;
			DataTable dataTable = new DataTable("ListTable");
			DataSet listSet = new DataSet();
			DataColumn dataColumn = new DataColumn();
			dataColumn.DataType = Type.GetType("System.Int32");
			dataColumn.ColumnName = "numpic";
			dataTable.Columns.Add(dataColumn);
			DataColumn dataColumn2 = new DataColumn();
			dataColumn2.DataType = Type.GetType("System.Int32");
			dataColumn2.ColumnName = "numpage";
			dataTable.Columns.Add(dataColumn2);
			// The two date columns take their types from source columns 2 and 3, which are
			// operdata and opermodif only because of their order in the SELECT above. Reordering
			// that SELECT changes these types.
			if (this.MenuItem30.Checked)
			{
				DataColumn dataColumn3 = new DataColumn();
				dataColumn3.DataType = dataSet.Tables[0].Columns[2].DataType;
				dataColumn3.ColumnName = "operdata";
				dataTable.Columns.Add(dataColumn3);
				DataColumn dataColumn4 = new DataColumn();
				dataColumn4.DataType = dataSet.Tables[0].Columns[3].DataType;
				dataColumn4.ColumnName = "opermodif";
				dataTable.Columns.Add(dataColumn4);
			}
			DataColumn dataColumn5 = new DataColumn();
			dataColumn5.DataType = Type.GetType("System.String");
			dataColumn5.ColumnName = "picfile";
			dataTable.Columns.Add(dataColumn5);
			DataColumn dataColumn6 = new DataColumn();
			dataColumn6.DataType = Type.GetType("System.String");
			dataColumn6.ColumnName = "bkmtype";
			dataTable.Columns.Add(dataColumn6);
			// The binding manager is used only for its row count and position. Its Count equals
			// the number of fetched rows.
			BindingManagerBase bindingManager = base.BindingContext[dataSet, "albumtable"];
			this.ProgressBar1.Visible = true;
			// The loop adds exactly one step per row, so the value ends at Maximum. For 40 rows,
			// Maximum is 40 and the bar fills in 40 steps.
			this.ProgressBar1.Maximum = bindingManager.Count;
			this.ProgressBar1.Minimum = 0;
			this.ProgressBar1.Value = 0;
			bindingManager.Position = 0;
			int lastIndex = bindingManager.Count - 1;
			bool searchStopped = false;
			// The loop counter is the form field i, which Label114_Click also writes. Handlers
			// that DoEvents runs during this loop share it.
			this.i = 0;
			while (this.i <= lastIndex)
			{
				this.ProgressBar1.Value = checked(this.ProgressBar1.Value + 1);
				// Keeps the window responsive and lets other queued events run. That is the only
				// way the stop flag can change while the loop runs.
				Application.DoEvents();
				if (this.ESC_gbl_search_stop)
				{
					this.ESC_gbl_search_stop = false;
					searchStopped = true;
					break;
				}
				DataRow dataRow = dataTable.NewRow();
				dataRow["numpic"] = dataSet.Tables["albumtable"].Rows[this.i]["numpic"];
				dataRow["numpage"] = dataSet.Tables["albumtable"].Rows[this.i]["numpage"];
				if (this.MenuItem30.Checked)
				{
					// Null dates are copied as DBNull and other values as they are, so the row
					// ends up holding the same value either way.
					dataRow["operdata"] = Interaction.IIf(Information.IsDBNull(dataSet.Tables["albumtable"].Rows[this.i]["operdata"]), DBNull.Value, dataSet.Tables["albumtable"].Rows[this.i]["operdata"]);
					dataRow["opermodif"] = Interaction.IIf(Information.IsDBNull(dataSet.Tables["albumtable"].Rows[this.i]["opermodif"]), DBNull.Value, dataSet.Tables["albumtable"].Rows[this.i]["opermodif"]);
				}
				dataRow["bkmtype"] = dataSet.Tables["albumtable"].Rows[this.i]["bkmtype"];
				dataRow["picfile"] = dataSet.Tables["albumtable"].Rows[this.i]["picfile"];
				dataTable.Rows.Add(dataRow);
				this.i = checked(this.i + 1);
			}
			// A stopped copy leaves DataGrid5 bound to whatever it showed before. The status text
			// below still reports "Loaded.".
			if (!searchStopped)
			{
				DataGridTableStyle dataGridTableStyle = new DataGridTableStyle();
				dataGridTableStyle.AlternatingBackColor = Color.GhostWhite;
				dataGridTableStyle.ForeColor = Color.MidnightBlue;
				dataGridTableStyle.GridLineColor = Color.RoyalBlue;
				dataGridTableStyle.HeaderBackColor = Color.MidnightBlue;
				dataGridTableStyle.HeaderFont = new Font("Tahoma", 8f, FontStyle.Bold);
				dataGridTableStyle.HeaderForeColor = Color.Lavender;
				dataGridTableStyle.SelectionBackColor = Color.Teal;
				dataGridTableStyle.SelectionForeColor = Color.PaleGreen;
				// The style applies only while MappingName equals the name of the bound DataTable,
				// "ListTable".
				dataGridTableStyle.MappingName = "ListTable";
				dataGridTableStyle.PreferredColumnWidth = 125;
				dataGridTableStyle.PreferredRowHeight = 15;
				DataGridTextBoxColumn dataGridTextBoxColumn = new DataGridTextBoxColumn();
				dataGridTextBoxColumn.HeaderText = "Picture #";
				dataGridTextBoxColumn.MappingName = "numpic";
				dataGridTextBoxColumn.Width = 70;
				dataGridTextBoxColumn.Alignment = HorizontalAlignment.Center;
				DataGridTextBoxColumn dataGridTextBoxColumn2 = new DataGridTextBoxColumn();
				dataGridTextBoxColumn2.HeaderText = "Page #";
				dataGridTextBoxColumn2.MappingName = "numpage";
				dataGridTextBoxColumn2.Width = 70;
				dataGridTextBoxColumn2.Alignment = HorizontalAlignment.Center;
				DataGridTextBoxColumn dataGridTextBoxColumn3 = new DataGridTextBoxColumn();
				dataGridTextBoxColumn3.HeaderText = "Creation";
				dataGridTextBoxColumn3.MappingName = "operdata";
				dataGridTextBoxColumn3.Width = 100;
				dataGridTextBoxColumn3.Alignment = HorizontalAlignment.Center;
				DataGridTextBoxColumn dataGridTextBoxColumn4 = new DataGridTextBoxColumn();
				dataGridTextBoxColumn4.HeaderText = "Last Update";
				dataGridTextBoxColumn4.MappingName = "opermodif";
				dataGridTextBoxColumn4.Width = 100;
				dataGridTextBoxColumn4.Alignment = HorizontalAlignment.Center;
				DataGridTextBoxColumn dataGridTextBoxColumn5 = new DataGridTextBoxColumn();
				dataGridTextBoxColumn5.HeaderText = "Bookmark type";
				dataGridTextBoxColumn5.MappingName = "bkmtype";
				dataGridTextBoxColumn5.Width = 250;
				DataGridTextBoxColumn dataGridTextBoxColumn6 = new DataGridTextBoxColumn();
				dataGridTextBoxColumn6.HeaderText = "Picture file";
				dataGridTextBoxColumn6.MappingName = "picfile";
				dataGridTextBoxColumn6.Width = 350;
				// The column styles must match the columns built above. The Creation and Last
				// Update styles are added only under the same MenuItem30 check that created
				// operdata and opermodif.
				if (this.MenuItem30.Checked)
				{
					dataGridTableStyle.GridColumnStyles.AddRange(new DataGridColumnStyle[]
					{
						dataGridTextBoxColumn,
						dataGridTextBoxColumn2,
						dataGridTextBoxColumn3,
						dataGridTextBoxColumn4,
						dataGridTextBoxColumn5,
						dataGridTextBoxColumn6
					});
				}
				else
				{
					dataGridTableStyle.GridColumnStyles.AddRange(new DataGridColumnStyle[]
					{
						dataGridTextBoxColumn,
						dataGridTextBoxColumn2,
						dataGridTextBoxColumn5,
						dataGridTextBoxColumn6
					});
				}
				try
				{
					// Any exception from replacing the grid's table styles is swallowed, and
					// binding goes ahead with whatever styles remain.
					this.DataGrid5.TableStyles.Clear();
					this.DataGrid5.TableStyles.Add(dataGridTableStyle);
				}
				catch (Exception)
				{
				}
				listSet.Tables.Add(dataTable);
				Module1.UnSelectRows(this.DataGrid5);
				this.DataGrid5.SetDataBinding(listSet, "ListTable");
			}
			dataTable.Dispose();
			dataColumn6.Dispose();
			listSet = null;
			oleDbDataAdapter.Dispose();
			dataSet.Dispose();
			this.StatusBar1.Panels[0].Text = "Loaded.";
			this.StatusBar1.Panels[2].Text = "Ready.";
			Module1.Time_Elapsed2(DateAndTime.Now.Ticks);
			Application.DoEvents();
			// Time_Elapsed1 at the start and Time_Elapsed2 here bracket the search.
			// Module1.TimeElapsed is shown in milliseconds.
			this.StatusBar1.Panels[3].Text = Module1.TimeElapsed.TotalMilliseconds.ToString() + " ms";
			this.ProgressBar1.Visible = false;
		}

		private void DataGrid5_Navigate(object sender, NavigateEventArgs ne)
		{
		}

		private void DataGrid5_DoubleClick(object sender, EventArgs e)
		{
			// A double-click hands the grid to SearchSelect_DataGrid, which works on the selected
			// row.
			this.SearchSelect_DataGrid(this.DataGrid5);
		}

		private void ComboBox5_SelectedIndexChanged(object sender, EventArgs e)
		{
			combo_change_color(this.ComboBox5);
		}

		private void ComboBox5_DropDown(object sender, EventArgs e)
		{
			this.ComboBox5.BackColor = Color.LavenderBlush;
			this.ComboBox5.ForeColor = Color.Black;
		}

		private void ComboBox5_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Marks every key as handled, so typing adds nothing. ComboBox5 then only ever holds
			// an exact list item, which ToolBar15 relies on for its case-sensitive name matches.
			e.Handled = true;
			e = null;
		}

		private void TabControl8_SelectedIndexChanged(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Resets the type search: the combo box is emptied and unbound, its neutral colours are
		/// restored, and the grid is cleared. DataSource is cleared before DisplayMember, so the
		/// member is never set while still bound.
		/// </summary>
		private void ToolBar18_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
		{
			this.ComboBox6.Text = "";
			this.ComboBox6.SelectedItem = "";
			this.ComboBox6.DataSource = null;
			this.ComboBox6.DisplayMember = null;
			this.ComboBox6.BackColor = Color.LavenderBlush;
			this.ComboBox6.ForeColor = Color.Black;
			Module1.UnSelectRows(this.DataGrid5);
			this.DataGrid5.SetDataBinding(null, null);
		}

		/// <summary>
		/// Cancels a loaded picture. The current image is disposed before the reference is dropped,
		/// so its resources are freed at once. Refresh and DoEvents repaint the empty box before
		/// the text fields are cleared. Both ToolBar22 and this toolbar end up disabled.
		/// </summary>
		private void ToolBar19_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
		{
			this.Label49.Text = "";
			this.Label50.Text = "";
			if (this.PictureBox8.Image != null)
			{
				this.PictureBox8.Image.Dispose();
			}
			this.PictureBox8.Image = null;
			this.PictureBox8.Refresh();
			Application.DoEvents();
			this.RichTextBox15.Clear();
			this.RichTextBox16.Clear();
			this.TextBox18.Clear();
			this.ToolBar22.Enabled = false;
			this.ToolBar19.Enabled = false;
			this.StatusBar1.Panels[0].Text = "Load cancelled.";
		}

		private void GroupBox19_Enter(object sender, EventArgs e)
		{
		}

		private void Label114_Click(object sender, EventArgs e)
		{
			// Index 0 is null in each array so that a label's Tag, 1 to 6, indexes the arrays
			// directly.
			Label[] labels = new Label[]
			{
				null,
				this.Label114,
				this.Label115,
				this.Label116,
				this.Label117,
				this.Label118,
				this.Label119
			};
			RichTextBox[] txtLeft = new RichTextBox[]
			{
				null,
				this.RichTextBox1,
				this.RichTextBox3,
				this.RichTextBox5,
				this.RichTextBox7,
				this.RichTextBox9,
				this.RichTextBox11
			};
			RichTextBox[] txtRight = new RichTextBox[]
			{
				null,
				this.RichTextBox2,
				this.RichTextBox4,
				this.RichTextBox6,
				this.RichTextBox8,
				this.RichTextBox10,
				this.RichTextBox12
			};
			// Greys all six text-box pairs first, so exactly one pair is left white afterwards.
			this.i = 1;
			do
			{
				txtLeft[this.i].BackColor = Color.Gainsboro;
				txtRight[this.i].BackColor = Color.Gainsboro;
				this.i = checked(this.i + 1);
			}
			while (this.i <= 6);
			// The sender's Tag picks the pair to highlight. With Tag 3, RichTextBox5 and
			// RichTextBox6 turn white and the status shows Label116's text. A Tag that is not an
			// integer from 1 to 6 throws.
			txtLeft[IntegerType.FromObject(((Control)sender).Tag)].BackColor = Color.White;
			txtRight[IntegerType.FromObject(((Control)sender).Tag)].BackColor = Color.White;
			this.StatusBar1.Panels[0].Text = labels[IntegerType.FromObject(((Control)sender).Tag)].Text;
		}

		/// <summary>
		/// Only the first button acts. It fills ComboBox7 with each distinct refer17 value
		/// containing the typed text. The button is disabled while the query runs, and the finally
		/// re-enables it and closes the connection even when the query throws.
		/// </summary>
		private void ToolBar20_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
		{
			int btnIndex = this.ToolBar20.Buttons.IndexOf(e.Button);
			if (btnIndex == 0)
			{
				this.ToolBar20.Buttons[0].Enabled = false;
				Module1.myConnection.Open();
				try
				{
					OleDbCommand selectCommand = new OleDbCommand("SELECT DISTINCT(refer17) as myrefer FROM albumtable WHERE refer17 like ? ORDER BY refer17", Module1.myConnection);
					selectCommand.Parameters.AddWithValue("refer17", "%" + this.ComboBox7.Text + "%");
					selectCommand.CommandTimeout = 30;
					OleDbDataAdapter oleDbDataAdapter = new OleDbDataAdapter();
					oleDbDataAdapter.SelectCommand = selectCommand;
					DataSet dataSet = new DataSet();
					oleDbDataAdapter.Fill(dataSet, "albumtable");
					this.ComboBox7.DataSource = dataSet.Tables["albumtable"];
					// DisplayMember uses the alias myrefer given in the SELECT. Without that
					// alias, the binding would not find the column.
					this.ComboBox7.DisplayMember = "myrefer";
					if (dataSet.Tables[0].Rows.Count == 0)
					{
						this.StatusBar1.Panels[0].Text = "No records found.";
					}
					else
					{
						this.StatusBar1.Panels[0].Text = StringType.FromInteger(dataSet.Tables[0].Rows.Count) + " record/s found.";
					}
					oleDbDataAdapter.Dispose();
					dataSet.Dispose();
					selectCommand.Dispose();
				}
				finally
				{
					Module1.myConnection.Close();
					this.ToolBar20.Buttons[0].Enabled = true;
				}
			}
		}

		private void TreeView2_AfterSelect(object sender, TreeViewEventArgs e)
		{
		}

		private void ComboBox3_SelectedIndexChanged(object sender, EventArgs e)
		{
		}

		private void ComboBox3_KeyPress(object sender, KeyPressEventArgs e)
		{
		}

		private void MenuItem3_Click(object sender, EventArgs e)
		{
			Form8 form = new Form8();
			form.ShowDialog();
		}

		/// <summary>
		/// Together with the two handlers below, this makes the sort items act as a group that
		/// allows none checked. The clicked item toggles and the other two are cleared.
		/// LoadAllBookmark reads these checks, and with none checked it adds no ORDER BY.
		/// </summary>
		private void MenuItem35_Click(object sender, EventArgs e)
		{
			if (this.MenuItem35.Checked)
			{
				this.MenuItem35.Checked = false;
			}
			else
			{
				this.MenuItem35.Checked = true;
			}
			this.MenuItem36.Checked = false;
			this.MenuItem37.Checked = false;
		}

		private void MenuItem36_Click(object sender, EventArgs e)
		{
			if (this.MenuItem36.Checked)
			{
				this.MenuItem36.Checked = false;
			}
			else
			{
				this.MenuItem36.Checked = true;
			}
			this.MenuItem35.Checked = false;
			this.MenuItem37.Checked = false;
		}

		private void MenuItem37_Click(object sender, EventArgs e)
		{
			if (this.MenuItem37.Checked)
			{
				this.MenuItem37.Checked = false;
			}
			else
			{
				this.MenuItem37.Checked = true;
			}
			this.MenuItem35.Checked = false;
			this.MenuItem36.Checked = false;
		}

		private void ComboBox3_DropDown(object sender, EventArgs e)
		{
			// Clears the typed text whenever the list opens, so the box shows only list entries.
			this.ComboBox3.Text = "";
		}

		private void ComboBox1_SelectedIndexChanged(object sender, EventArgs e)
		{
		}

		private void ComboBox2_SelectedIndexChanged(object sender, EventArgs e)
		{
		}

		private void ComboBox7_SelectedIndexChanged(object sender, EventArgs e)
		{
		}

		private void ToolBar21_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
		{
			Load_Pictures();
		}

		private void ToolBar22_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
		{
			load_picture();
		}

		private void ToolBar23_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
		{
			// Only sets the shared flag Module1.WrkPrg to true. Nothing in this file resets it.
			Module1.WrkPrg = true;
		}

		private void TreeView2_BeforeExpand(object sender, TreeViewCancelEventArgs e)
		{
		}

	}
}
