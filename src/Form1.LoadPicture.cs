/*
 * Adds the picture chosen in the form to the album table as one new record. The new record gets
 * the next picture number and a page that holds at most six pictures. In embedded mode the image
 * bytes go into the record; in linked mode the database keeps only the file name and the files are
 * placed into a folder. The insert and the file placement share one OleDb transaction, so a
 * failure at either step rolls the record back and hands the placed-file list to PutBackFiles. The
 * same partial class joins worker threads, keeps the three exclusive menu options checked, and
 * saves and loads menu states in a configuration file.
 */
namespace WindowsApplication1
{
	using System;
	using System.Data;
	using System.Data.OleDb;
	using System.Drawing;
	using System.IO;
	using System.Runtime.CompilerServices;
	using System.Threading;
	using System.Windows.Forms;
	using Microsoft.VisualBasic;
	using Microsoft.VisualBasic.CompilerServices;


	public partial class Form1 : Form
	{
		/// <summary>
		/// Blocks on thr1 to thr6 in order, but only when MenuItem24 is checked; otherwise it
		/// returns at once and leaves the thread fields as they are. thr0 is never joined or
		/// cleared here.
		/// </summary>
		private void WaitAllThreads()
		{
			if (this.MenuItem24.Checked)
			{
				if (this.thr1 != null)
				{
					try
					{
						// Any exception from Join is swallowed, for example the
						// ThreadStateException raised for a thread that was never started, so one
						// bad thread does not stop the remaining joins.
						this.thr1.Join();
					}
					catch (Exception ex)
					{
						ProjectData.SetProjectError(ex);
						ProjectData.ClearProjectError();
					}
				}
				if (this.thr2 != null)
				{
					try
					{
						this.thr2.Join();
					}
					catch (Exception ex)
					{
						ProjectData.SetProjectError(ex);
						ProjectData.ClearProjectError();
					}
				}
				if (this.thr3 != null)
				{
					try
					{
						this.thr3.Join();
					}
					catch (Exception ex)
					{
						ProjectData.SetProjectError(ex);
						ProjectData.ClearProjectError();
					}
				}
				if (this.thr4 != null)
				{
					try
					{
						this.thr4.Join();
					}
					catch (Exception ex)
					{
						ProjectData.SetProjectError(ex);
						ProjectData.ClearProjectError();
					}
				}
				if (this.thr5 != null)
				{
					try
					{
						this.thr5.Join();
					}
					catch (Exception ex)
					{
						ProjectData.SetProjectError(ex);
						ProjectData.ClearProjectError();
					}
				}
				if (this.thr6 != null)
				{
					try
					{
						this.thr6.Join();
					}
					catch (Exception ex)
					{
						ProjectData.SetProjectError(ex);
						ProjectData.ClearProjectError();
					}
				}
				// The fields are cleared after all joins so that a later call does not join
				// threads that have already finished.
				this.thr1 = null;
				this.thr2 = null;
				this.thr3 = null;
				this.thr4 = null;
				this.thr5 = null;
				this.thr6 = null;
			}
		}

