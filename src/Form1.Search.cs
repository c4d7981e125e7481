/*
 * Runs the album search and shows its hits in DataGrid1. With TabPage19 selected, the words typed
 * in TextBox1, ComboBox1 and the exclusion boxes become a parameterized WHERE clause over refer17
 * and picfile, and the database does the filtering. Otherwise every albumtable row is fetched and
 * notes17/addnote are scanned in memory for TextBox3's text. Either way the hits are copied into a
 * fresh DataTable with display-ready movfile and inoutpic values, a DataGridTableStyle whose
 * MappingName matches that table is installed, and the status bar reports the count. A progress
 * bar tracks the copy loop, and ESC_gbl_search_stop, polled after Application.DoEvents, can end it
 * early.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Runtime.InteropServices;
using System.Collections;
using System.Data;
using System.Drawing;
using Microsoft.VisualBasic;
using Microsoft.Win32;
using System.IO;

namespace WindowsApplication1
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		// Search on references and picture files, or in the notes
		public void search_text()
		{
			//
			long RecordsFound;
			int i;
			// Never displayed; these two boxes only hold a row's notes17 and addnote text so
			// RichTextBox.Find can search it in the notes branch.
			RichTextBox notesBox = new RichTextBox();
			RichTextBox addNoteBox = new RichTextBox();
			OleDbDataAdapter myDataAdapter;
			DataSet myDataSet;
			string req;
			string movfile;
			string inout;
			//

			ToolBar5.Buttons[0].Enabled = false;
			TextBox1.Enabled = true;
			ComboBox1.Enabled = true;
			TextBox3.Enabled = true;
			// Starts the elapsed-time measurement; Time_Elapsed2 at the end closes it, and the
			// span is read back from Module1.TimeElapsed for status panel 3.
			Module1.Time_Elapsed1(DateAndTime.Now.Ticks);
			StatusBar1.Panels[3].Text = "Time elapsed...";
			StatusBar1.Panels[0].Text = "Loading ...";

			// The reference tab filters in SQL; the else branch loads every row and matches the
			// notes text in memory.
			if (TabControl9.SelectedTab == TabPage19)
			{
				string trait1, requete, chaine, virg;
				int trait2, trait3, trait4;
				string[] mot;
				// Collects one value per ? placeholder. OleDb binds ? parameters by position, not
				// by name, so each Add below must happen in exactly the order its ? is appended to
				// requete; adding a clause without keeping the two in step shifts every later
				// value.
				ArrayList likeValues = new ArrayList();
				trait1 = "";
				requete = "";
				// Case where TextBox1 and ComboBox1 contain the same text
				if (TextBox1.Text == ComboBox1.Text && TextBox1.Text != "")
				{
					// When both boxes hold the same text, the combo search is dropped and the text
					// is searched word by word from TextBox1: RadioButton2 (OR between words)
					// unless RadioButton4 is checked, which selects RadioButton3 (AND between
					// words).
					ComboBox1.Text = "";
					RadioButton1.Checked = false;
					if (RadioButton4.Checked == false)
					{
						RadioButton2.Checked = true;
					}
					else
					{
						RadioButton3.Checked = true;
					}
				}
				//
				// Enclosed words in string of ComboBox1
				trait2 = 0;
				if (ComboBox1.Text != "")
				{
					// Counts spaces in the trimmed text to get an upper bound on the word count;
					// repeated spaces make it an overestimate, which only oversizes the array. For
					// "red  car" (two spaces) the bound is 3 and mot gets 4 slots, index 0 unused.
					chaine = Strings.Trim(ComboBox1.Text);
					for (i = 1; i <= chaine.Length; i += 1)
					{
						if (Strings.Mid(chaine, i, 1) == " ")
						{
							trait2 = trait2 + 1;
						}
					}
					trait2 = trait2 + 1;
					mot = new string[trait2 + 1];
					// Second pass: characters are appended to mot[trait2], and a space moves to
					// the next slot only if the current one already holds text, so runs of spaces
					// collapse. For "red  car" this gives mot[1]="red", mot[2]="car" and leaves
					// trait2 at 2, the real word count used below.
					trait2 = 1;
					for (i = 1; i <= chaine.Length; i += 1)
					{
						if (Strings.Mid(chaine, i, 1) != " ")
						{
							mot[trait2] = mot[trait2] + Strings.Mid(chaine, i, 1);
						}
						else if (mot[trait2] != null)
						{
							trait2 = trait2 + 1;
						}
					}
					//

					// Query formation for ComboBox1
					if (requete == "")
					{
						requete = " where ";
						requete += "(";
					}
					requete += "( [refer17] LIKE ";

					// Oper selected on references
					virg = "";
					// Emits one ? per word, joined by OR when RadioButton6 is checked and AND
					// otherwise, with no connector after the last. Two words with RadioButton6
					// give "( [refer17] LIKE ? OR [refer17] LIKE ?" with values "%red%" and
					// "%car%", so each word may sit anywhere inside refer17.
					for (i = 1; i <= trait2; i += 1)
					{
						virg = virg + "?" + ((trait2 > 1) && i != trait2
												? (RadioButton6.Checked ? " OR [refer17] LIKE " : " AND [refer17] LIKE ")
												: "");
						likeValues.Add("%" + mot[i] + "%");
					}
					requete += virg;
					//

					// Fills trait1
					if (TextBox1.Text != "" && ComboBox1.Text != "")
					{
						// trait1 is the connector between the combo clause and the TextBox1
						// clause, set only when both boxes have text: RadioButton4 checked means
						// both must match (and), otherwise either may (or).
						if (RadioButton4.Checked == false)
						{
							trait1 = " or ";
						}
						else
						{
							trait1 = " and ";
						};
					};

					// Closes the combo clause's parenthesis; the outer one opened with " where ("
					// stays open until after the TextBox1 part.
					requete += " ) " + trait1;

				};
				//

				// "Normal" query
				trait3 = 0;
				if (TextBox1.Text != "")
				{
					if (requete == "")
					{
						requete = " where ";
						requete += "(";
					}
					// Case when no word (enclosed) in ComboBox1
					if (ComboBox1.Text == "")
					{
						// With no combo words, trait1 instead joins the picfile test to the
						// per-word refer17 test that follows: OR for RadioButton2, AND for
						// RadioButton3.
						if (RadioButton2.Checked)
						{
							trait1 = " or ";
						};
						if (RadioButton3.Checked)
						{
							trait1 = " and ";
						};

					}
					//

					// Fills Requete (for "normal" query)
					if (RadioButton1.Checked || RadioButton2.Checked || RadioButton3.Checked)
					{
						// The whole TextBox1 text, spaces included, is matched as one substring of
						// picfile.
						requete += " [picfile] LIKE ?";
						likeValues.Add("%" + TextBox1.Text + "%");
					};
					//

					// Any words / all words: one LIKE per word of TextBox1
					if (RadioButton2.Checked || RadioButton3.Checked)
					{
						// Example with TextBox1 "sun sea", ComboBox1 empty and RadioButton2:
						// requete becomes " where ( [picfile] LIKE ? or ( [refer17] LIKE ? OR
						// [refer17] LIKE ?)" with values "%sun sea%", "%sun%", "%sea%"; the outer
						// parenthesis is closed after this block.
						requete += trait1;
						chaine = Strings.Trim(TextBox1.Text);
						for (i = 1; i <= chaine.Length; i += 1)
						{
							if (Strings.Mid(chaine, i, 1) == " ")
							{
								trait3 = trait3 + 1;
							}
						}
						trait3 = trait3 + 1;
						mot = new string[trait3 + 1];
						// Same two-pass split as for ComboBox1; trait3 ends as the word count of
						// TextBox1.
						trait3 = 1;
						for (i = 1; i <= chaine.Length; i += 1)
						{
							if (Strings.Mid(chaine, i, 1) != " ")
							{
								mot[trait3] = mot[trait3] + Strings.Mid(chaine, i, 1);
							}
							else if (mot[trait3] != null)
							{
								trait3 = trait3 + 1;
							}
						}

						requete += "( [refer17] LIKE ";
						virg = "";
						for (i = 1; i <= trait3; i += 1)
						{
							virg = virg + "?" + ((trait3 > 1) && i != trait3
													? (RadioButton2.Checked ? " OR [refer17] LIKE " : " AND [refer17] LIKE ")
													: "");
							likeValues.Add("%" + mot[i] + "%");
						}
						requete += virg + ")";
					}
				}
				// requete is still empty only when both boxes were empty; otherwise this closes
				// the parenthesis opened after " where ".
				if (requete != "")
				{
					requete += " ) ";
				}

				// Words excluded from references
				trait4 = 0;
				// Exclusions apply only while CheckBox10 is ticked. Each word of ComboBox7 becomes
				// its own NOT LIKE, always joined by AND, so a row is dropped if refer17 contains
				// any of them.
				if (CheckBox10.Checked && ComboBox7.Text != "")
				{
					chaine = Strings.Trim(ComboBox7.Text);
					for (i = 1; i <= chaine.Length; i += 1)
					{
						if (Strings.Mid(chaine, i, 1) == " ")
						{
							trait4 = trait4 + 1;
						}
					}
					trait4 = trait4 + 1;
					mot = new string[trait4 + 1];
					trait4 = 1;
					for (i = 1; i <= chaine.Length; i += 1)
					{
						if (Strings.Mid(chaine, i, 1) != " ")
						{
							mot[trait4] = mot[trait4] + Strings.Mid(chaine, i, 1);
						}
						else if (mot[trait4] != null)
						{
							trait4 = trait4 + 1;
						}
					}
					// With no positive clause the exclusion starts the WHERE itself without a
					// leading AND; otherwise it is ANDed to the closed positive part.
					if (requete == "")
					{
						requete = " where ";
					}
					requete += ((TextBox1.Text != "" || ComboBox1.Text != "") ? " AND (" : "(") + " [refer17] NOT LIKE ";
					virg = "";
					for (i = 1; i <= trait4; i += 1)
					{
						virg = virg + "?" + ((trait4 > 1) && i != trait4 ? " AND [refer17] NOT LIKE " : "");
						likeValues.Add("%" + mot[i] + "%");
					}
					requete += virg + ")";
				}

				// Text excluded from picture files
				if (CheckBox11.Checked && TextBox2.Text != "")
				{
					// The picfile exclusion is one substring, and its value is added after the
					// ComboBox7 words because its ? comes after theirs.
					if (requete == "")
					{
						requete = " where ([picfile] NOT LIKE ?)";
					}
					else
					{
						requete += " AND " + "([picfile] NOT LIKE ?)";
					}
					likeValues.Add("%" + TextBox2.Text + "%");
				}

				// More than 99 words
				if ((trait3 + trait2 + trait4) > 99 ||
					((TextBox1.Text != "") && ((trait2 > 98) || (trait3 > 98))))
				{
					// Reached when the three word counts total over 99, or when TextBox1 has text
					// and either the combo list or the TextBox1 list alone exceeds 98. The query
					// is not run; the search button and TabControl8 are re-enabled and the three
					// input boxes are disabled.
					MessageBox.Show("There are more than 99 strings, please reduce.", "Error");
					StatusBar1.Panels[0].Text = "";
					ToolBar5.Buttons[0].Enabled = true;
					TabControl8.Enabled = true;
					TextBox1.Enabled = false;
					ComboBox1.Enabled = false;
					TextBox3.Enabled = false;
					return;
				};
				//

				// From here, ok ...
				if (!CheckBox1.Checked)
				{
					// Sort order is numpic,numpage by default and picfile with CheckBox1. The
					// assignments below run in sequence and each overrides the last, so CheckBox2
					// alone sorts by refer17, and both boxes choose picfile,refer17 when Label35
					// reads "1", else refer17,picfile. MenuItem30 adds operdata and opermodif in
					// every variant.
					req = "select numpic,numpage,MovFile,inoutpic,picfile," + (MenuItem30.Checked ? "operdata,opermodif," : "")
						+ "refer17 from albumtable " + requete + " order by numpic,numpage";
				}
				else
				{
					req = "select numpic,numpage,MovFile,inoutpic,picfile," + (MenuItem30.Checked ? "operdata,opermodif," : "")
						+ "refer17 from albumtable " + requete + " order by picfile";
				}
				if (CheckBox2.Checked)
				{
					req = "select numpic,numpage,MovFile,inoutpic,picfile," + (MenuItem30.Checked ? "operdata,opermodif," : "")
						+ "refer17 from albumtable " + requete + " order by refer17";
				}
				if (CheckBox1.Checked && CheckBox2.Checked)
				{
					if (Label35.Text == "1")
					{
						req = "select numpic,numpage,MovFile,inoutpic,picfile," + (MenuItem30.Checked ? "operdata,opermodif," : "")
							+ "refer17 from albumtable " + requete + " order by picfile,refer17";
					}
					else
					{
						req = "select numpic,numpage,MovFile,inoutpic,picfile," + (MenuItem30.Checked ? "operdata,opermodif," : "")
							+ "refer17 from albumtable " + requete + " order by refer17,picfile";
					}
				}

				// The shared connection opened here is closed on both outcomes: the catch below
				// closes it before rethrowing, and the normal path closes it right after Fill.
				Module1.myConnection.Open();
				OleDbCommand myCommand = new OleDbCommand(req, Module1.myConnection);
				myCommand.CommandTimeout = 30;
				// Every parameter is named "?" because only its position counts.
				foreach (string likeValue in likeValues)
				{
					myCommand.Parameters.Add(new OleDbParameter("?", likeValue));
				}

				myDataAdapter = new OleDbDataAdapter();
				myDataAdapter.SelectCommand = myCommand;
				myDataSet = new DataSet();
				try
				{
					myDataAdapter.Fill(myDataSet, "albumtable");
				}
				catch (Exception)
				{
					Module1.myConnection.Close();
					ToolBar5.Buttons[0].Enabled = true;
					throw;
				}
				myCommand.Dispose();
				Module1.myConnection.Close();
				// With zero rows the grid is unbound and the method returns before the progress
				// bar, timer readout and final re-enabling at the end; only the search button is
				// re-enabled.
				if ((myDataSet.Tables[0].Rows.Count == 0))
				{
					Module1.UnSelectRows(DataGrid1);
					DataGrid1.SetDataBinding(null, null);
					StatusBar1.Panels[0].Text = "No records found.";
					ToolBar5.Buttons[0].Enabled = true;
					return;
				}
				ESC_gbl_search_stop = false;
				System.Data.DataTable table6;
				table6 = new System.Data.DataTable("PicRefTable");
				System.Data.DataSet gridSet;
				gridSet = new System.Data.DataSet();
				System.Data.DataColumn dataColumn;
				dataColumn = new System.Data.DataColumn();
				// table6 is the display copy bound to the grid; its column names must match the
				// MappingName of each column style set up below.
				dataColumn.DataType = System.Type.GetType("System.Int32");
				dataColumn.ColumnName = "numpic";
				table6.Columns.Add(dataColumn);
				dataColumn = new System.Data.DataColumn();
				dataColumn.DataType = System.Type.GetType("System.Int32");
				dataColumn.ColumnName = "numpage";
				table6.Columns.Add(dataColumn);
				if ((MenuItem30.Checked))
				{
					dataColumn = new System.Data.DataColumn();
					// The audit columns copy their DataType from the fetched table, so they keep
					// whatever type the provider reports.
					dataColumn.DataType = myDataSet.Tables[0].Columns["operdata"].DataType;
					dataColumn.ColumnName = "operdata";
					table6.Columns.Add(dataColumn);
					dataColumn = new System.Data.DataColumn();
					dataColumn.DataType = myDataSet.Tables[0].Columns["opermodif"].DataType;
					dataColumn.ColumnName = "opermodif";
					table6.Columns.Add(dataColumn);
				}
				dataColumn = new System.Data.DataColumn();
				dataColumn.DataType = System.Type.GetType("System.String");
				dataColumn.ColumnName = "movfile";
				table6.Columns.Add(dataColumn);
				dataColumn = new System.Data.DataColumn();
				dataColumn.DataType = System.Type.GetType("System.String");
				dataColumn.ColumnName = "inoutpic";
				table6.Columns.Add(dataColumn);
				dataColumn = new System.Data.DataColumn();
				dataColumn.DataType = System.Type.GetType("System.String");
				dataColumn.ColumnName = "picfile";
				table6.Columns.Add(dataColumn);
				dataColumn = new System.Data.DataColumn();
				dataColumn.DataType = System.Type.GetType("System.String");
				dataColumn.ColumnName = "refer17";
				table6.Columns.Add(dataColumn);

				// Creates binding (so we will be able to count, move cursor ...
				BindingManagerBase bdg;
				// The binding manager is used only for its Count and Position; rows are read by
				// index straight from the DataSet table.
				bdg = this.BindingContext[myDataSet, "albumtable"];
				// Progress bar initialization
				ProgressBar1.Visible = true;
				// Maximum equals the row count and Value rises by one per row, so it reaches
				// Maximum on the last row.
				ProgressBar1.Maximum = bdg.Count;
				ProgressBar1.Minimum = 0;
				ProgressBar1.Value = 0;
				//

				// Go to the beginning
				bdg.Position = 0;
				//

				// Copies every albumtable row
				bool searchStopped = false;
				int j;
				for (j = 0; j <= bdg.Count - 1; j += 1)
				{
					ProgressBar1.Value += 1;
					// DoEvents lets pending UI messages run between rows, so input arriving during
					// a long copy is handled and the stop flag checked next can take effect.
					Application.DoEvents();

					if (ESC_gbl_search_stop)
					{
						// The flag is cleared before leaving so the next search is not stopped at
						// once; searchStopped then makes the partial table be discarded.
						ESC_gbl_search_stop = false;
						searchStopped = true;
						break;
					}

					DataRow row = myDataSet.Tables["albumtable"].Rows[j];
					if (Information.IsDBNull(row["movfile"]))
					{
						// movfile is shown only by extension, e.g. "clip.avi" becomes ".avi"; a
						// NULL becomes the text "Nothing".
						movfile = "Nothing";
					}
					else
					{
						movfile = Path.GetExtension(row["movfile"].ToString());
					};

					if (Information.IsDBNull(row["inoutpic"]))
					{
						// inoutpic is reduced to presence: any non-NULL value shows as "In", NULL
						// as "Out".
						inout = "Out";
					}
					else
					{
						inout = "In";
					};

					DataRow fillRow;
					fillRow = table6.NewRow();
					fillRow["numpic"] = row["numpic"];
					fillRow["numpage"] = row["numpage"];
					if (MenuItem30.Checked)
					{
						fillRow["operdata"] = Information.IsDBNull(row["operdata"]) ? System.DBNull.Value : row["operdata"];
						fillRow["opermodif"] = Information.IsDBNull(row["opermodif"]) ? System.DBNull.Value : row["opermodif"];
					}
					fillRow["movfile"] = movfile;
					fillRow["inoutpic"] = inout;
					fillRow["picfile"] = row["picfile"];
					fillRow["refer17"] = row["refer17"];
					table6.Rows.Add(fillRow);
				}

				if (searchStopped)
				{
					// A stopped reference search shows nothing and keeps the grid's previous
					// binding, unlike the notes search below, which shows the rows matched before
					// the stop.
					StatusBar1.Panels[0].Text = "No records selected.";
				}
				else
				{
					// To set DataGridStyle
					DataGridTableStyle aStyle;
					// The style takes effect only because its MappingName equals table6's name,
					// "PicRefTable"; renaming one without the other leaves the grid with its
					// default look.
					aStyle = new DataGridTableStyle();
					{
						// Color Alternance
						aStyle.AlternatingBackColor = Color.GhostWhite;

						// Text color
						aStyle.ForeColor = Color.MidnightBlue;

						// Lines color
						aStyle.GridLineColor = Color.RoyalBlue;

						// Header color
						aStyle.HeaderBackColor = Color.MidnightBlue;

						// Header font
						aStyle.HeaderFont = new System.Drawing.Font("Tahoma", 8, System.Drawing.FontStyle.Bold);

						// Header text color
						aStyle.HeaderForeColor = Color.Lavender;

						// Selected row color
						aStyle.SelectionBackColor = Color.Teal;

						// Selected row text color
						aStyle.SelectionForeColor = Color.PaleGreen;

						// Collection's object name
						aStyle.MappingName = "PicRefTable";

						// DataGrid's column width
						aStyle.PreferredColumnWidth = 125;

						// Row height
						aStyle.PreferredRowHeight = 15;
					}

					// Picture #
					DataGridTextBoxColumn column1;
					column1 = new DataGridTextBoxColumn();
					{
						column1.HeaderText = "Picture #";
						column1.MappingName = "numpic";
						column1.Alignment = HorizontalAlignment.Center;
						column1.Width = 70;
					}

					// Page #
					DataGridTextBoxColumn column2;
					column2 = new DataGridTextBoxColumn();
					{
						column2.HeaderText = "Page #";
						column2.MappingName = "numpage";
						column2.Alignment = HorizontalAlignment.Center;
						column2.Width = 70;
					}

					// Creation
					DataGridTextBoxColumn column3;
					column3 = new DataGridTextBoxColumn();
					{
						column3.HeaderText = "Creation";
						column3.MappingName = "operdata";
						column3.Width = 100;
						column3.Alignment = HorizontalAlignment.Center;
					}

					// Last Update
					DataGridTextBoxColumn column4;
					column4 = new DataGridTextBoxColumn();
					{
						column4.HeaderText = "Last Update";
						column4.MappingName = "opermodif";
						column4.Width = 100;
						column4.Alignment = HorizontalAlignment.Center;
					}

					// Movie Type
					DataGridTextBoxColumn column5;
					column5 = new DataGridTextBoxColumn();
					{
						column5.HeaderText = "Movie Type";
						column5.MappingName = "movfile";
						column5.NullText = "No Movie";
						column5.Alignment = HorizontalAlignment.Center;
						column5.Width = 80;
					}

					// In / Out
					DataGridTextBoxColumn column6;
					column6 = new DataGridTextBoxColumn();
					{
						column6.HeaderText = "In / Out";
						column6.MappingName = "inoutpic";
						column6.NullText = "Out";
						column6.Alignment = HorizontalAlignment.Center;
						column6.Width = 60;
					}

					// Picture file
					DataGridTextBoxColumn column7;
					column7 = new DataGridTextBoxColumn();
					{
						column7.HeaderText = "Picture file";
						column7.MappingName = "picfile";
						column7.Width = 250;
					}

					// Reference
					DataGridTextBoxColumn column8;
					column8 = new DataGridTextBoxColumn();
					{
						column8.HeaderText = "Reference";
						column8.MappingName = "refer17";
						column8.Width = 220;
					}

					// Assemble the columns in a collection object
					if ((MenuItem30.Checked))
					{
						// Creation and Last Update columns are included only when MenuItem30 is
						// checked, matching the columns added to table6 and the SELECT.
						aStyle.GridColumnStyles.AddRange(
							new DataGridColumnStyle[] { column1, column2, column3, column4, column5,
									column6, column7, column8});
					}
					else
					{
						aStyle.GridColumnStyles.AddRange(
							new DataGridColumnStyle[] {column1, column2, column5,
									column6, column7, column8});
					}
					// Put the new style in collection
					try
					{
						// Delete the existing style ...
						this.DataGrid1.TableStyles.Clear();
						// ... and add the new style
						this.DataGrid1.TableStyles.Add(aStyle);
						// Liberate ...
						aStyle = null;
						column1 = null;
						column2 = null;
						column3 = null;
						column4 = null;
						column5 = null;
						column6 = null;
						column7 = null;
						column8 = null;
						// ... Memory
					}
					catch (Exception)
					{
					}

					// Any exception while swapping the style is swallowed above, and the table is
					// bound regardless.
					gridSet.Tables.Add(table6);
					Module1.UnSelectRows(DataGrid1);
					// Binding by table name makes the grid pick the PicRefTable style. The status
					// text uses Conversion.Str, which puts a space before a non-negative number,
					// so three rows read " 3 records selected." and one row " 1 record selected.".
					DataGrid1.SetDataBinding(gridSet, "PicRefTable");

					// Numbers of records
					StatusBar1.Panels[0].Text = Conversion.Str(Math.Abs(gridSet.Tables["PicRefTable"].Rows.Count))
					+ ((gridSet.Tables["PicRefTable"].Rows.Count > 1) ? " records" : " record") + " selected.";
				}

				table6.Dispose();
				dataColumn.Dispose();
				gridSet = null;
				bdg = null;
			}
			else
			{
				// The notes search has no WHERE clause: every row is loaded, with notes17 and
				// addnote at positions 5 and 6 of the SELECT list, which the loop reads by
				// ordinal, so that column order must stay as written. CheckBox1 switches the sort
				// to picfile.
				if (!CheckBox1.Checked)
				{
					req = "select numpic,numpage,movfile,inoutpic,picfile,notes17,addnote,"
						+ (MenuItem30.Checked ? "operdata,opermodif," : "") + "refer17 from albumtable order by numpic,numpage";
				}
				else
				{
					req = "select numpic,numpage,movfile,inoutpic,picfile,notes17,addnote,"
						+ (MenuItem30.Checked ? "operdata,opermodif," : "") + "refer17 from albumtable order by picfile";
				}

				Module1.myConnection.Open();
				OleDbCommand myCommand = new OleDbCommand(req, Module1.myConnection);
				myCommand.CommandTimeout = 30;

				myDataAdapter = new OleDbDataAdapter();
				myDataAdapter.SelectCommand = myCommand;
				myDataSet = new DataSet();
				try
				{
					myDataAdapter.Fill(myDataSet, "albumtable");
				}
				catch (Exception)
				{
					Module1.myConnection.Close();
					ToolBar5.Buttons[0].Enabled = true;
					throw;
				}
				myCommand.Dispose();
				Module1.myConnection.Close();
				if ((myDataSet.Tables[0].Rows.Count == 0))
				{
					Module1.UnSelectRows(DataGrid1);
					DataGrid1.SetDataBinding(null, null);
					StatusBar1.Panels[0].Text = "No records found.";
					ToolBar5.Buttons[0].Enabled = true;
					return;
				}
				// RecordsFound becomes 1 on the first match and decides at the end whether the
				// grid is rebound.
				RecordsFound = 0;
				ESC_gbl_search_stop = false;
				System.Data.DataTable table6;
				table6 = new System.Data.DataTable("NoteAddNoteTable");
				System.Data.DataSet gridSet;
				gridSet = new System.Data.DataSet();
				System.Data.DataColumn dataColumn;
				dataColumn = new System.Data.DataColumn();
				dataColumn.DataType = System.Type.GetType("System.Int32");
				dataColumn.ColumnName = "numpic";
				table6.Columns.Add(dataColumn);
				dataColumn = new System.Data.DataColumn();
				dataColumn.DataType = System.Type.GetType("System.Int32");
				dataColumn.ColumnName = "numpage";
				table6.Columns.Add(dataColumn);
				if ((MenuItem30.Checked))
				{
					dataColumn = new System.Data.DataColumn();
					dataColumn.DataType = myDataSet.Tables[0].Columns["operdata"].DataType;
					dataColumn.ColumnName = "operdata";
					table6.Columns.Add(dataColumn);
					dataColumn = new System.Data.DataColumn();
					dataColumn.DataType = myDataSet.Tables[0].Columns["opermodif"].DataType;
					dataColumn.ColumnName = "opermodif";
					table6.Columns.Add(dataColumn);
				}
				dataColumn = new System.Data.DataColumn();
				dataColumn.DataType = System.Type.GetType("System.String");
				dataColumn.ColumnName = "movfile";
				table6.Columns.Add(dataColumn);
				dataColumn = new System.Data.DataColumn();
				dataColumn.DataType = System.Type.GetType("System.String");
				dataColumn.ColumnName = "inoutpic";
				table6.Columns.Add(dataColumn);
				dataColumn = new System.Data.DataColumn();
				dataColumn.DataType = System.Type.GetType("System.String");
				dataColumn.ColumnName = "picfile";
				table6.Columns.Add(dataColumn);
				dataColumn = new System.Data.DataColumn();
				dataColumn.DataType = System.Type.GetType("System.String");
				dataColumn.ColumnName = "refer17";
				table6.Columns.Add(dataColumn);

				// Creates binding (so we will be able to count, move cursor ...
				BindingManagerBase bdg;
				bdg = this.BindingContext[myDataSet, "albumtable"];
				// Progress bar initialization
				ProgressBar1.Visible = true;
				ProgressBar1.Maximum = bdg.Count;
				ProgressBar1.Minimum = 0;
				ProgressBar1.Value = 0;
				//

				// Go to the beginning
				bdg.Position = 0;
				//

				// Displays every albumtable rows
				int j;
				for (j = 0; j <= bdg.Count - 1; j += 1)
				{

					ProgressBar1.Value += 1;
					Application.DoEvents();

					long traiter2;
					long traiter5;
					// A stop here keeps the rows matched so far; the flag is reset so the next
					// search is not stopped immediately.
					if (ESC_gbl_search_stop)
					{
						ESC_gbl_search_stop = false;
						break;
					}

					// Both boxes are cleared each row so text from the previous row never matches.
					// RadioButton8 loads notes17 only, RadioButton9 addnote only, RadioButton10
					// both; a NULL field loads as an empty string.
					notesBox.Clear();
					addNoteBox.Clear();

					if (RadioButton8.Checked)
					{
						notesBox.Text = (!(myDataSet.Tables["albumtable"].Rows[j][5] is DBNull)
						? myDataSet.Tables["albumtable"].Rows[j][5].ToString() : "");
					}
					if (RadioButton9.Checked)
					{
						addNoteBox.Text = (!(myDataSet.Tables["albumtable"].Rows[j][6] is DBNull)
						? myDataSet.Tables["albumtable"].Rows[j][6].ToString() : "");
					}
					if (RadioButton10.Checked)
					{
						notesBox.Text = (!(myDataSet.Tables["albumtable"].Rows[j][5] is DBNull)
						? myDataSet.Tables["albumtable"].Rows[j][5].ToString() : "");
						addNoteBox.Text = (!(myDataSet.Tables["albumtable"].Rows[j][6] is DBNull)
						? myDataSet.Tables["albumtable"].Rows[j][6].ToString() : "");
					}

					// Search the text of TextBox3 in both boxes
					traiter2 = (TextBox3.Text != "" ? notesBox.Find(TextBox3.Text) : 0);
					traiter5 = (TextBox3.Text != "" ? addNoteBox.Find(TextBox3.Text) : 0);
					// RichTextBox.Find returns the match position or -1. With TextBox3 empty both
					// results are forced to 0, so every row is kept; with text, a box left empty
					// by the radio choice gives -1 and the row is kept only if the other box
					// contains the text.
					if (traiter2 != -1 || traiter5 != -1)
					{
						RecordsFound = 1;
						if ((Information.IsDBNull(myDataSet.Tables["albumtable"].Rows[j]["movfile"])))
						{
							// Here a NULL movfile shows as "No Movie", whereas the reference
							// search shows "Nothing".
							movfile = "No Movie";
						}
						else
						{
							movfile = Path.GetExtension(myDataSet.Tables["albumtable"].Rows[j]["movfile"].ToString());
						};

						if ((Information.IsDBNull(myDataSet.Tables["albumtable"].Rows[j]["inoutpic"])))
						{
							inout = "Out";
						}
						else
						{
							inout = "In";
						};

						DataRow fillRow;
						fillRow = table6.NewRow();
						fillRow["numpic"] = myDataSet.Tables["albumtable"].Rows[j]["numpic"];
						fillRow["numpage"] = myDataSet.Tables["albumtable"].Rows[j]["numpage"];
						if (MenuItem30.Checked)
						{
							fillRow["operdata"] = Information.IsDBNull(myDataSet.Tables["albumtable"].Rows[j]["operdata"]) ? System.DBNull.Value : myDataSet.Tables["albumtable"].Rows[j]["operdata"];
							fillRow["opermodif"] = Information.IsDBNull(myDataSet.Tables["albumtable"].Rows[j]["opermodif"]) ? System.DBNull.Value : myDataSet.Tables["albumtable"].Rows[j]["opermodif"];
						}
						fillRow["movfile"] = movfile;
						fillRow["inoutpic"] = inout;
						fillRow["picfile"] = myDataSet.Tables["albumtable"].Rows[j]["picfile"];
						fillRow["refer17"] = myDataSet.Tables["albumtable"].Rows[j]["refer17"];
						table6.Rows.Add(fillRow);
					}
				}

				// To set DataGridStyle
				if (RecordsFound != 0)
				{
					DataGridTableStyle aStyle;
					aStyle = new DataGridTableStyle();
					{
						// Color Alternance
						aStyle.AlternatingBackColor = Color.GhostWhite;

						// Text color
						aStyle.ForeColor = Color.MidnightBlue;

						// Lines color
						aStyle.GridLineColor = Color.RoyalBlue;

						// Header color
						aStyle.HeaderBackColor = Color.MidnightBlue;

						// Header font
						aStyle.HeaderFont = new System.Drawing.Font("Tahoma", 8, System.Drawing.FontStyle.Bold);

						// Header text color
						aStyle.HeaderForeColor = Color.Lavender;

						// Selected row color
						aStyle.SelectionBackColor = Color.Teal;

						// Selected row text color
						aStyle.SelectionForeColor = Color.PaleGreen;

						// Collection's object name
						aStyle.MappingName = "NoteAddNoteTable";

						// DataGrid's column width
						aStyle.PreferredColumnWidth = 125;

						// Row height
						aStyle.PreferredRowHeight = 15;
					}

					// Displays every columns

					// Picture #
					DataGridTextBoxColumn column1;
					column1 = new DataGridTextBoxColumn();
					{
						column1.HeaderText = "Picture #";
						column1.MappingName = "numpic";
						column1.Alignment = HorizontalAlignment.Center;
						column1.Width = 70;
						column1.ReadOnly = true;
					}

					// Page #
					DataGridTextBoxColumn column2;
					column2 = new DataGridTextBoxColumn();
					{
						column2.HeaderText = "Page #";
						column2.MappingName = "numpage";
						column2.Alignment = HorizontalAlignment.Center;
						column2.Width = 70;
						column2.ReadOnly = true;
					}

					// Creation
					DataGridTextBoxColumn column3;
					column3 = new DataGridTextBoxColumn();
					{
						column3.HeaderText = "Creation";
						column3.MappingName = "operdata";
						column3.Width = 100;
						column3.Alignment = HorizontalAlignment.Center;
						column3.ReadOnly = true;
					}

					// Last Update
					DataGridTextBoxColumn column4;
					column4 = new DataGridTextBoxColumn();
					{
						column4.HeaderText = "Last Update";
						column4.MappingName = "opermodif";
						column4.Width = 100;
						column4.Alignment = HorizontalAlignment.Center;
						column4.ReadOnly = true;
					}

					// Movie Type
					DataGridTextBoxColumn column5;
					column5 = new DataGridTextBoxColumn();
					{
						column5.HeaderText = "Movie Type";
						column5.MappingName = "movfile";
						column5.Alignment = HorizontalAlignment.Center;
						column5.Width = 80;
						column5.ReadOnly = true;
					}

					// In / Out
					DataGridTextBoxColumn column6;
					column6 = new DataGridTextBoxColumn();
					{
						column6.HeaderText = "In / Out";
						column6.MappingName = "inoutpic";
						column6.Alignment = HorizontalAlignment.Center;
						column6.Width = 60;
						column6.ReadOnly = true;
					}

					// Picture file
					DataGridTextBoxColumn column7;
					column7 = new DataGridTextBoxColumn();
					{
						column7.HeaderText = "Picture file";
						column7.MappingName = "picfile";
						column7.Width = 250;
						column7.ReadOnly = true;
					}

					// Reference
					DataGridTextBoxColumn column8;
					column8 = new DataGridTextBoxColumn();
					{
						column8.HeaderText = "Reference";
						column8.MappingName = "refer17";
						column8.Width = 220;
						// Reference is the only column style not marked read-only in this grid.
						column8.ReadOnly = false;
					}

					// Assemble the columns in a collection object
					if ((MenuItem30.Checked))
					{
						aStyle.GridColumnStyles.AddRange(
							new DataGridColumnStyle[] { column1, column2, column3, column4, column5,
									column6, column7, column8});
					}
					else
					{
						aStyle.GridColumnStyles.AddRange(
							new DataGridColumnStyle[] {column1, column2, column5,
									column6, column7, column8});
					}
					// Put the new style in collection
					try
					{
						// Delete the existing style ...
						this.DataGrid1.TableStyles.Clear();
						// ... and add the new style
						this.DataGrid1.TableStyles.Add(aStyle);
						// Liberate ...
						aStyle = null;
						column1 = null;
						column2 = null;
						column3 = null;
						column4 = null;
						column5 = null;
						column6 = null;
						column7 = null;
						column8 = null;
						// ... Memory
					}
					catch (Exception)
					{
					}

					gridSet.Tables.Add(table6);
					Module1.UnSelectRows(DataGrid1);
					// Same binding and status format as the reference branch, using the
					// NoteAddNoteTable style.
					DataGrid1.SetDataBinding(gridSet, "NoteAddNoteTable");

					// Numbers of records
					StatusBar1.Panels[0].Text = Conversion.Str(Math.Abs(gridSet.Tables["NoteAddNoteTable"].Rows.Count))
					+ ((gridSet.Tables["NoteAddNoteTable"].Rows.Count > 1) ? " records" : " record") + " selected.";
				}
				else
				{
					// With no match at all, including a stop before any match, the grid keeps its
					// previous binding and only the status text changes.
					StatusBar1.Panels[0].Text = "No records selected.";
				}

				table6.Dispose();
				dataColumn.Dispose();
				gridSet = null;
				bdg = null;
			}

			// Both branches assign myDataAdapter and myDataSet before reaching this point; the
			// early returns skip it.
			myDataAdapter.Dispose();
			myDataSet.Dispose();

			System.Windows.Forms.Application.DoEvents();
			ProgressBar1.Visible = false;
			StatusBar1.Panels[2].Text = "Ready.";

			Module1.Time_Elapsed2(DateAndTime.Now.Ticks);
			StatusBar1.Panels[3].Text = Module1.TimeElapsed.TotalMilliseconds + " ms";

			// The search button is re-enabled last, so it stays unclickable while the copy loop
			// yields to DoEvents.
			TabControl8.Enabled = true;
			TextBox1.Enabled = true;
			ComboBox1.Enabled = true;
			TextBox3.Enabled = true;
			ToolBar5.Buttons[0].Enabled = true;
		}
	}
}
