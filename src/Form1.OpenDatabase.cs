/*
 * Handles the album window's commands for opening and closing an Access database through OLE DB,
 * for choosing picture and zoom quality, and for drawing one scaled picture. Open_Close_Database
 * either picks a file (from a dialog or the command-line values) and hands it to open_db, or
 * clears the window and disposes the shared connection. open_db builds the connection string and
 * asks Form2 for a password if the first open fails. It then records whether the file is read-only
 * and either calls open_database or renumbers pages in one transaction. All methods share state
 * through Module1 statics such as myConnection, DBdir, DBfile, TQlty, ZQlty and several flags, and
 * the connection is opened and closed around each query rather than kept open.
 */
namespace WindowsApplication1
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// MenuItem2 toggles between opening and closing. A step of 1 makes each key press or click
		/// on the track bar move exactly one page, and focusing it lets the arrow keys page at
		/// once.
		/// </summary>
		private void MenuItem2_Click(object sender, System.EventArgs e)
		{
			Open_Close_Database();
			TrackBar1.LargeChange = 1;
			TrackBar1.SmallChange = 1;
			TrackBar1.Focus();
		}

		/// <summary>
		/// MenuItem7–11 and MenuItem31 act as a radio group: each sets Module1.TQlty to its own
		/// value from 1 to 6 and checks only itself. thread_Picture1 maps 1–5 to an interpolation
		/// mode and treats 6 as thumbnail mode with a 120×120 box.
		/// </summary>
		private void MenuItem7_Click(object sender, System.EventArgs e)
		{
			Module1.TQlty = 1;
			MenuItem7.Checked = true;
			MenuItem8.Checked = false;
			MenuItem9.Checked = false;
			MenuItem10.Checked = false;
			MenuItem11.Checked = false;
			MenuItem31.Checked = false;
		}

		private void MenuItem8_Click(object sender, System.EventArgs e)
		{
			Module1.TQlty = 2;
			MenuItem7.Checked = false;
			MenuItem8.Checked = true;
			MenuItem9.Checked = false;
			MenuItem10.Checked = false;
			MenuItem11.Checked = false;
			MenuItem31.Checked = false;
		}

		private void MenuItem9_Click(object sender, System.EventArgs e)
		{
			Module1.TQlty = 3;
			MenuItem7.Checked = false;
			MenuItem8.Checked = false;
			MenuItem9.Checked = true;
			MenuItem10.Checked = false;
			MenuItem11.Checked = false;
			MenuItem31.Checked = false;
		}

		private void MenuItem10_Click(object sender, System.EventArgs e)
		{
			Module1.TQlty = 4;
			MenuItem7.Checked = false;
			MenuItem8.Checked = false;
			MenuItem9.Checked = false;
			MenuItem10.Checked = true;
			MenuItem11.Checked = false;
			MenuItem31.Checked = false;
		}

		private void MenuItem11_Click(object sender, System.EventArgs e)
		{
			Module1.TQlty = 5;
			MenuItem7.Checked = false;
			MenuItem8.Checked = false;
			MenuItem9.Checked = false;
			MenuItem10.Checked = false;
			MenuItem11.Checked = true;
			MenuItem31.Checked = false;
		}

		private void MenuItem31_Click(object sender, System.EventArgs e)
		{
			Module1.TQlty = 6;
			MenuItem7.Checked = false;
			MenuItem8.Checked = false;
			MenuItem9.Checked = false;
			MenuItem10.Checked = false;
			MenuItem11.Checked = false;
			MenuItem31.Checked = true;
		}

		/// <summary>
		/// MenuItem13–17 form the same kind of radio group for Module1.ZQlty, with values 1 to 5;
		/// open_db reapplies whichever item is checked after a successful open.
		/// </summary>
		private void MenuItem13_Click(object sender, System.EventArgs e)
		{
			Module1.ZQlty = 1;
			MenuItem13.Checked = true;
			MenuItem14.Checked = false;
			MenuItem15.Checked = false;
			MenuItem16.Checked = false;
			MenuItem17.Checked = false;
		}

		private void MenuItem14_Click(object sender, System.EventArgs e)
		{
			Module1.ZQlty = 2;
			MenuItem13.Checked = false;
			MenuItem14.Checked = true;
			MenuItem15.Checked = false;
			MenuItem16.Checked = false;
			MenuItem17.Checked = false;
		}

		private void MenuItem15_Click(object sender, System.EventArgs e)
		{
			Module1.ZQlty = 3;
			MenuItem13.Checked = false;
			MenuItem14.Checked = false;
			MenuItem15.Checked = true;
			MenuItem16.Checked = false;
			MenuItem17.Checked = false;
		}

		private void MenuItem16_Click(object sender, System.EventArgs e)
		{
			Module1.ZQlty = 4;
			MenuItem13.Checked = false;
			MenuItem14.Checked = false;
			MenuItem15.Checked = false;
			MenuItem16.Checked = true;
			MenuItem17.Checked = false;
		}

		private void MenuItem17_Click(object sender, System.EventArgs e)
		{
			Module1.ZQlty = 5;
			MenuItem13.Checked = false;
			MenuItem14.Checked = false;
			MenuItem15.Checked = false;
			MenuItem16.Checked = false;
			MenuItem17.Checked = true;
		}

		/// <summary>
		/// Any exception from closing is ignored so the reload can go ahead; the data is reopened
		/// only while database_opened is set.
		/// </summary>
		private void refresh_database()
		{
			try {
				Module1.myConnection.Close();
			} catch (System.Exception ex) {
			}
			if (Module1.database_opened) {
				open_database();
			} else {
				StatusBar1.Panels[0].Text = "Open a database first.";
			}
		}

		private void MenuItem20_Click(object sender, System.EventArgs e)
		{
			// Ends the whole application, not just this form.
			Microsoft.VisualBasic.CompilerServices.ProjectData.EndApp();
		}

		private void MenuItem19_Click(object sender, System.EventArgs e)
		{
			// Form4 is shown modally and nothing is read back from it.
			var frm4 = new Form4();
			frm4.ShowDialog();
		}

		/// <summary>
		/// Expects open_db to have created Module1.myConnection in a closed state; each query below
		/// opens and closes it. Page count, picture count, track bar range and picture loading are
		/// all set from here.
		/// </summary>
		public void open_database()
		{
			try {
				Module1.myConnection.Open();
				// The highest numpage is taken as the page count, so pages 1..7 give 7; an empty
				// table yields DBNull, which becomes 0 below.
				var myCommand = new System.Data.OleDb.OleDbCommand("select max(numpage) from albumtable", Module1.myConnection);
				System.Data.OleDb.OleDbDataReader my_reader = myCommand.ExecuteReader();
				my_reader.Read();
				Module1.Num_Pages = System.Convert.ToInt64(Microsoft.VisualBasic.Interaction.IIf(Microsoft.VisualBasic.Information.IsDBNull(my_reader[0]), 0, my_reader[0]));
				my_reader.Close();
				my_reader = null;
				myCommand.Dispose();
				Module1.myConnection.Close();
				// Uses the non-short-circuit &. When itsadem is set and there are 3 or more pages,
				// all four tabs are disabled and the method returns before counts and pictures are
				// loaded; open_db still sets database_opened afterwards.
				if (Module1.itsadem & Module1.Num_Pages > 2) {
					System.Windows.Forms.MessageBox.Show("Demo version, 2 pages max.");
					Module1.myConnection.Close();
					StatusBar1.Panels[0].Text = "";
					clear_page();
					TabControl1.TabPages[0].Enabled = false;
					TabControl1.TabPages[1].Enabled = false;
					TabControl1.TabPages[2].Enabled = false;
					TabControl1.TabPages[3].Enabled = false;
					Module1.start_comline = false;
					return;
				}
				// On a writable file, tries to add the bkmtype column. If the ALTER fails, for
				// example because the column already exists, the inner catch swallows the error
				// and the commit still runs, so every open performs this step without harm.
				if (!Module1.DBro) {
					Module1.myConnection.Open();
					var mycmd = Module1.myConnection.CreateCommand();
					var mytrans = Module1.myConnection.BeginTransaction(System.Data.IsolationLevel.ReadCommitted);
					mycmd.Connection = Module1.myConnection;
					mycmd.Transaction = mytrans;
					try {
						try {
							mycmd.CommandText = "ALTER TABLE albumtable ADD bkmtype text(255)";
							mycmd.CommandTimeout = 30;
							mycmd.ExecuteNonQuery();
						} catch (System.Exception ex) {
						}
						mytrans.Commit();
						Module1.myConnection.Close();
						StatusBar1.Panels[0].Text = "Aggiornamento eseguito con successo.";
					} catch (System.Exception schemaEx) {
						StatusBar1.Panels[0].Text = "Errore in creazione schema." + schemaEx.Message + "." + schemaEx.Source + schemaEx.GetType().ToString();
						Module1.myConnection.Close();
					}
				}
				// A page count of 0 skips the counts, the track bar setup and picture loading.
				if (Module1.Num_Pages != 0) {
					Module1.myConnection.Open();
					// count(*) counts rows, i.e. pictures, which can exceed the page count.
					var cmd_1 = new System.Data.OleDb.OleDbCommand("select count(*) from albumtable", Module1.myConnection);
					var my_reader1 = cmd_1.ExecuteReader();
					my_reader1.Read();
					Module1.NumPictures = System.Convert.ToInt64(Microsoft.VisualBasic.Interaction.IIf(Microsoft.VisualBasic.Information.IsDBNull(my_reader1[0]), 0, my_reader1[0]));
					my_reader1.Close();
					my_reader1 = null;
					cmd_1.Dispose();
					Module1.myConnection.Close();
					// Label44 shows the database file's size in bytes.
					var mysize = new System.IO.FileInfo(Module1.DBdir + Module1.DBfile);
					Label44.Text = mysize.Length.ToString();
					Label46.Text = Module1.NumPictures.ToString();
					Label48.Text = Module1.Num_Pages.ToString();
					// With several pages the bar spans 1..Num_Pages, so 5 pages give 1..5. A
					// single page gets a disabled 1..2 bar. The checked cast throws
					// OverflowException above int.MaxValue, which the outer catch reports.
					if (Module1.Num_Pages > 1) {
						TrackBar1.Minimum = 1;
						TrackBar1.Maximum = checked((int)Module1.Num_Pages);
						TrackBar1.Enabled = true;
						TextBox7.Enabled = true;
					} else {
						TextBox7.Enabled = false;
						TrackBar1.Minimum = 1;
						TrackBar1.Maximum = 2;
						TrackBar1.Enabled = false;
					}
					TrackBar1.Value = 1;
					TextBox7.Text = TrackBar1.Value.ToString();
					Label63.Text = Module1.Num_Pages.ToString();
					LoadAllBookmark();
					Module1.cur_numpage = 1;
					// MenuItem23 loads pictures synchronously on this thread. MenuItem24 or
					// MenuItem25 (tested with the non-short-circuit |) first stops earlier loaders
					// and then loads on thr0. With none of them checked, no pictures load.
					if (MenuItem23.Checked) {
						LoadAllPictures();
					} else if (MenuItem25.Checked | MenuItem24.Checked) {
						AbortAllThreads();
						thr0 = new System.Threading.Thread(LoadAllPictures);
						thr0.Start();
					}
				} else {
					Module1.NumPictures = 0;
					StatusBar1.Panels[0].Text = "Database is empty.";
				}
				Module1.start_comline = false;
			} catch (System.Exception ex) {
				Module1.myConnection.Close();
				System.Windows.Forms.MessageBox.Show(ex.ToString(), "SQL Exception Error!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
			}
			// Runs even after a failure. Str puts a leading space before non-negative numbers,
			// which Trim removes. DoEvents lets pending window messages run before
			// VerifyEnabledButtons.
			TextBox7.Text = Microsoft.VisualBasic.Strings.Trim(Microsoft.VisualBasic.Conversion.Str(System.Math.Abs(Module1.cur_numpage)));
			System.Windows.Forms.Application.DoEvents();
			VerifyEnabledButtons();
		}

		/// <summary>
		/// Expects DBdir to end with a backslash and DBfile to be set, since every path below is
		/// DBdir + DBfile.
		/// </summary>
		private void open_db()
		{
			var frm2 = new Form2();
			Module1.DBdataDir = Module1.DBdir + "data\\";
			filePath = Module1.DBdir + "\\";
			Microsoft.VisualBasic.FileSystem.ChDir(filePath);
			try {
				Module1.strCnn = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Module1.DBdir + Module1.DBfile + ";Jet OLEDB:Database Locking Mode=1";
				Module1.myConnection = new System.Data.OleDb.OleDbConnection(Module1.strCnn);
				StatusBar1.Panels[0].Text = "Connected to database:" + Module1.DBdir + Module1.DBfile + ", " + Module1.strCnn;
				// This open and close only tests access. Any OleDbException is handled as needing
				// a password through Form2.
				Module1.myConnection.Open();
				Module1.myConnection.Close();
			} catch (System.Data.OleDb.OleDbException except) {
				try {
					// Form2 is expected to fill Module1.dbpasswd. If it stays empty, a
					// command-line start ends the app; otherwise the method returns with nothing
					// opened and the read-only state unchanged.
					frm2.ShowDialog();
					if (!string.IsNullOrEmpty(Module1.dbpasswd)) {
						Module1.strCnn = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Module1.DBdir + Module1.DBfile + ";Jet OLEDB:Database Locking Mode=1;Jet OLEDB:Database Password = " + Module1.dbpasswd;
						Module1.myConnection = new System.Data.OleDb.OleDbConnection(Module1.strCnn);
						Module1.myConnection.Open();
						Module1.myConnection.Close();
					} else {
						if (Module1.start_comline) {
							Microsoft.VisualBasic.CompilerServices.ProjectData.EndApp();
						}
						StatusBar1.Panels[0].Text = "Database not opened.";
						return;
					}
				} catch (System.Data.OleDb.OleDbException except_1) {
					System.Windows.Forms.MessageBox.Show("Access denied.", "Error", System.Windows.Forms.MessageBoxButtons.OK);
					Microsoft.VisualBasic.CompilerServices.ProjectData.EndApp();
				} catch(System.Exception exc) {
					System.Windows.Forms.MessageBox.Show("Access denied.", "Error", System.Windows.Forms.MessageBoxButtons.OK);
					Microsoft.VisualBasic.CompilerServices.ProjectData.EndApp();
				}
			} catch (System.Exception exc1) {
				System.Windows.Forms.MessageBox.Show("Access denied.", "Error", System.Windows.Forms.MessageBoxButtons.OK);
				Microsoft.VisualBasic.CompilerServices.ProjectData.EndApp();
			}
			// Read-only mode comes from the file's ReadOnly attribute, not from the connection. In
			// that mode only tabs 0 and 1 stay enabled.
			Module1.DBro = (System.IO.File.GetAttributes(Module1.DBdir + Module1.DBfile) & System.IO.FileAttributes.ReadOnly) == System.IO.FileAttributes.ReadOnly;
			if (Module1.DBro) {
				TabControl1.TabPages[0].Enabled = true;
				TabControl1.TabPages[1].Enabled = true;
				TabControl1.TabPages[2].Enabled = false;
				TabControl1.TabPages[3].Enabled = false;
				StatusBar1.Panels[0].Text = "Database is in Read-Only.";
			} else {
				TabControl1.TabPages[0].Enabled = true;
				TabControl1.TabPages[1].Enabled = true;
				TabControl1.TabPages[2].Enabled = true;
				TabControl1.TabPages[3].Enabled = true;
				StatusBar1.Panels[0].Text = "Database is in Read-Write.";
			}
			// An unchecked MenuItem26 means a normal open; a checked one means renumbering pages
			// instead.
			if (!MenuItem26.Checked) {
				open_database();
				Module1.database_opened = true;
				// TQlty and ZQlty are set again from the checked menu items, so MenuItem9 checked
				// gives TQlty 3. If no item in a group is checked, the earlier value stays.
				if (MenuItem7.Checked) {
					Module1.TQlty = 1;
				}
				if (MenuItem8.Checked) {
					Module1.TQlty = 2;
				}
				if (MenuItem9.Checked) {
					Module1.TQlty = 3;
				}
				if (MenuItem10.Checked) {
					Module1.TQlty = 4;
				}
				if (MenuItem11.Checked) {
					Module1.TQlty = 5;
				}
				if (MenuItem31.Checked) {
					Module1.TQlty = 6;
				}
                if (MenuItem13.Checked) {
                    Module1.ZQlty = 1;
                }
                if (MenuItem14.Checked) {
                    Module1.ZQlty = 2;
                }
                if (MenuItem15.Checked) {
                    Module1.ZQlty = 3;
                }
                if (MenuItem16.Checked) {
                    Module1.ZQlty = 4;
                }
                if (MenuItem17.Checked) {
                    Module1.ZQlty = 5;
                }
                // Relabels MenuItem2 so its next click closes the database.
                MenuItem2.Text = "Close DB";
            }
            else {
				// Renumbering needs write access. In read-only mode all tabs are disabled and the
				// method returns without setting database_opened or the title.
				if (Module1.DBro) {
					StatusBar1.Panels[1].Text = "Database is in Read-Only.";
					TabControl1.TabPages[0].Enabled = false;
					TabControl1.TabPages[1].Enabled = false;
					TabControl1.TabPages[2].Enabled = false;
					TabControl1.TabPages[3].Enabled = false;
					return;
				}
				StatusBar1.Panels[0].Text = "Renumber records...";
				System.Windows.Forms.Application.DoEvents();
				try {
					// The connection must be open before BeginTransaction. RenumberPages relies on
					// the shared BigCmd and BigTrans set up here, and everything it does is
					// committed as one unit. This branch never sets database_opened.
					Module1.NumPictures = Module1.TotalRecords();
					Module1.myConnection.Open();
					Module1.BigCmd = Module1.myConnection.CreateCommand();
					Module1.BigTrans = Module1.myConnection.BeginTransaction();
					Module1.BigCmd.Connection = Module1.myConnection;
					Module1.BigCmd.Transaction = Module1.BigTrans;
					RenumberPages();
					Module1.BigTrans.Commit();
					Module1.myConnection.Close();
					StatusBar1.Panels[2].Text = "Ready";
					StatusBar1.Panels[0].Text = "Done.";
					System.Windows.Forms.Application.DoEvents();
                }
                catch (System.Data.OleDb.OleDbException odbcExcep) {
					System.Windows.Forms.MessageBox.Show(odbcExcep.ToString(), "SQL Exception Error!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
					Module1.BigTrans.Rollback();
					Module1.myConnection.Close();
					return;
				} catch (System.Exception ex) {
					// Other errors also roll back. If the rollback itself throws an
					// OleDbException, the message shown depends on whether the transaction still
					// has a connection.
					try {
						Module1.BigTrans.Rollback();
						System.Windows.Forms.MessageBox.Show("Rollack2!" + ex.Message.ToString() + ex.Source.ToString() + ex.ToString());
						Module1.myConnection.Close();
						return;
                    }
                    catch (System.Data.OleDb.OleDbException odbcExcep) {
						if (Module1.BigTrans.Connection != null) {
							System.Windows.Forms.MessageBox.Show("An exception of type " + odbcExcep.GetType().ToString() + " was encountered while attempting to roll back the transaction.");
							System.Windows.Forms.MessageBox.Show(odbcExcep.ToString(), "SQL Exception Error!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
							Module1.BigTrans.Rollback();
							Module1.myConnection.Close();
							return;
						} else {
							System.Windows.Forms.MessageBox.Show(ex.ToString(), "SQL Exception Error!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
							Module1.BigTrans.Rollback();
							Module1.myConnection.Close();
							return;
						}
					}
				}
			}
			// Reached only after a normal open or a committed renumber; the window title becomes
			// the full database path.
			this.Text = Module1.DBdir + Module1.DBfile;
		}

		/// <summary>
		/// Acts on database_opened: opens when it is clear and closes when it is set. DBfile, DBdir
		/// and filePath are cleared first in both cases.
		/// </summary>
		private void Open_Close_Database()
		{
			Module1.DBfile = "";
			Module1.DBdir = "";
			filePath = "";
			if (!Module1.database_opened) {
				if (!Module1.start_comline) {
					try {
						var withBlock = OpenFileDialog1;
						withBlock.CheckFileExists = true;
						withBlock.CheckPathExists = true;
						withBlock.DefaultExt = "mdb";
						withBlock.DereferenceLinks = true;
						withBlock.Filter = "Microsoft Access Database (*.mdb)|*.mdb|All files|*.*";
						withBlock.Multiselect = false;
						withBlock.RestoreDirectory = true;
						withBlock.ShowHelp = true;
						withBlock.ShowReadOnly = false;
						withBlock.Title = "Select a database file to open";
						withBlock.ValidateNames = true;
						withBlock.FileName = "album.mdb";
						// A dialog choice of C:\Albums\album.mdb gives DBfile "album.mdb" and
						// DBdir "C:\Albums\", so DBdir + DBfile rebuilds the full path.
						if (withBlock.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
							Module1.DBfile = System.IO.Path.GetFileName(withBlock.FileName);
							Module1.DBdir = System.IO.Path.GetDirectoryName(withBlock.FileName) + "\\";
							open_db();
						} else {
							StatusBar1.Panels[0].Text = "Database not opened.";
							return;
						}
					} catch (System.Exception except) {
						StatusBar1.Panels[0].Text = except.Message + this.Text;
					}
				} else {
					// The command-line values are used as given, with one backslash appended to
					// cur_dbdir.
					Module1.DBfile = Module1.cur_dbfile;
					Module1.DBdir = Module1.cur_dbdir + "\\";
					open_db();
				}
			} else {
				// Clears the page and status panels, disables all tabs and disposes the
				// connection; the next open creates a new one in open_db.
				Module1.database_opened = false;
				MenuItem2.Text = "Open DB";
				clear_page();
				TabControl1.TabPages[0].Enabled = false;
				TabControl1.TabPages[1].Enabled = false;
				TabControl1.TabPages[2].Enabled = false;
				TabControl1.TabPages[3].Enabled = false;
				this.Text = "Album";
				StatusBar1.Panels[0].Text = "Database closed.";
				StatusBar1.Panels[1].Text = "";
				StatusBar1.Panels[2].Text = "";
				StatusBar1.Panels[3].Text = "";
				TextBox7.Clear();
				Label63.Text = "";
				Module1.myConnection.Dispose();
			}
		}

		private void thread_Picture1()
		{
			// Drawn on the window's thread, as the page is (see LoadAllPictures).
			if (InvokeRequired) { BeginInvoke(new System.Threading.ThreadStart(thread_Picture1)); return; }
			// Draws one picture into PictureBox1, scaled to fit the box. With thr1inoutpic 0 it
			// reads DBdir\data\thr1picfile; otherwise it reads the bytes in thr1dbpic.
			System.IO.MemoryStream ms = default(System.IO.MemoryStream);
			System.Drawing.Image origImg = default(System.Drawing.Image);
			// TQlty 6 (MenuItem31) uses a 120×120 box; any other setting uses 334×168.
			if (MenuItem31.Checked) {
				Module1.constWPictureSize = 120;
				Module1.constHPictureSize = 120;
			} else {
				Module1.constWPictureSize = 334;
				Module1.constHPictureSize = 168;
			}
			byte[] myImage;
			int width1;
			int height1;
			int width2;
			int height2;
			string image_fn;
			try {
				PictureBox1.Width = Module1.constWPictureSize;
				PictureBox1.Height = Module1.constHPictureSize;
				if (thr1inoutpic == 0) {
					// If the file is missing, the method returns after resizing the box, leaving
					// the old image. Nothing has been allocated yet, so skipping the cleanup
					// leaves nothing open.
					if (System.IO.File.Exists(Module1.DBdir + "data\\" + thr1picfile)) {
						image_fn = Module1.DBdir + "data\\" + thr1picfile;
						origImg = System.Drawing.Image.FromFile(image_fn.Replace('\\', System.IO.Path.DirectorySeparatorChar));
						PictureBox1.Enabled = true;
						Label1.Enabled = true;
					} else {
						return;
					}
				} else {
					myImage = thr1dbpic;
					// The image is built over this stream, and the stream is closed only at the
					// end, after origImg has been disposed.
					ms = new System.IO.MemoryStream(myImage);
					origImg = System.Drawing.Image.FromStream(ms);
					PictureBox1.Enabled = true;
					Label1.Enabled = true;
				}
				width1 = origImg.Width;
				height1 = origImg.Height;
				// A picture smaller than the box in both sizes is shown at its own size; an edge
				// exactly equal to the box falls through to scaling. The formula (1 - (w1 -
				// W)/w1)·h1 equals W·h1/w1, so 1000×500 in 334×168 gives 334×167.
				if (width1 < Module1.constWPictureSize & height1 < Module1.constHPictureSize) {
					width2 = width1;
					height2 = height1;
				} else if (width1 > height1) {
					width2 = Module1.constWPictureSize;
					height2 = checked((int)System.Math.Round((1 - (width1 - Module1.constWPictureSize) / (double)width1) * height1));
					// When a wide picture is still too tall, it is fitted by height instead:
					// 400×320 gives 334×267 at first, then 210×168.
					if (height2 > Module1.constHPictureSize) {
						height2 = Module1.constHPictureSize;
						width2 = checked((int)System.Math.Round((1 - (height1 - Module1.constHPictureSize) / (double)height1) * width1));
					}
				} else {
					// A tall or square picture is fitted by height: 300×600 gives width 84, and
					// the height is set to the box height.
					width2 = checked((int)System.Math.Round((1 - (height1 - Module1.constHPictureSize) / (double)height1) * width1));
					if (width2 > Module1.constWPictureSize) {
						width2 = Module1.constWPictureSize;
						height2 = checked((int)System.Math.Round((1 - (width1 - Module1.constWPictureSize) / (double)width1) * height1));
					}
					height2 = Module1.constHPictureSize;
				}
				// A side that rounds to 0, such as the height of a 1000×1 picture (0.334), becomes
				// 1, because Bitmap needs positive sizes.
				width2 = System.Convert.ToInt32(Microsoft.VisualBasic.Interaction.IIf((Microsoft.VisualBasic.Conversion.Int(width2) <= 0), 1, width2));
				height2 = System.Convert.ToInt32(Microsoft.VisualBasic.Interaction.IIf((Microsoft.VisualBasic.Conversion.Int(height2) <= 0), 1, height2));
				PictureBox1.Width = width2;
				PictureBox1.Height = height2;
				// Values 1–5 redraw onto a new bitmap with the chosen interpolation mode, and any
				// other value except 6 keeps the Graphics default. Value 6 uses GetThumbnailImage
				// with no abort callback.
				if (Module1.TQlty != 6) {
					System.Drawing.Image bmpout = new System.Drawing.Bitmap(width2, height2);
					System.Drawing.Graphics gout = System.Drawing.Graphics.FromImage(bmpout);
					switch (Module1.TQlty) {
						case 1:
							gout.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor;
							break;
						case 2:
							gout.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.Bilinear;
							break;
						case 3:
							gout.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.Bicubic;
							break;
						case 4:
							gout.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBilinear;
							break;
						case 5:
							gout.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
							break;
					}
					// Maps the whole source picture onto the whole target rectangle.
					gout.DrawImage(origImg, new System.Drawing.Rectangle(0, 0, width2, height2), 0, 0, width1, height1, System.Drawing.GraphicsUnit.Pixel);
					PictureBox1.Image = bmpout;
					bmpout = null;
					gout.Dispose();
				} else {
					System.Drawing.Image im_out = origImg.GetThumbnailImage(width2, height2, null, System.IntPtr.Zero);
					PictureBox1.Image = im_out;
					im_out = null;
				}
			} catch (System.Threading.ThreadAbortException thr_abort) {
				System.Threading.Thread.ResetAbort();
			}
			// The PictureBox holds the new bitmap, so the source image can be disposed here.
			if (origImg != null) {
				origImg.Dispose();
			}
			// A stream exists only when the picture came from thr1dbpic.
			if (thr1inoutpic != 0 & ms != null) {
				ms.Close();
			}
			width1 = 0;
			height1 = 0;
			image_fn = null;
			myImage = null;
			ms = null;
			// Clearing thr1dbpic releases the byte buffer, so the caller must set fresh bytes
			// before the next call from the database.
			thr1dbpic = null;
		}
	}
}