		/// <summary>
		/// Same join sequence as WaitAllThreads, but it always runs whatever the menu state, and it
		/// also covers thr0. Every field is nulled at the end, including fields for threads whose
		/// Join failed.
		/// </summary>
		private void WaitForThreads()
		{
			if (this.thr0 != null)
			{
				try
				{
					this.thr0.Join();
				}
				catch (Exception ex)
				{
					ProjectData.SetProjectError(ex);
					ProjectData.ClearProjectError();
				}
			}
			if (this.thr1 != null)
			{
				try
				{
					this.thr1.Join();
				}
				catch (Exception ex)
				{
					ProjectData.SetProjectError(ex);
					ProjectData.ClearProjectError();
				}
			}
			if (this.thr2 != null)
			{
				try
				{
					this.thr2.Join();
				}
				catch (Exception ex)
				{
					ProjectData.SetProjectError(ex);
					ProjectData.ClearProjectError();
				}
			}
			if (this.thr3 != null)
			{
				try
				{
					this.thr3.Join();
				}
				catch (Exception ex)
				{
					ProjectData.SetProjectError(ex);
					ProjectData.ClearProjectError();
				}
			}
			if (this.thr4 != null)
			{
				try
				{
					this.thr4.Join();
				}
				catch (Exception ex)
				{
					ProjectData.SetProjectError(ex);
					ProjectData.ClearProjectError();
				}
			}
			if (this.thr5 != null)
			{
				try
				{
					this.thr5.Join();
				}
				catch (Exception ex)
				{
					ProjectData.SetProjectError(ex);
					ProjectData.ClearProjectError();
				}
			}
			if (this.thr6 != null)
			{
				try
				{
					this.thr6.Join();
				}
				catch (Exception ex)
				{
					ProjectData.SetProjectError(ex);
					ProjectData.ClearProjectError();
				}
			}
			this.thr0 = null;
			this.thr1 = null;
			this.thr2 = null;
			this.thr3 = null;
			this.thr4 = null;
			this.thr5 = null;
			this.thr6 = null;
		}
		/// <summary>
		/// Inserts the selected picture, and the movie file if one is set, as a new album record.
		/// The steps run in a fixed order: refuse unsupported types, probe that the files are free,
		/// compute the numbers, check for a duplicate, insert, place the files, and commit. Every
		/// early exit leaves the record uncommitted.
		/// </summary>
		private void load_picture()
		{
			// InStr returns the 1-based position of the lowered extension in the list, so any
			// non-zero value means a match. For example, ".png" is found at 1 and ".jpg" at 0.
			// This check applies only when RadioButton31 (embedded mode) is checked.
			if ((Strings.InStr(".png .tif .rle .wmf .ico .emf .exif", Strings.LCase(Path.GetExtension(this.fileName)), CompareMethod.Binary) != 0) & this.RadioButton31.Checked)
			{
				this.StatusBar1.Panels[0].Text = "Cannot load PNG, TIF, RLE, WMF, ICO or EMF files, if the picture is loaded within the database.";
				return;
			}
			// A Bitmap built from a file keeps that file open until it is disposed, so the preview
			// set by show_picture is released here. Otherwise the exclusive-open probe below would
			// fail on the form's own handle.
			if (this.PictureBox8.Image != null)
			{
				this.PictureBox8.Image.Dispose();
			}
			this.PictureBox8.Image = null;
			this.PictureBox8.Refresh();
			// DoEvents lets the cleared picture box repaint before the database work starts.
			System.Windows.Forms.Application.DoEvents();
			try
			{
				// The file is opened with OpenShare.LockReadWrite and then locked. If another
				// process holds the file, this throws and the load stops before any database work.
				// File number 1 is closed again straight away, so later opens can reuse it.
				FileSystem.FileOpen(1, this.Label106.Text + this.fileName, OpenMode.Binary, OpenAccess.ReadWrite, OpenShare.LockReadWrite, -1);
				FileSystem.Lock(1);
				FileSystem.FileClose(1);
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				this.StatusBar1.Panels[0].Text = "Picture file used by another process or thread.";
				// Collapsing and expanding the selected node redraws its children. The two
				// toolbars are enabled again so the user can retry or cancel.
				this.tvwRoot.SelectedNode.Collapse();
				this.tvwRoot.SelectedNode.Expand();
				this.ToolBar22.Enabled = true;
				this.ToolBar19.Enabled = true;
				ProjectData.ClearProjectError();
				return;
			}
			if (!Operators.CompareString(this.file_movie, "", false).Equals(0))
			{
				try
				{
					FileSystem.FileOpen(1, this.Label106.Text + this.file_movie, OpenMode.Binary, OpenAccess.ReadWrite, OpenShare.LockReadWrite, -1);
					FileSystem.Lock(1);
					FileSystem.FileClose(1);
				}
				catch (Exception ex)
				{
					ProjectData.SetProjectError(ex);
					StatusBar1.Panels[0].Text = "Multimedia file used by another process or thread.";
					tvwRoot.SelectedNode.Collapse();
					tvwRoot.SelectedNode.Expand();
					ToolBar22.Enabled = true;
					ToolBar19.Enabled = true;
					ProjectData.ClearProjectError();
					return;
				}
			}

			// Every command below is enlisted in this one transaction. Nothing becomes visible in
			// the table until Commit, which runs only after the files have been placed.
			Module1.myConnection.Open();
			OleDbTransaction transaction = Module1.myConnection.BeginTransaction(IsolationLevel.ReadCommitted);
			// This list is passed to every PlaceFile call and then to PutBackFiles on each failure
			// path after the insert.
			System.Collections.Generic.List<string[]> placedFiles = new System.Collections.Generic.List<string[]>();

			try
			{
				OleDbCommand oleDbCommand = Module1.myConnection.CreateCommand();
				oleDbCommand.Connection = Module1.myConnection;
				oleDbCommand.Transaction = transaction;
				// Aggregates always return one row, so HasRows holds even on an empty table; in
				// that case the columns are DBNull and the numbers become 1 and 1.
				oleDbCommand.CommandText = "select max(numpic),max(numpage) from albumtable";
				oleDbCommand.CommandTimeout = 30;

				Double pictureNumber = 0;
				Double pageNumber = 0;
				OleDbDataReader oleDbDataReader = oleDbCommand.ExecuteReader();

				if (oleDbDataReader.HasRows)
				{
					oleDbDataReader.Read();
					if (!Information.IsDBNull(oleDbDataReader[0]))
					{
						// The next picture number is max+1, and the page starts as the highest
						// page in use. For example, a max numpic of 14 and a max numpage of 3 give
						// picture 15, tentatively on page 3.
						pictureNumber = Conversions.ToDouble(Operators.AddObject(oleDbDataReader[0], 1));
						pageNumber = Conversions.ToDouble(oleDbDataReader[1]);
					}
					else
					{
						pictureNumber = 1;
						pageNumber = 1;
					}
				}

				oleDbDataReader.Close();
				oleDbDataReader = null;
				oleDbCommand.Dispose();

				oleDbCommand = Module1.myConnection.CreateCommand();
				oleDbCommand.Connection = Module1.myConnection;
				oleDbCommand.Transaction = transaction;
				// Conversion.Str puts a leading space before a positive number, for example " 3",
				// which the SQL text accepts.
				oleDbCommand.CommandText = "select count(numpic) from albumtable where numpage=" + Conversion.Str(pageNumber);
				oleDbCommand.CommandTimeout = 30;

				OleDbDataReader countReader = oleDbCommand.ExecuteReader();
				countReader.Read();
				if (!Information.IsDBNull(countReader[0]))
				{
					int picturesOnPage = Conversions.ToInteger(countReader[0]);
					// A page holds six pictures. Continuing the example, if page 3 already has 6
					// rows, picture 15 goes to page 4; with 5 rows it stays on page 3.
					if (picturesOnPage == 6)
					{
						pageNumber += 1;
					}
				}
				else
				{
					pageNumber = 1;
					pictureNumber = 1;
				}
				countReader.Close();
				countReader = null;
				oleDbCommand.Dispose();

				bool alreadyLoaded = false;
				oleDbCommand = Module1.myConnection.CreateCommand();
				oleDbCommand.Connection = Module1.myConnection;
				oleDbCommand.Transaction = transaction;
				string baseName = Path.GetFileNameWithoutExtension(this.fileName);
				int nameLength = Strings.Len(baseName);
				// This matches stored names that have the same base name and exactly one
				// extension. For baseName "cat" (length 3), left(picfile,4) must equal "cat." and
				// mid(picfile,5) must contain no dot, so "cat.jpg" matches while "cat.old.jpg" and
				// "cats.jpg" do not.
				oleDbCommand.CommandText = string.Concat(new string[]
																{
																	"select picfile from albumtable where left(picfile,",
																	Conversion.Str(nameLength + 1),
																	")=? and InStr(mid(picfile,",
																	Conversion.Str(nameLength + 2),
																	"),'.')=0"
																});
				oleDbCommand.Parameters.Add(new OleDbParameter("@picname", System.Data.OleDb.OleDbType.VarWChar)).Value = baseName + ".";
				oleDbCommand.CommandTimeout = 30;

				OleDbDataReader nameReader = oleDbCommand.ExecuteReader();
				if (nameReader.HasRows)
				{
					nameReader.Read();
					// A name match counts as a duplicate only in linked mode; in embedded mode the
					// same name can be inserted again.
					if (!this.RadioButton31.Checked)
					{
						alreadyLoaded = true;
					}
				}
				nameReader.Close();
				nameReader = null;
				if (!alreadyLoaded)
				{
					try
					{
						// Inserisci la immagine nel campo binario con un comando SQL OleDbCommand 
						// Create an OleDbCommand 
						oleDbCommand = Module1.myConnection.CreateCommand();
						oleDbCommand.Connection = Module1.myConnection;
						oleDbCommand.Transaction = transaction;
						// OleDb binds parameters by the order in which they are added, not by
						// name. The Parameters.Add sequence below must therefore follow this
						// column list exactly.
						oleDbCommand.CommandText = "INSERT INTO albumtable (movfile, picfile, numpage, numpic, notes17, addnote, inoutpic, dbpic, refer17, operdata, opermodif, opermilsec) VALUES (@movfile, @picfile, @numpage, @numpic, @notes17, @addnote, @inoutpic, @Picture, @refer17, @justnow, @justmod, @milsec)";
						oleDbCommand.CommandTimeout = 30;

						OleDbParameter oleDbParameter = oleDbCommand.Parameters.Add(new OleDbParameter("@movfile", System.Data.OleDb.OleDbType.WChar));
						// An empty movie name is stored as NULL rather than an empty string.
						oleDbParameter.Value = RuntimeHelpers.GetObjectValue(Interaction.IIf(Operators.CompareString(this.file_movie, "", false) == 0, DBNull.Value, this.file_movie));

						oleDbParameter = oleDbCommand.Parameters.Add(new OleDbParameter("@picfile", System.Data.OleDb.OleDbType.WChar));
						oleDbParameter.Value = this.fileName;
						oleDbParameter = oleDbCommand.Parameters.Add(new OleDbParameter("@numpage", System.Data.OleDb.OleDbType.Double));
						oleDbParameter.Value = pageNumber;

						oleDbParameter = oleDbCommand.Parameters.Add(new OleDbParameter("@numpic", System.Data.OleDb.OleDbType.Double));
						oleDbParameter.Value = pictureNumber;
						if (Operators.CompareString(this.RichTextBox15.Text, "", false) == 0)
						{
							oleDbParameter = oleDbCommand.Parameters.Add(new OleDbParameter("@notes17", System.Data.OleDb.OleDbType.LongVarWChar));
							// When the notes box is empty, the note defaults to the current long
							// date and time, a carriage return, and the picture's base name.
							oleDbParameter.Value = Strings.Format(DateAndTime.Now, "Long Date") + ", " + Strings.Format(DateAndTime.Now, "Long Time") + "\r" + Path.GetFileNameWithoutExtension(this.fileName);
						}
						else
						{
							oleDbParameter = oleDbCommand.Parameters.Add(new OleDbParameter("@notes17", System.Data.OleDb.OleDbType.LongVarWChar));
							oleDbParameter.Value = this.RichTextBox15.Text;
						}
						oleDbParameter = oleDbCommand.Parameters.Add(new OleDbParameter("@addnote", System.Data.OleDb.OleDbType.LongVarWChar));
						oleDbParameter.Value = this.RichTextBox16.Text;

						// In embedded mode the image is re-encoded in its own RawFormat into
						// memory and stored as binary, with inoutpic set to 1. In linked mode,
						// below, both columns are NULL.
						if (this.RadioButton31.Checked)
						{
							// Use a MemoryStream to hold the picture in memory 
							MemoryStream memoryStream = new MemoryStream();
							// The using block disposes the Image right after saving, so the source
							// file is not left open.
							using (Image image = Image.FromFile((this.filePath + this.fileName).Replace('\\', System.IO.Path.DirectorySeparatorChar))) image.Save(memoryStream, image.RawFormat);
							byte[] buffer = memoryStream.ToArray();
							memoryStream.Close();
							memoryStream = null;

							// Fill the parameters for the new file 
							oleDbParameter = oleDbCommand.Parameters.Add(new OleDbParameter("@inoutpic", System.Data.OleDb.OleDbType.Double));
							oleDbParameter.Value = 1;

							oleDbParameter = oleDbCommand.Parameters.Add(new OleDbParameter("@Picture", System.Data.OleDb.OleDbType.LongVarBinary));
							oleDbParameter.Value = buffer;
						}
						if (this.RadioButton32.Checked)
						{
							oleDbParameter = oleDbCommand.Parameters.Add(new OleDbParameter("@inoutpic", System.Data.OleDb.OleDbType.Double));
							oleDbParameter.Value = DBNull.Value;

							oleDbParameter = oleDbCommand.Parameters.Add(new OleDbParameter("@Picture", System.Data.OleDb.OleDbType.LongVarBinary));
							oleDbParameter.Value = DBNull.Value;
						}
						oleDbParameter = oleDbCommand.Parameters.Add(new OleDbParameter("@refer17", System.Data.OleDb.OleDbType.WChar));
						oleDbParameter.Value = this.TextBox18.Text;

						oleDbParameter = oleDbCommand.Parameters.Add(new OleDbParameter("@justnow", System.Data.OleDb.OleDbType.Date));
						oleDbParameter.Value = DateAndTime.Now;

						oleDbParameter = oleDbCommand.Parameters.Add(new OleDbParameter("@justmod", System.Data.OleDb.OleDbType.Date));
						oleDbParameter.Value = DateAndTime.Now;

						oleDbParameter = oleDbCommand.Parameters.Add(new OleDbParameter("@milsec", System.Data.OleDb.OleDbType.WChar));
						oleDbParameter.Value = DBNull.Value;
						oleDbParameter = null;

						// The row is written before the files are placed. If placement fails, the
						// rollback can still discard the row.
						oleDbCommand.ExecuteNonQuery();
						oleDbCommand.Dispose();

						try
						{
							if (this.RadioButton32.Checked)
							{
								// In linked mode, a file of the same name already in the DBdataDir
								// folder aborts the whole insert instead of being overwritten.
								if (File.Exists(Module1.DBdataDir + this.fileName))
								{
									this.StatusBar1.Panels[0].Text = "Selected file picture is present in DATA folder. Insert not completed.";
									transaction.Rollback();
									Module1.myConnection.Close();
									return;
								}
								else
								{
									// RadioButton36 and RadioButton35 call PlaceFile with true and
									// false respectively. Placement is skipped when the source
									// folder is already the target folder, and the movie file
									// follows the picture.
									if (this.RadioButton36.Checked & Operators.CompareString(this.filePath, Module1.DBdataDir, false) != 0)
									{
										PlaceFile(placedFiles, this.filePath + this.fileName, Module1.DBdataDir + this.fileName, true);
										if (!Operators.CompareString(this.file_movie, "", false).Equals(0))
										{
											PlaceFile(placedFiles, this.filePath + this.file_movie, Module1.DBdataDir + this.file_movie, true);
										}
									}
									if (this.RadioButton35.Checked & Operators.CompareString(this.filePath, Module1.DBdir + "data\\", false) != 0)
									{
										PlaceFile(placedFiles, this.filePath + this.fileName, Module1.DBdataDir + this.fileName, false);
										if (!Operators.CompareString(this.file_movie, "", false).Equals(0))
										{
											PlaceFile(placedFiles, this.filePath + this.file_movie, Module1.DBdataDir + this.file_movie, false);
										}
									}
								}
							}
							if (this.RadioButton31.Checked)
							{
								// In embedded mode, a same-named file in DBdir blocks the insert
								// only when the source is neither DBdir nor DBdataDir itself.
								if (File.Exists(Module1.DBdir + this.fileName) & Operators.CompareString(this.filePath, Module1.DBdir, false) != 0 & Operators.CompareString(this.filePath, Module1.DBdataDir, false) != 0)
								{
									this.StatusBar1.Panels[0].Text = "Selected file picture is present in DATABASE folder. Insert not completed.";
									transaction.Rollback();
									Module1.myConnection.Close();
									return;
								}
								else
								{
									if (this.RadioButton36.Checked & Operators.CompareString(this.filePath, Module1.DBdir + "data\\", false) != 0)
									{
										PlaceFile(placedFiles, this.filePath + this.fileName, Module1.DBdir + this.fileName, true);
										if (!Operators.CompareString(this.file_movie, "", false).Equals(0))
										{
											PlaceFile(placedFiles, this.filePath + this.file_movie, Module1.DBdir + this.file_movie, true);
										}
									}
									if (this.RadioButton35.Checked & Operators.CompareString(this.filePath, Module1.DBdir, false) != 0)
									{
										PlaceFile(placedFiles, this.filePath + this.fileName, Module1.DBdir + this.fileName, false);
										if (!Operators.CompareString(this.file_movie, "", false).Equals(0))
										{
											PlaceFile(placedFiles, this.filePath + this.file_movie, Module1.DBdir + this.file_movie, false);
										}
									}
								}
							}
						}
						catch (Exception fileEx)
						{
							// Any exception while placing files rolls back the row, and
							// PutBackFiles then gets every entry added so far.
							ProjectData.SetProjectError(fileEx);
							this.StatusBar1.Panels[0].Text = "Selected file picture is under insert or is not present in current folder. Insert not completed.";
							transaction.Rollback();
							Module1.myConnection.Close();
							PutBackFiles(placedFiles);
							ProjectData.ClearProjectError();
							return;
						}
						// Fine insert del file nel Database 
						// Salva (commit) le modifiche
						transaction.Commit();
						// The connection is closed after commit. transaction is set to null next,
						// and the finally block's Close runs again harmlessly.
						Module1.myConnection.Close();
						transaction = null;
					}
					catch (OleDbException sqlEx)
					{
						ProjectData.SetProjectError(sqlEx);
						// PutBackFiles runs before the message box, so the files are handled even
						// while the dialog waits.
						PutBackFiles(placedFiles);
						MessageBox.Show(sqlEx.ToString(), "SQL Exception Error!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
						transaction.Rollback();
						Module1.myConnection.Close();
						ProjectData.ClearProjectError();
						return;
					}
					catch (Exception insertEx)
					{
						ProjectData.SetProjectError(insertEx);
						PutBackFiles(placedFiles);
						try
						{
							// A rollback that itself fails with an OleDbException goes to the
							// nested handler.
							transaction.Rollback();
							MessageBox.Show("Rollack2!" + insertEx.Message.ToString() + insertEx.Source.ToString() + insertEx.ToString());
							Module1.myConnection.Close();
							ProjectData.ClearProjectError();
							return;
						}
						catch (OleDbException rollbackEx)
						{
							ProjectData.SetProjectError(rollbackEx);
							// A non-null Connection means the transaction is still attached, so
							// the code reports the rollback failure and tries Rollback once more.
							if (transaction.Connection != null)
							{
								MessageBox.Show(string.Concat(new string[]
																{
																	"An exception of type ",
																	rollbackEx.GetType().ToString(),
																	" was encountered while attempting to roll back the transaction."
																}));
								MessageBox.Show(rollbackEx.ToString(), "SQL Exception Error!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
								transaction.Rollback();
								Module1.myConnection.Close();
								ProjectData.ClearProjectError();
								return;
							}
							MessageBox.Show(insertEx.ToString(), "SQL Exception Error!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
							Module1.myConnection.Close();
							ProjectData.ClearProjectError();
							return;
						}
					}
				}
				else
				{
					// alreadyLoaded is always true in this branch, so the "already loaded" text is
					// the one shown.
					StatusBar1.Panels[0].Text = Conversions.ToString(Interaction.IIf(alreadyLoaded, "Picture is already loaded.", "Picture loaded."));
					Module1.myConnection.Close();
					return;
				}
				// The input fields are cleared only after a committed insert, so a failed attempt
				// keeps what the user typed.
				this.Label50.Text = "";
				this.Label49.Text = "";
	            this.RichTextBox15.Clear();
	            this.RichTextBox16.Clear();
	            this.TextBox18.Clear();

				// Aggiorna il database
				this.refresh_database();

				//Aggiorna la view Tree
				//Aggiornamento dell'expand di tvwRoot (area immagini)
				this.tvwRoot.SelectedNode.Collapse();
				// The tree node is collapsed and expanded again so that the new picture appears
				// under it.
				this.tvwRoot.SelectedNode.Expand();
				// The picture and page numbers in this message are the values computed above, for
				// example "Pic# 15 at the pag# 4."
				this.StatusBar1.Panels[0].Text = "Pic# " + Conversions.ToString(Math.Abs(pictureNumber)) + " at the pag# " + Conversions.ToString(Math.Abs(pageNumber)) + ". " + this.fileName + " saved to the database.";
				// After a successful save both toolbars are disabled until show_picture enables
				// them again for the next picture.
				this.ToolBar22.Enabled = false;
				this.ToolBar19.Enabled = false;
				Module1.myConnection.Close();
				this.StatusBar1.Panels[1].Text = "Ready.";
			}
			finally
			{
				// Close runs on every exit, including the early returns, and calling it on a
				// connection that is already closed does no harm.
				Module1.myConnection.Close();
			}
		}
		/// <summary>
		/// MenuItem23, MenuItem24 and MenuItem25 act as one exclusive group: clicking an unchecked
		/// item checks it and unchecks the other two, and clicking the checked item does nothing.
		/// </summary>
		private void MenuItem23_Click(object sender, EventArgs e)
		{
			if (!this.MenuItem23.Checked)
			{
				this.MenuItem23.Checked = true;
				this.MenuItem24.Checked = false;
				this.MenuItem25.Checked = false;
			}
		}
		private void MenuItem24_Click(object sender, EventArgs e)
		{
			if (!this.MenuItem24.Checked)
			{
				this.MenuItem23.Checked = false;
				this.MenuItem24.Checked = true;
				this.MenuItem25.Checked = false;
			}
		}
		private void MenuItem25_Click(object sender, EventArgs e)
		{
			if (!this.MenuItem25.Checked)
			{
				this.MenuItem23.Checked = false;
				this.MenuItem24.Checked = false;
				this.MenuItem25.Checked = true;
			}
		}
		private void MenuItem18_Click(object sender, EventArgs e)
		{
			// A fresh AppSettings is built from mstrCFGFile each time, and each Update call stores
			// one key with the menu's checked state as "True" or "False".
			this.mcustAppSettings = new Form1.AppSettings(this.mstrCFGFile, true);
			this.mcustAppSet = new Form1.AppSetting("TQ7", this.MenuItem7.Checked.ToString());
			this.mcustAppSettings.Update(this.mcustAppSet);
			this.mcustAppSet = new Form1.AppSetting("TQ8", this.MenuItem8.Checked.ToString());
			this.mcustAppSettings.Update(this.mcustAppSet);
			this.mcustAppSet = new Form1.AppSetting("TQ9", this.MenuItem9.Checked.ToString());
			this.mcustAppSettings.Update(this.mcustAppSet);
			this.mcustAppSet = new Form1.AppSetting("TQ10", this.MenuItem10.Checked.ToString());
			this.mcustAppSettings.Update(this.mcustAppSet);
			this.mcustAppSet = new Form1.AppSetting("TQ11", this.MenuItem11.Checked.ToString());
			this.mcustAppSettings.Update(this.mcustAppSet);
			// Not every key follows its menu number: TQ12 stores MenuItem31 and TQ18 stores
			// MenuItem30, and MenuItem12_Click reads them back with the same mapping.
			this.mcustAppSet = new Form1.AppSetting("TQ12", this.MenuItem31.Checked.ToString());
			this.mcustAppSettings.Update(this.mcustAppSet);
			this.mcustAppSet = new Form1.AppSetting("DS23", this.MenuItem23.Checked.ToString());
			this.mcustAppSettings.Update(this.mcustAppSet);
			this.mcustAppSet = new Form1.AppSetting("DS24", this.MenuItem24.Checked.ToString());
			this.mcustAppSettings.Update(this.mcustAppSet);
			this.mcustAppSet = new Form1.AppSetting("DS25", this.MenuItem25.Checked.ToString());
			this.mcustAppSettings.Update(this.mcustAppSet);
			this.mcustAppSet = new Form1.AppSetting("TQ13", this.MenuItem13.Checked.ToString());
			this.mcustAppSettings.Update(this.mcustAppSet);
			this.mcustAppSet = new Form1.AppSetting("TQ14", this.MenuItem14.Checked.ToString());
			this.mcustAppSettings.Update(this.mcustAppSet);
			this.mcustAppSet = new Form1.AppSetting("TQ15", this.MenuItem15.Checked.ToString());
			this.mcustAppSettings.Update(this.mcustAppSet);
			this.mcustAppSet = new Form1.AppSetting("TQ16", this.MenuItem16.Checked.ToString());
			this.mcustAppSettings.Update(this.mcustAppSet);
			this.mcustAppSet = new Form1.AppSetting("TQ17", this.MenuItem17.Checked.ToString());
			this.mcustAppSettings.Update(this.mcustAppSet);
			this.mcustAppSet = new Form1.AppSetting("TQ18", this.MenuItem30.Checked.ToString());
			this.mcustAppSettings.Update(this.mcustAppSet);
			if (this.mcustAppSettings != null)
			{
				try
				{
					// An error from Save is shown in a message box and leaves the menu states
					// unchanged.
					this.mcustAppSettings.Save();
					this.StatusBar1.Panels[0].Text = "Configuration file saved.." + this.mstrCFGFile;
				}
				catch (Exception ex)
				{
					ProjectData.SetProjectError(ex);
					MessageBox.Show(ex.Message, ex.Source, MessageBoxButtons.OK, MessageBoxIcon.Hand);
					ProjectData.ClearProjectError();
				}
			}
		}
		private void MenuItem12_Click(object sender, EventArgs e)
		{
			try
			{
				if (this.mcustAppSettings != null)
				{
					// The earlier settings object is disposed before the file is read again.
					this.mcustAppSettings.Dispose();
				}
				this.mcustAppSettings = new Form1.AppSettings(this.mstrCFGFile, true);

				// Each value goes through Conversions.ToBoolean. If any key fails to read or
				// parse, the catch stops the load at that key, and the items already assigned keep
				// their new values.
				this.MenuItem7.Checked = Conversions.ToBoolean(this.mcustAppSettings.Item("TQ7").Value.ToString());
				this.MenuItem8.Checked = Conversions.ToBoolean(this.mcustAppSettings.Item("TQ8").Value.ToString());
				this.MenuItem9.Checked = Conversions.ToBoolean(this.mcustAppSettings.Item("TQ9").Value.ToString());
				this.MenuItem10.Checked = Conversions.ToBoolean(this.mcustAppSettings.Item("TQ10").Value.ToString());
				this.MenuItem11.Checked = Conversions.ToBoolean(this.mcustAppSettings.Item("TQ11").Value.ToString());
				this.MenuItem31.Checked = Conversions.ToBoolean(this.mcustAppSettings.Item("TQ12").Value.ToString());
				this.MenuItem23.Checked = Conversions.ToBoolean(this.mcustAppSettings.Item("DS23").Value.ToString());
				this.MenuItem24.Checked = Conversions.ToBoolean(this.mcustAppSettings.Item("DS24").Value.ToString());
				this.MenuItem25.Checked = Conversions.ToBoolean(this.mcustAppSettings.Item("DS25").Value.ToString());
				this.MenuItem13.Checked = Conversions.ToBoolean(this.mcustAppSettings.Item("TQ13").Value.ToString());
				this.MenuItem14.Checked = Conversions.ToBoolean(this.mcustAppSettings.Item("TQ14").Value.ToString());
				this.MenuItem15.Checked = Conversions.ToBoolean(this.mcustAppSettings.Item("TQ15").Value.ToString());
				this.MenuItem16.Checked = Conversions.ToBoolean(this.mcustAppSettings.Item("TQ16").Value.ToString());
				this.MenuItem17.Checked = Conversions.ToBoolean(this.mcustAppSettings.Item("TQ17").Value.ToString());
				this.MenuItem30.Checked = Conversions.ToBoolean(this.mcustAppSettings.Item("TQ18").Value.ToString());
				this.StatusBar1.Panels[0].Text = "Applicaton Settings have been loaded." + this.mstrCFGFile;
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				MessageBox.Show(ex.Message, ex.Source, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				ProjectData.ClearProjectError();
			}
		}
	}
}
