/*
 * Loads one album page from the OLE DB table albumtable into the form's six picture slots.
 * LoadAllPictures first moves itself onto the window's thread. It then counts the rows whose
 * numpage equals Module1.cur_numpage, and only if that count is nonzero reads the rows ordered by
 * numpic and copies row N into the thrN fields and the slot-N labels, text boxes and tab controls.
 * Each slot's picture is handed to thread_PictureN, run inline or on its own background thread
 * depending on which of MenuItem23, MenuItem24 and MenuItem25 is checked. Module1.myConnection is
 * opened for each query and closed again, and the status bar reports progress and the time taken.
 */
#pragma warning disable 1591

namespace WindowsApplication1
{
	using System;
	using Microsoft.VisualBasic;
	using System.Data;
	using System.Data.OleDb;
	using System.Threading;
	using System.IO;
	using Microsoft.VisualBasic.CompilerServices;
	
	public partial class Form1 : System.Windows.Forms.Form
	{
		
		
	  #region Métodos

		/// <summary>
		/// Callers either run this directly on the window's thread or start it on thr0. In the thr0
		/// case that thread only queues the call with BeginInvoke and returns, so the whole load
		/// then happens on the window's thread.
		/// </summary>
		private void LoadAllPictures()
		{
			// Filled on the window's thread: under Mono, controls filled from a loading thread break.
			if (InvokeRequired) { BeginInvoke(new ThreadStart(LoadAllPictures)); return; }
			// Database failures are caught by the inner blocks, so after a failed query the code
			// still reaches the status bar and timing lines at the end.
			try
			{
				// -----------
				try
				{
					// Closing first makes sure the Open calls below start from a closed
					// connection. Any error from Close is recorded and cleared at once, so it
					// never stops the load.
					Module1.myConnection.Close();
				}
				catch (System.Exception excep)
				{
					// SetProjectError followed straight by ClearProjectError is the pattern used
					// throughout to swallow an exception while leaving the Visual Basic Err state
					// empty.
					ProjectData.SetProjectError(excep);
					ProjectData.ClearProjectError();
				}
				// -----------
				Module1.Current_Page = Module1.cur_numpage;
				// Start ticks for the measurement whose result is shown in panel 3 at the end.
				Module1.Time_Elapsed1(DateTime.Now.Ticks);
				StatusBar1.Panels[3].Text = "Time elapsed...";
				StatusBar1.Panels[2].Text = "Working...";
				StatusBar1.Panels[0].Text = "Loading...";
				// Contar la cantidad de registros existentes en la página actual
				int NumRecs = 0;
				try
				{
					Module1.myConnection.Open();
					// The page number goes into the SQL text as a decimal string, so cur_numpage
					// 12 gives "select count(*) from albumtable where numpage=12".
					OleDbCommand myCmd_count = new OleDbCommand(("select count(*) from albumtable where numpage=" + Convert.ToString(Module1.cur_numpage)), Module1.myConnection);
					OleDbDataReader myReader2 = myCmd_count.ExecuteReader();
					// count(*) always returns exactly one row, so a single Read followed by
					// reading column 0 is enough.
					myReader2.Read();
					NumRecs = Convert.ToInt32(myReader2[0]);
					// Errors while closing the reader or disposing the command are ignored, so
					// they cannot turn a good count into the error path.
					try
					{
						myReader2.Close();
						myReader2 = null;
						myCmd_count.Dispose();
					}
					catch (System.Exception excep)
					{
						ProjectData.SetProjectError(excep);
						ProjectData.ClearProjectError();
					}
					Module1.myConnection.Close();
				}
				catch (System.Exception excep)
				{
					// Closes the shared connection so the next Open does not fail, then shows the
					// full exception text to the user.
					ProjectData.SetProjectError(excep);
					Module1.myConnection.Close();
					System.Windows.Forms.MessageBox.Show(excep.ToString(), "SQL Exception Error!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
					ProjectData.ClearProjectError();
				}

				// Example: page 4 with three rows gives NumRecs 3, so slots 1 to 3 are filled here
				// and slots 4 to 6 keep whatever clear_page leaves in them.
				if (NumRecs != 0)
				{
					// EXISTEN REGISTROS
					try
					{
						Module1.myConnection.Open();
						// Ordering by numpic puts the page's pictures in slot order: the row with
						// the lowest numpic goes to slot 1, the next to slot 2, and so on.
						OleDbCommand myCmd = new OleDbCommand("select numpic, numpage, movfile, picfile, notes17, refer17, addnote, inoutpic, dbpic, bkmtype from albumtable where numpage=" + Convert.ToString(Module1.cur_numpage) + " order by numpic,numpage", Module1.myConnection);
						OleDbDataReader myReader = myCmd.ExecuteReader();
						// clear_page runs only after the reader has opened and before any slot is
						// filled, so a page whose query fails is not cleared.
						clear_page();
						TrackBar1.Enabled = true;
						int loop1 = 1;
						// The loop is driven by the earlier count, not by Read's return value, so
						// it relies on the second query returning at least NumRecs rows.
						while (loop1 <= NumRecs)
						{
							// Each pass advances the reader by one row; loop1 is both the row
							// number and the slot number.
							myReader.Read();
							switch (loop1)
							{
								case 1:
									// The bookmark type sets the label's background and text
									// colour alike. A null bkmtype is passed to BkmColor as an
									// empty string, and the label then reads "No bookmark type
									// defined." instead.
									Label114.BackColor = BkmColor(Conversions.ToString(Interaction.IIf(Information.IsDBNull(myReader["bkmtype"]), "", myReader["bkmtype"])));
									Label114.ForeColor = BkmColor(Conversions.ToString(Interaction.IIf(Information.IsDBNull(myReader["bkmtype"]), "", myReader["bkmtype"])));
									Label114.Text = Conversions.ToString(Interaction.IIf(Information.IsDBNull(myReader["bkmtype"]), "No bookmark type defined.", myReader["bkmtype"]));
									// Every column follows the same null rule: a DBNull becomes 0
									// for the numeric fields and an empty string for the text
									// ones, so the later label and text box assignments never see
									// DBNull.
									thr1inoutpic = Conversions.ToInteger(Interaction.IIf(Information.IsDBNull(myReader["inoutpic"]), 0, myReader["inoutpic"]));
									thr1numpage = Conversions.ToInteger(Interaction.IIf(Information.IsDBNull(myReader["numpage"]), 0, myReader["numpage"]));
									thr1numpic = Conversions.ToInteger(Interaction.IIf(Information.IsDBNull(myReader["numpic"]), 0, myReader["numpic"]));
									thr1picfile = Conversions.ToString(Interaction.IIf(Information.IsDBNull(myReader["picfile"]), "", myReader["picfile"]));
									// dbpic is copied only when the column holds data; for a null
									// column thr1dbpic is left as it was before this row.
									if (!Information.IsDBNull(myReader["dbpic"]))
									{
										thr1dbpic = (System.Byte[])myReader["dbpic"];
									}
									thr1movfile = Conversions.ToString(Interaction.IIf(Information.IsDBNull(myReader["movfile"]), "", myReader["movfile"]));
									thr1notes17 = Conversions.ToString(Interaction.IIf(Information.IsDBNull(myReader["notes17"]), "", myReader["notes17"]));
									thr1addnote = Conversions.ToString(Interaction.IIf(Information.IsDBNull(myReader["addnote"]), "", myReader["addnote"]));
									thr1refer17 = Conversions.ToString(Interaction.IIf(Information.IsDBNull(myReader["refer17"]), "", myReader["refer17"]));
									// The checked menu item decides how the slot's picture is
									// loaded. It runs inline on this thread when MenuItem23 or
									// MenuItem25 is checked, on a new thread thr1 when only
									// MenuItem24 is, and not at all when none of them is. All thr1
									// fields are assigned before this point.
									if (MenuItem23.Checked | MenuItem25.Checked)
									{
										thread_Picture1();
									}
									else if (MenuItem24.Checked)
									{
										// A background thread does not keep the process running if
										// the form closes while its picture is still loading.
										// WaitAllThreads is called after the loop, once every slot
										// has been dispatched.
										thr1 = new Thread(new ThreadStart(thread_Picture1));
										thr1.IsBackground = true;
										thr1.Start();
									}
									Label64.Text = thr1picfile;
									// Shows the lower-case extension of the picture file, so
									// "Photo.JPG" gives ".jpg" and an empty picfile gives an empty
									// label.
									Label1.Text = Strings.LCase(System.IO.Path.GetExtension(thr1picfile));
									// A non-empty movfile fills Label70 and Label2. Label2 is
									// enabled only when the file is found under Module1.DBdataDir;
									// when the file is missing, Label2.Enabled is not changed
									// here. An empty movfile disables Label2 and leaves Label70 as
									// it was.
									if (Operators.CompareString(thr1movfile, "", false) != 0)
									{
										Label70.Text = thr1movfile;
										Label2.Text = Strings.LCase(System.IO.Path.GetExtension(thr1movfile));
										// The path is formed by plain concatenation, so DBdataDir
										// must already end with a directory separator for
										// "clip.avi" to be found inside it.
										if (System.IO.File.Exists(Module1.DBdataDir + thr1movfile))
										{
											Label2.Enabled = true;
										}
									}
									else
									{
										Label2.Enabled = false;
									}
									Label3.Enabled = true;
									Label4.Enabled = true;
									TabControl2.Enabled = true;
									Label3.Text = Conversions.ToString(thr1numpage);
									Label4.Text = Conversions.ToString(thr1numpic);
									// Concatenating with "" turns a null into an empty string
									// before it reaches the text box.
									RichTextBox1.Text = thr1notes17 + "";
									RichTextBox2.Text = thr1addnote + "";
									TextBox12.Text = thr1refer17;
									RichTextBox1.Enabled = true;
									RichTextBox2.Enabled = true;
									TabControl2.Enabled = true;
									break;
								// Cases 2 to 6 repeat case 1 for the other slots, each with its
								// own fields and controls. Slot 2 uses thr2, Label115, Label65,
								// Label5, Label71, Label6, Label7, Label8, TextBox13, RichTextBox3
								// and RichTextBox4 and TabControl3, and each later slot moves on
								// by the same steps.
								case 2:
									Label115.BackColor = BkmColor(Conversions.ToString(Interaction.IIf(Information.IsDBNull(myReader["bkmtype"]), "", myReader["bkmtype"])));
									Label115.ForeColor = BkmColor(Conversions.ToString(Interaction.IIf(Information.IsDBNull(myReader["bkmtype"]), "", myReader["bkmtype"])));
									Label115.Text = Conversions.ToString(Interaction.IIf(Information.IsDBNull(myReader["bkmtype"]), "No bookmark type defined.", myReader["bkmtype"]));
									thr2inoutpic = Conversions.ToInteger(Interaction.IIf(Information.IsDBNull(myReader["inoutpic"]), 0, myReader["inoutpic"]));
									thr2numpage = Conversions.ToInteger(Interaction.IIf(Information.IsDBNull(myReader["numpage"]), 0, myReader["numpage"]));
									thr2numpic = Conversions.ToInteger(Interaction.IIf(Information.IsDBNull(myReader["numpic"]), 0, myReader["numpic"]));
									thr2picfile = Conversions.ToString(Interaction.IIf(Information.IsDBNull(myReader["picfile"]), "", myReader["picfile"]));
									if (!Information.IsDBNull(myReader["dbpic"]))
									{
										thr2dbpic = (System.Byte[])myReader["dbpic"];
									}
									thr2movfile = Conversions.ToString(Interaction.IIf(Information.IsDBNull(myReader["movfile"]), "", myReader["movfile"]));
									thr2notes17 = Conversions.ToString(Interaction.IIf(Information.IsDBNull(myReader["notes17"]), "", myReader["notes17"]));
									thr2addnote = Conversions.ToString(Interaction.IIf(Information.IsDBNull(myReader["addnote"]), "", myReader["addnote"]));
									thr2refer17 = Conversions.ToString(Interaction.IIf(Information.IsDBNull(myReader["refer17"]), "", myReader["refer17"]));
									if (MenuItem23.Checked | MenuItem25.Checked)
									{
										thread_Picture2();
									}
									else if (MenuItem24.Checked)
									{
										thr2 = new Thread(new ThreadStart(thread_Picture2));
										thr2.IsBackground = true;
										thr2.Start();
									}
									Label65.Text = thr2picfile;
									Label5.Text = Strings.LCase(System.IO.Path.GetExtension(thr2picfile));
									if (Operators.CompareString(thr2movfile, "", false) != 0)
									{
										Label71.Text = thr2movfile;
										Label6.Text = Strings.LCase(System.IO.Path.GetExtension(thr2movfile));
										if (System.IO.File.Exists(Module1.DBdataDir + thr2movfile))
										{
											Label6.Enabled = true;
										}
									}
									else
									{
										Label6.Enabled = false;
									}
									Label7.Enabled = true;
									Label8.Enabled = true;
									TabControl3.Enabled = true;
									Label7.Text = Conversions.ToString(thr2numpage);
									Label8.Text = Conversions.ToString(thr2numpic);
									RichTextBox3.Text = thr2notes17 + "";
									RichTextBox4.Text = thr2addnote + "";
									TextBox13.Text = thr2refer17;
									RichTextBox3.Enabled = true;
									RichTextBox4.Enabled = true;
									TabControl3.Enabled = true;
									break;
								// Slot 3: thr3 fields, Label116 for the bookmark, Label11 and
								// Label12 for page and picture number, RichTextBox5 and
								// RichTextBox6 for the notes.
								case 3:
									Label116.BackColor = BkmColor(Conversions.ToString(Interaction.IIf(Information.IsDBNull(myReader["bkmtype"]), "", myReader["bkmtype"])));
									Label116.ForeColor = BkmColor(Conversions.ToString(Interaction.IIf(Information.IsDBNull(myReader["bkmtype"]), "", myReader["bkmtype"])));
									Label116.Text = Conversions.ToString(Interaction.IIf(Information.IsDBNull(myReader["bkmtype"]), "No bookmark type defined.", myReader["bkmtype"]));
									thr3inoutpic = Conversions.ToInteger(Interaction.IIf(Information.IsDBNull(myReader["inoutpic"]), 0, myReader["inoutpic"]));
									thr3numpage = Conversions.ToInteger(Interaction.IIf(Information.IsDBNull(myReader["numpage"]), 0, myReader["numpage"]));
									thr3numpic = Conversions.ToInteger(Interaction.IIf(Information.IsDBNull(myReader["numpic"]), 0, myReader["numpic"]));
									thr3picfile = Conversions.ToString(Interaction.IIf(Information.IsDBNull(myReader["picfile"]), "", myReader["picfile"]));
									if (!Information.IsDBNull(myReader["dbpic"]))
									{
										thr3dbpic = (System.Byte[])myReader["dbpic"];
									}
									thr3movfile = Conversions.ToString(Interaction.IIf(Information.IsDBNull(myReader["movfile"]), "", myReader["movfile"]));
									thr3notes17 = Conversions.ToString(Interaction.IIf(Information.IsDBNull(myReader["notes17"]), "", myReader["notes17"]));
									thr3addnote = Conversions.ToString(Interaction.IIf(Information.IsDBNull(myReader["addnote"]), "", myReader["addnote"]));
									thr3refer17 = Conversions.ToString(Interaction.IIf(Information.IsDBNull(myReader["refer17"]), "", myReader["refer17"]));
									if (MenuItem23.Checked | MenuItem25.Checked)
									{
										thread_Picture3();
									}
									else if (MenuItem24.Checked)
									{
										thr3 = new Thread(new ThreadStart(thread_Picture3));
										thr3.IsBackground = true;
										thr3.Start();
									}
									Label66.Text = thr3picfile;
									Label9.Text = Strings.LCase(System.IO.Path.GetExtension(thr3picfile));
									if (Operators.CompareString(thr3movfile, "", false) != 0)
									{
										Label72.Text = thr3movfile;
										Label10.Text = Strings.LCase(System.IO.Path.GetExtension(thr3movfile));
										if (System.IO.File.Exists(Module1.DBdataDir + thr3movfile))
										{
											Label10.Enabled = true;
										}
									}
									else
									{
										Label10.Enabled = false;
									}
									Label11.Enabled = true;
									Label12.Enabled = true;
									TabControl4.Enabled = true;
									Label11.Text = Conversions.ToString(thr3numpage);
									Label12.Text = Conversions.ToString(thr3numpic);
									RichTextBox5.Text = thr3notes17 + "";
									RichTextBox6.Text = thr3addnote + "";
									TextBox14.Text = thr3refer17;
									RichTextBox5.Enabled = true;
									RichTextBox6.Enabled = true;
									TabControl4.Enabled = true;
									break;
								// Slot 4: thr4 fields, Label117, Label15 and Label16, RichTextBox7
								// and RichTextBox8, TabControl5.
								case 4:
									Label117.BackColor = BkmColor(Conversions.ToString(Interaction.IIf(Information.IsDBNull(myReader["bkmtype"]), "", myReader["bkmtype"])));
									Label117.ForeColor = BkmColor(Conversions.ToString(Interaction.IIf(Information.IsDBNull(myReader["bkmtype"]), "", myReader["bkmtype"])));
									Label117.Text = Conversions.ToString(Interaction.IIf(Information.IsDBNull(myReader["bkmtype"]), "No bookmark type defined.", myReader["bkmtype"]));
									thr4inoutpic = Conversions.ToInteger(Interaction.IIf(Information.IsDBNull(myReader["inoutpic"]), 0, myReader["inoutpic"]));
									thr4numpage = Conversions.ToInteger(Interaction.IIf(Information.IsDBNull(myReader["numpage"]), 0, myReader["numpage"]));
									thr4numpic = Conversions.ToInteger(Interaction.IIf(Information.IsDBNull(myReader["numpic"]), 0, myReader["numpic"]));
									thr4picfile = Conversions.ToString(Interaction.IIf(Information.IsDBNull(myReader["picfile"]), "", myReader["picfile"]));
									if (!Information.IsDBNull(myReader["dbpic"]))
									{
										thr4dbpic = (System.Byte[])myReader["dbpic"];
									}
									thr4movfile = Conversions.ToString(Interaction.IIf(Information.IsDBNull(myReader["movfile"]), "", myReader["movfile"]));
									thr4notes17 = Conversions.ToString(Interaction.IIf(Information.IsDBNull(myReader["notes17"]), "", myReader["notes17"]));
									thr4addnote = Conversions.ToString(Interaction.IIf(Information.IsDBNull(myReader["addnote"]), "", myReader["addnote"]));
									thr4refer17 = Conversions.ToString(Interaction.IIf(Information.IsDBNull(myReader["refer17"]), "", myReader["refer17"]));
									if (MenuItem23.Checked | MenuItem25.Checked)
									{
										thread_Picture4();
									}
									else if (MenuItem24.Checked)
									{
										thr4 = new Thread(new ThreadStart(thread_Picture4));
										thr4.IsBackground = true;
										thr4.Start();
									}
									Label67.Text = thr4picfile;
									Label13.Text = Strings.LCase(System.IO.Path.GetExtension(thr4picfile));
									if (Operators.CompareString(thr4movfile, "", false) != 0)
									{
										Label73.Text = thr4movfile;
										Label14.Text = Strings.LCase(System.IO.Path.GetExtension(thr4movfile));
										if (System.IO.File.Exists(Module1.DBdataDir + thr4movfile))
										{
											Label14.Enabled = true;
										}
									}
									else
									{
										Label14.Enabled = false;
									}
									Label15.Enabled = true;
									Label16.Enabled = true;
									TabControl5.Enabled = true;
									Label15.Text = Conversions.ToString(thr4numpage);
									Label16.Text = Conversions.ToString(thr4numpic);
									RichTextBox7.Text = thr4notes17 + "";
									RichTextBox8.Text = thr4addnote + "";
									TextBox15.Text = thr4refer17;
									RichTextBox7.Enabled = true;
									RichTextBox8.Enabled = true;
									TabControl5.Enabled = true;
									break;
								// Slot 5: thr5 fields, Label118, Label19 and Label20, RichTextBox9
								// and RichTextBox10, TabControl6.
								case 5:
									Label118.BackColor = BkmColor(Conversions.ToString(Interaction.IIf(Information.IsDBNull(myReader["bkmtype"]), "", myReader["bkmtype"])));
									Label118.ForeColor = BkmColor(Conversions.ToString(Interaction.IIf(Information.IsDBNull(myReader["bkmtype"]), "", myReader["bkmtype"])));
									Label118.Text = Conversions.ToString(Interaction.IIf(Information.IsDBNull(myReader["bkmtype"]), "No bookmark type defined.", myReader["bkmtype"]));
									thr5inoutpic = Conversions.ToInteger(Interaction.IIf(Information.IsDBNull(myReader["inoutpic"]), 0, myReader["inoutpic"]));
									thr5numpage = Conversions.ToInteger(Interaction.IIf(Information.IsDBNull(myReader["numpage"]), 0, myReader["numpage"]));
									thr5numpic = Conversions.ToInteger(Interaction.IIf(Information.IsDBNull(myReader["numpic"]), 0, myReader["numpic"]));
									thr5picfile = Conversions.ToString(Interaction.IIf(Information.IsDBNull(myReader["picfile"]), "", myReader["picfile"]));
									if (!Information.IsDBNull(myReader["dbpic"]))
									{
										thr5dbpic = (System.Byte[])myReader["dbpic"];
									}
									thr5movfile = Conversions.ToString(Interaction.IIf(Information.IsDBNull(myReader["movfile"]), "", myReader["movfile"]));
									thr5notes17 = Conversions.ToString(Interaction.IIf(Information.IsDBNull(myReader["notes17"]), "", myReader["notes17"]));
									thr5addnote = Conversions.ToString(Interaction.IIf(Information.IsDBNull(myReader["addnote"]), "", myReader["addnote"]));
									thr5refer17 = Conversions.ToString(Interaction.IIf(Information.IsDBNull(myReader["refer17"]), "", myReader["refer17"]));
									if (MenuItem23.Checked | MenuItem25.Checked)
									{
										thread_Picture5();
									}
									else if (MenuItem24.Checked)
									{
										thr5 = new Thread(new ThreadStart(thread_Picture5));
										thr5.IsBackground = true;
										thr5.Start();
									}
									Label68.Text = thr5picfile;
									Label17.Text = Strings.LCase(System.IO.Path.GetExtension(thr5picfile));
									if (Operators.CompareString(thr5movfile, "", false) != 0)
									{
										Label74.Text = thr5movfile;
										Label18.Text = Strings.LCase(System.IO.Path.GetExtension(thr5movfile));
										if (System.IO.File.Exists(Module1.DBdataDir + thr5movfile))
										{
											Label18.Enabled = true;
										}
									}
									else
									{
										Label18.Enabled = false;
									}
									Label19.Enabled = true;
									Label20.Enabled = true;
									TabControl6.Enabled = true;
									Label19.Text = Conversions.ToString(thr5numpage);
									Label20.Text = Conversions.ToString(thr5numpic);
									RichTextBox9.Text = thr5notes17 + "";
									RichTextBox10.Text = thr5addnote + "";
									TextBox16.Text = thr5refer17;
									RichTextBox9.Enabled = true;
									RichTextBox10.Enabled = true;
									TabControl6.Enabled = true;
									break;
								// Slot 6 is the last: thr6 fields, Label119, Label23 and Label24,
								// RichTextBox11 and RichTextBox12, TabControl7.
								case 6:
									Label119.BackColor = BkmColor(Conversions.ToString(Interaction.IIf(Information.IsDBNull(myReader["bkmtype"]), "", myReader["bkmtype"])));
									Label119.ForeColor = BkmColor(Conversions.ToString(Interaction.IIf(Information.IsDBNull(myReader["bkmtype"]), "", myReader["bkmtype"])));
									Label119.Text = Conversions.ToString(Interaction.IIf(Information.IsDBNull(myReader["bkmtype"]), "No bookmark type defined.", myReader["bkmtype"]));
									thr6inoutpic = Conversions.ToInteger(Interaction.IIf(Information.IsDBNull(myReader["inoutpic"]), 0, myReader["inoutpic"]));
									thr6numpage = Conversions.ToInteger(Interaction.IIf(Information.IsDBNull(myReader["numpage"]), 0, myReader["numpage"]));
									thr6numpic = Conversions.ToInteger(Interaction.IIf(Information.IsDBNull(myReader["numpic"]), 0, myReader["numpic"]));
									thr6picfile = Conversions.ToString(Interaction.IIf(Information.IsDBNull(myReader["picfile"]), "", myReader["picfile"]));
									if (!Information.IsDBNull(myReader["dbpic"]))
									{
										thr6dbpic = (System.Byte[])myReader["dbpic"];
									}
									thr6movfile = Conversions.ToString(Interaction.IIf(Information.IsDBNull(myReader["movfile"]), "", myReader["movfile"]));
									thr6notes17 = Conversions.ToString(Interaction.IIf(Information.IsDBNull(myReader["notes17"]), "", myReader["notes17"]));
									thr6addnote = Conversions.ToString(Interaction.IIf(Information.IsDBNull(myReader["addnote"]), "", myReader["addnote"]));
									thr6refer17 = Conversions.ToString(Interaction.IIf(Information.IsDBNull(myReader["refer17"]), "", myReader["refer17"]));
									if (MenuItem23.Checked | MenuItem25.Checked)
									{
										thread_Picture6();
									}
									else if (MenuItem24.Checked)
									{
										thr6 = new Thread(new ThreadStart(thread_Picture6));
										thr6.IsBackground = true;
										thr6.Start();
									}
									Label69.Text = thr6picfile;
									Label21.Text = Strings.LCase(System.IO.Path.GetExtension(thr6picfile));
									if (Operators.CompareString(thr6movfile, "", false) != 0)
									{
										Label75.Text = thr6movfile;
										Label22.Text = Strings.LCase(System.IO.Path.GetExtension(thr6movfile));
										if (System.IO.File.Exists(Module1.DBdataDir + thr6movfile))
										{
											Label22.Enabled = true;
										}
									}
									else
									{
										Label22.Enabled = false;
									}
									Label23.Enabled = true;
									Label24.Enabled = true;
									TabControl7.Enabled = true;
									Label23.Text = Conversions.ToString(thr6numpage);
									Label24.Text = Conversions.ToString(thr6numpic);
									RichTextBox11.Text = thr6notes17 + "";
									RichTextBox12.Text = thr6addnote + "";
									TextBox17.Text = thr6refer17;
									RichTextBox11.Enabled = true;
									RichTextBox12.Enabled = true;
									TabControl7.Enabled = true;
									break;
							}
							// With NumRecs 8 the switch matches nothing for rows 7 and 8, so the
							// reader is advanced over them and no slot changes.
							loop1 += 1;
						}
						// WaitAllThreads runs once every slot has been dispatched and before the
						// reader and connection are closed.
						WaitAllThreads();
						try
						{
							// On success the connection is closed here; the outer catch closes it
							// on failure. Either way it is closed before the next page is loaded.
							myReader.Close();
							myReader = null;
							myCmd.Dispose();
							Module1.myConnection.Close();
						}
						catch (System.Exception excep)
						{
							ProjectData.SetProjectError(excep);
							ProjectData.ClearProjectError();
						}
					}
					catch (System.Exception excep)
					{
						ProjectData.SetProjectError(excep);
						// Any failure from opening the connection through the last slot lands
						// here. The connection is closed and the exception shown, and panel 0 is
						// then cleared below.
						Module1.myConnection.Close();
						System.Windows.Forms.MessageBox.Show(excep.ToString(), "SQL Exception Error!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
						ProjectData.ClearProjectError();
					}
					// Clearing panel 0 removes the "Loading..." text once the rows have been
					// handled.
					StatusBar1.Panels[0].Text = "";
				}
				else // NO EXISTEN REGISTROS
				{
					// Reached both for a page with no rows and after a failed count query.
					StatusBar1.Panels[0].Text = "The page not exist, check the database.";
				}
				// -----------
				Panel3.Enabled = false;
				StatusBar1.Panels[2].Text = "Ready.";
				// The end ticks close the measurement started before the queries; the elapsed time
				// read back from Module1.TimeElapsed is shown in milliseconds in panel 3.
				Module1.Time_Elapsed2(DateTime.Now.Ticks);
				StatusBar1.Panels[3].Text = Module1.TimeElapsed.TotalMilliseconds.ToString() + " ms";
				// -----------
			}
			catch (System.Threading.ThreadAbortException excep)
			{
				ProjectData.SetProjectError(excep);
				// If the thread running this method is aborted, ResetAbort cancels the abort. The
				// exception then stops here instead of being raised again at the end of the catch
				// block, and the thread finishes normally.
				Thread.ResetAbort();
				ProjectData.ClearProjectError();
			}
		}

	  #endregion
	}
}
