/*
 * Loads the picture files listed in TreeView1 from the folder filePath into albumtable, numbering
 * each after the last stored picture and filling pages six pictures at a time. Load_Pictures first
 * checks the selected options and the source folder, then checks name lengths in both tree views,
 * reads the last picture and page numbers, and inserts every row inside one transaction that
 * starts by setting the serialize row and ends by clearing it. A picture may take a companion file
 * with the same base name, stored as its movie name or read as text into the note, additional note
 * or reference field. Every file copied or moved into the database folders is recorded by
 * PlaceFile, so that PutBackFiles can undo those file operations whenever the rows are rolled
 * back.
 */
using System;
using System.Drawing;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace WindowsApplication1
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		
		/// <summary>
		/// Runs on the UI thread and keeps it responsive with Application.DoEvents. It returns
		/// early with a status message when any check fails, and the inserted rows only become
		/// permanent if the commit at the end is reached.
		/// </summary>
		private void Load_Pictures()
		{
			StreamWriter logWriter;
			int pageNumber = 0;
			int pictureNumber = 0;
			int picturesOnPage = 0;
			System.Data.OleDb.OleDbCommand command = new System.Data.OleDb.OleDbCommand();
			// hasErrors marks only the current file as skipped; errorsFound remembers that any
			// file was skipped, for the final summary.
			bool hasErrors = false;
			bool errorsFound = false;
			if (Module1.NodeCount(TreeView1) == 0) {
				StatusBar1.Panels[0].Text = "No pictures to load.";
				return;
			}
			FileSystem.ChDir(filePath);
			// With RadioButton15 set, the source may be neither the database directory nor its
			// DATA folder. CompareString with false compares exactly, so the DATA path matches
			// only when filePath is in lower case.
			if (RadioButton15.Checked &
				(Operators.CompareString(filePath, Module1.DBdir, false) == 0 |
				 Operators.CompareString(filePath, Strings.LCase(Module1.DBdir + "data\\"), false) == 0)) {
				Interaction.MsgBox("Do not use the database directory when load TXT or RTF content in the note fields. Use a temp directory instead.", MsgBoxStyle.OkOnly, "WARNING");
				return;
			}
			// RadioButton13 copies and RadioButton14 moves the files into DBdir + "data\", so that
			// folder must already exist.
			if ((RadioButton13.Checked | RadioButton14.Checked) & !System.IO.Directory.Exists(Module1.DBdir + "data")) {
				Interaction.MsgBox("DATA directory not exist.", MsgBoxStyle.OkOnly, "Error");
				return;
			}
			// Both sides are lowercased here, so this check matches the DATA folder whatever the
			// case of filePath.
			if (Operators.CompareString(Strings.LCase(Module1.DBdir + "data\\"), Strings.LCase(filePath), false) == 0) {
				StatusBar1.Panels[0].Text = "Do not load in the database DATA folder.";
				return;
			}
			StatusBar1.Panels[0].Text = "File length verification, phase 1/2 started, please wait...";
			Application.DoEvents();
			ProgressBar1.Visible = true;
			ProgressBar1.Minimum = 0;
			ProgressBar1.Maximum = Module1.NodeCount(TreeView1);
			ProgressBar1.Value = 0;
			if (!(Module1.NodeCount(TreeView1) == 0) & !(Module1.NodeCount(TreeView2) == 0))
				ProgressBar1.Maximum = Module1.NodeCount(TreeView1) + Module1.NodeCount(TreeView2);
			else if (!(Module1.NodeCount(TreeView1) == 0) & Module1.NodeCount(TreeView2) == 0)
				ProgressBar1.Maximum = Module1.NodeCount(TreeView1);
			else if (Module1.NodeCount(TreeView1) == 0 & !(Module1.NodeCount(TreeView2) == 0))
				ProgressBar1.Maximum = Module1.NodeCount(TreeView2);
			// Each check loop below sets the bar to its own tree's node count before stepping
			// through it.
			ProgressBar1.Minimum = 0;
			ProgressBar1.Maximum = Module1.NodeCount(TreeView1);
			ProgressBar1.Value = 0;
			string logFile = null;
			long processed = default, loaded = 0;
			System.Data.OleDb.OleDbCommand sqlCommand = null;
			string foundFile = null;
			System.Data.OleDb.OleDbTransaction transaction = null;
			// Phase one only checks that each full path fits the 255 characters of the picfile
			// parameter, and lets a stop request (Module1.WrkPrg set while DoEvents runs) end the
			// load and reset the flag.
			foreach (TreeNode node in TreeView1.Nodes) {
				if (Strings.Len(node.FullPath) > 255) {
					StatusBar1.Panels[1].Text = "The picture file name: " + node.FullPath.ToString() + ", is " + Conversion.Str(Strings.Len(node.FullPath)) + " bytes, picture file name cannot exceed 255 bytes.";
					return;
				}
				ProgressBar1.Value += 1;
				if (Module1.WrkPrg) {
					Module1.WrkPrg = false;
					StatusBar1.Panels[0].Text = "File loading stopped.";
					ProgressBar1.Value = 0;
					return;
				}
				Application.DoEvents();
			}
			ProgressBar1.Minimum = 0;
			ProgressBar1.Maximum = Module1.NodeCount(TreeView2);
			ProgressBar1.Value = 0;
			foreach (TreeNode node in TreeView2.Nodes) {
				if (Strings.Len(node.FullPath) > 255) {
					StatusBar1.Panels[0].Text = "The movie file name: " + node.FullPath + ", is " + Math.Abs(Strings.Len(node.FullPath)) + " bytes, movie file name cannot exceed 255 bytes.";
					return;
				}
				ProgressBar1.Value += 1;
				Application.DoEvents();
				if (Module1.WrkPrg) {
					Module1.WrkPrg = false;
					StatusBar1.Panels[0].Text = "File loading stopped.";
					ProgressBar1.Value = 0;
					return;
				}
				Application.DoEvents();
			}
			StatusBar1.Panels[0].Text = "File length verification phase 1/2 passed. Starting phase 2/2, loading " + Conversion.Str(Module1.NodeCount(TreeView1)) + " files, please wait...";
			Application.DoEvents();
			System.Data.OleDb.OleDbDataReader reader;
			// The connection is opened and closed around each query; the finally block closes it
			// even when a query throws.
			Module1.myConnection.Open();
			try {
				command = new System.Data.OleDb.OleDbCommand("select max(numpic), max(numpage) from albumtable", Module1.myConnection);
				reader = command.ExecuteReader();
				if (reader.HasRows) {
					reader.Read();
					// Max over an empty table still returns one row of nulls, so the start becomes
					// picture 0 on page 1, and the first insert then becomes picture 1 on page 1.
					if (!Information.IsDBNull(reader[0])) {
						pictureNumber = Conversions.ToInteger(reader[0]);
						pageNumber = Conversions.ToInteger(reader[1]);
					} else {
						pictureNumber = 0;
						pageNumber = 1;
					}
				}
				reader.Close();
				reader = null;
				command.Dispose();
				Module1.myConnection.Close();

				// The last page's row count decides the next slot. For example, with max numpic 14
				// and max numpage 3, where page 3 holds 2 rows, the next picture becomes number 15
				// in slot 3 of page 3.
				if (pictureNumber != 0)
				{
					Module1.myConnection.Open();
					command = Module1.myConnection.CreateCommand();
					command.Connection = Module1.myConnection;
					command.CommandText = "select count(numpic) from albumtable where numpage=" + Conversion.Str(pageNumber);
					command.CommandTimeout = 30;
					System.Data.OleDb.OleDbDataReader countReader = command.ExecuteReader();
					if (countReader.HasRows) {
						countReader.Read();
						if (!Information.IsDBNull(countReader[0])) {
							picturesOnPage = Conversions.ToInteger(countReader[0]);
						}
					}
					countReader.Close();
					countReader = null;
					command.Dispose();
					Module1.myConnection.Close();
				} else {
					picturesOnPage = 0;
				}
			} finally {
				Module1.myConnection.Close();
			}

			// Skipped files, such as duplicates or formats rejected for storage in the database,
			// are appended to this log with a timestamp.
			logFile = Module1.DBdir + "\\Album load errors.log";
			ProgressBar1.Minimum = 0;
			ProgressBar1.Value = 0;
			ProgressBar1.Maximum = Module1.NodeCount(TreeView1);
			loaded = 0;
			Module1.myConnection.Open();
			// All inserts share this transaction; placedFiles records each file operation so that
			// it can be reversed if the transaction does not commit.
			transaction = Module1.myConnection.BeginTransaction();
			System.Collections.Generic.List<string[]> placedFiles = new System.Collections.Generic.List<string[]>();
            
			try {
				sqlCommand = Module1.myConnection.CreateCommand();
				sqlCommand.Connection = Module1.myConnection;
				sqlCommand.Transaction = transaction;
				// Setting numser inside the transaction marks the load as in progress; it is set
				// back to null just before the commit. An OleDbException here is reported as a
				// concurrent update and ends the load, while any other exception is ignored.
				sqlCommand.CommandText = "UPDATE [serialtable] SET [numser]=1 WHERE [serialize]='serialize'";
				sqlCommand.CommandTimeout = 30;
				sqlCommand.ExecuteNonQuery();
			} catch (System.Data.OleDb.OleDbException) {
				StatusBar1.Panels[0].Text = "Database is under update. Try again later..." + DateTime.Now.ToLongDateString() + ", " + DateTime.Now.ToLongTimeString();
				Module1.myConnection.Close();
				return;
			} catch (Exception) {
			}
			sqlCommand = null;
			try {
				processed = 0;
				// processed counts every node, whether it is inserted or skipped; loaded counts
				// only the rows that are inserted.
				foreach (TreeNode node in TreeView1.Nodes) {
					fileName = node.FullPath;
					sqlCommand = Module1.myConnection.CreateCommand();
					sqlCommand.Connection = Module1.myConnection;
					sqlCommand.Transaction = transaction;
					sqlCommand.CommandText = "select picfile from albumtable where picfile=?";
					sqlCommand.CommandTimeout = 30;
					// OleDb binds parameters by position, so this single parameter fills the ?
					// placeholder.
					sqlCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter("@picfile", System.Data.OleDb.OleDbType.VarWChar, 255)).Value = fileName;
					reader = sqlCommand.ExecuteReader();
					// A picfile that is already stored is not inserted again: the name is logged
					// and the node is skipped.
					if (reader.HasRows) {
						hasErrors = true;
						errorsFound = true;
						logWriter = null;
						try {
							logWriter = System.IO.File.AppendText(logFile);
							logWriter.Write(DateTime.Now.ToLongDateString() + " " + DateTime.Now.ToLongTimeString() + " - File name: " + fileName + "\r\n");
							logWriter.Flush();
						} catch (Exception ex) {
							StatusBar1.Panels[0].Text = "File created." + "Exception: " + ex.Message;
						} finally {
							if (logWriter != null)
								logWriter.Close();
						}
					} else {
						hasErrors = false;
					}
					reader.Close();
					reader = null;
					sqlCommand.Dispose();
					if (!hasErrors) {
						movie_max_files = Module1.NodeCount(TreeView2);
						file_movie = "";
						string note = "";
						string additionalNote = "";
						string reference = "";
                    
						// Search for any file with extension different from graphic formats and with the same name as the current directory file:
						string[] arrFiles = System.IO.Directory.GetFiles(filePath, System.IO.Path.GetFileNameWithoutExtension(fileName) + ".*");
						for (int cnt = 0; cnt < arrFiles.Length; cnt++) {
							foundFile = arrFiles[cnt];
							// A candidate must have an extension that is not a substring of the
							// graphic list (".txt" passes, ".jpg" does not), and the same base
							// name as the picture, compared in lower case. The first candidate
							// sets file_movie.
							if (Strings.InStr(".gif .bmp .jpg .png .tif .emf .wmf .rle .ico .tiff .jpeg .exif", Strings.LCase(System.IO.Path.GetExtension(foundFile)), CompareMethod.Binary) == 0 & !(Strings.Len(System.IO.Path.GetExtension(foundFile)) == 0) && Operators.CompareString(Strings.LCase(System.IO.Path.GetFileNameWithoutExtension(fileName)), Strings.LCase(System.IO.Path.GetFileNameWithoutExtension(foundFile)), false) == 0) {
								file_movie = System.IO.Path.GetFileName(foundFile);
								// -1 & n equals n and 0 & n equals 0, so the loop stops here
								// unless RadioButton17 is checked and the extension contains
								// ".txt". For example, a checked option with ".avi" gives -1 & 0 =
								// 0 and breaks, while ".txt" gives -1 & 1 = 1 and goes on to read
								// the text.
								if ((-(RadioButton17.Checked ? 1 : 0) & Strings.InStr(Strings.LCase(System.IO.Path.GetExtension(foundFile)), ".txt", CompareMethod.Binary)) == 0)
									break;
								if (RadioButton19.Checked) {
									// Insert in the note field the content of any found file in the current directory.
									// It must have the same name of the current file with extension different from graphic formats.
									note = Strings.Format(DateTime.Now, "Long Date") + ", " + Strings.Format(DateTime.Now, "Long Time") + "\r" + System.IO.Path.GetFileNameWithoutExtension(fileName) + "\r";
									string noteLine = "";
									System.IO.StreamReader noteReader = System.IO.File.OpenText(filePath + file_movie);
									noteLine = noteReader.ReadLine();
									while ((noteLine != null)) {
										note = note + noteLine;
										note = note + "\r\n";
										noteLine = noteReader.ReadLine();
									}
									noteReader.Close();
								}
								if (RadioButton20.Checked) {
									// Insert in the additional note field the content of any file found in the current directory.
									// It must have the same name of the current file with extension different from graphic formats.
									additionalNote = "";
									string additionalLine = "";
									System.IO.StreamReader additionalReader = System.IO.File.OpenText(filePath + file_movie);
									additionalLine = additionalReader.ReadLine();
									while ((additionalLine != null)) {
										additionalNote = additionalNote + additionalLine;
										additionalNote = additionalNote + "\r\n";
										additionalLine = additionalReader.ReadLine();
									}
									additionalReader.Close();
								}
								// The reference text is read only with RadioButton21; either way
								// the search ends at the first matching file.
								if (!RadioButton21.Checked)
									break;
								reference = "";
								string referenceLine = "";
								System.IO.StreamReader referenceReader = System.IO.File.OpenText(filePath + file_movie);
								referenceLine = referenceReader.ReadLine();
								while ((referenceLine != null)) {
									reference = reference + referenceLine;
									reference = reference + "\r\n";
									referenceLine = referenceReader.ReadLine();
								}
								referenceReader.Close();
								break;
							}
						}
						sqlCommand = Module1.myConnection.CreateCommand();
						sqlCommand.Connection = Module1.myConnection;
						sqlCommand.Transaction = transaction;
						// The @ names are bound by position, so the Parameters.Add calls below
						// must keep the same order as the VALUES list.
						sqlCommand.CommandText = "INSERT INTO albumtable (numpic, numpage, picfile, movfile, dbpic, inoutpic, notes17, addnote, refer17, operdata, opermodif, opermilsec ) VALUES (@numpic, @numpage, @picfile, @movfile, @dbpic, @inoutpic, @notes17, @addnote, @refer17, @justnow, @justmod, @milsec)";
						sqlCommand.CommandTimeout = 30;
						loaded += 1;
						// Pages hold six pictures: after slot 6, the next picture opens a new page
						// at slot 1. For example, page 3 slot 6 is followed by page 4 slot 1.
						if (picturesOnPage == 6) {
							pageNumber += 1;
							picturesOnPage = 1;
						} else {
							picturesOnPage += 1;
						}
						pictureNumber += 1;
						sqlCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter("@numpic", System.Data.OleDb.OleDbType.Integer)).Value = pictureNumber;
						sqlCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter("@numpage", System.Data.OleDb.OleDbType.Integer)).Value = pageNumber;
						sqlCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter("@picfile", System.Data.OleDb.OleDbType.WChar, 255)).Value = fileName;
						// With RadioButton17, a text companion has already been read into the
						// fields, so it is not stored as movfile; an empty file_movie is always
						// stored as DBNull.
						if (RadioButton17.Checked) {
							if (Strings.InStr(Strings.LCase(System.IO.Path.GetExtension(file_movie)), ".txt", CompareMethod.Binary) != 0) {
								sqlCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter("@movfile", System.Data.OleDb.OleDbType.WChar, 255)).Value = DBNull.Value;
							} else {
								sqlCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter("@movfile", System.Data.OleDb.OleDbType.WChar, 255)).Value = RuntimeHelpers.GetObjectValue(Interaction.IIf(Operators.CompareString(file_movie, "", false) == 0, DBNull.Value, file_movie));
							}
						} else {
							sqlCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter("@movfile", System.Data.OleDb.OleDbType.WChar, 255)).Value = RuntimeHelpers.GetObjectValue(Interaction.IIf(Operators.CompareString(file_movie, "", false) == 0, DBNull.Value, file_movie));
						}
						if (!RadioButton15.Checked) {
							sqlCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter("@dbpic", System.Data.OleDb.OleDbType.LongVarBinary)).Value = DBNull.Value;
							sqlCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter("@inoutpic", System.Data.OleDb.OleDbType.Integer)).Value = DBNull.Value;
						} else {
							// When pictures are stored in the database, formats in this list are
							// logged and skipped before any parameters or files are handled for
							// them.
							if (!(Strings.InStr(".png .tif .rle .wmf .ico .emf .exif", Strings.LCase(System.IO.Path.GetExtension(node.FullPath)), CompareMethod.Binary) == 0) & RadioButton15.Checked) {
								logWriter = null;
								hasErrors = true;
								errorsFound = true;
								try {
									logWriter = System.IO.File.AppendText(logFile);
									logWriter.Write(DateTime.Now.ToLongTimeString() + " - File name: " + fileName + "\r\n");
									logWriter.Flush();
								} catch (Exception logEx) {
									StatusBar1.Panels[0].Text = "File created." + "Exception: " + logEx.Message;
								} finally {
									if (logWriter != null)
										logWriter.Close();
								}
								// Not loaded: its number and its place on the page go to the next picture.
								loaded -= 1;
								pictureNumber -= 1;
								picturesOnPage -= 1;
								// processed is increased here because continue skips the increment
								// at the end of the loop.
								processed += 1;
								continue;
							} else {
								var pictureStream = new System.IO.MemoryStream();
								var pictureBox = new PictureBox();
								// The image is re-encoded in its own RawFormat, and the resulting
								// bytes become the dbpic blob, with inoutpic set to 1.
								pictureBox.Image = Image.FromFile((filePath + fileName).Replace('\\', System.IO.Path.DirectorySeparatorChar));
								pictureBox.Image.Save(pictureStream, pictureBox.Image.RawFormat);
								byte[] pictureBytes = pictureStream.ToArray();
								pictureStream.Close();
								sqlCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter("@dbpic", System.Data.OleDb.OleDbType.LongVarBinary)).Value = pictureBytes;
								sqlCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter("@inoutpic", System.Data.OleDb.OleDbType.Integer)).Value = 1;
                        
								pictureBox.Image.Dispose();
								pictureBox.Image = null;
								pictureBox.Refresh();
								// A stored picture's note is its file name, which replaces any
								// text read from a companion file.
								note = fileName;
							}
						}
						// An empty note falls back to the date, the time and the base name,
						// without the trailing line break used when text is read.
						sqlCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter("@notes17", System.Data.OleDb.OleDbType.LongVarWChar)).Value = RuntimeHelpers.GetObjectValue(Interaction.IIf(Operators.CompareString(note, "", false) == 0, Strings.Format(DateTime.Now, "Long Date") + ", " + Strings.Format(DateTime.Now, "Long Time") + "\r" + System.IO.Path.GetFileNameWithoutExtension(fileName), note));
						sqlCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter("@addnote", System.Data.OleDb.OleDbType.LongVarWChar)).Value = additionalNote;
						// When no reference text was read, the current text of ComboBox2 is used.
						if (Operators.CompareString(reference, "", false) == 0) {
							// Search reference in the string groups of comboboxes to send to record.
							reference = ComboBox2.Text;
						}
						sqlCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter("@refer17", System.Data.OleDb.OleDbType.WChar)).Value = reference;
						sqlCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter("@justnow", System.Data.OleDb.OleDbType.Date)).Value = DateTime.Now;
						sqlCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter("@justmod", System.Data.OleDb.OleDbType.Date)).Value = DateTime.Now;
						sqlCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter("@milsec", System.Data.OleDb.OleDbType.WChar)).Value = DBNull.Value;
						// A name that already exists in DATA aborts the whole batch: earlier rows
						// are rolled back and earlier file operations are undone.
						if (System.IO.File.Exists(Module1.DBdir + "data\\" + fileName)) {
							StatusBar1.Panels[0].Text = "File picture is present in DATA folder. Insert not completed.";
							transaction.Rollback();
							Module1.myConnection.Close();
							PutBackFiles(placedFiles);
							return;
						}
						if (RadioButton13.Checked) {
							// Files are placed before the row is inserted; if the copy, the move
							// or the insert throws, the outer catch puts back everything recorded
							// so far.
							PlaceFile(placedFiles, filePath + fileName, Module1.DBdir + "data\\" + fileName, false);
							// A non-text companion goes to DATA; with RadioButton17, a text
							// companion goes to the database directory itself; without
							// RadioButton17, any companion goes to DATA.
							if (!(Operators.CompareString(file_movie, "", false) == 0) & RadioButton17.Checked &
								Strings.InStr(Strings.LCase(System.IO.Path.GetExtension(file_movie)), "txt", CompareMethod.Binary) == 0) {
								PlaceFile(placedFiles, filePath + file_movie, Module1.DBdir + "data\\" + file_movie, false);
							} else if (!(Operators.CompareString(file_movie, "", false) == 0) & RadioButton17.Checked & !(Strings.InStr(Strings.LCase(System.IO.Path.GetExtension(file_movie)), "txt", CompareMethod.Binary) == 0)) {
								PlaceFile(placedFiles, filePath + file_movie, Module1.DBdir + file_movie, false);
							} else if (!(Operators.CompareString(file_movie, "", false) == 0) & !RadioButton17.Checked) {
								PlaceFile(placedFiles, filePath + file_movie, Module1.DBdir + "data\\" + file_movie, false);
							}
						}
						if (RadioButton14.Checked) {
							PlaceFile(placedFiles, filePath + fileName, Module1.DBdir + "data\\" + fileName, true);
							if (!(Operators.CompareString(file_movie, "", false) == 0) & RadioButton17.Checked &
								Strings.InStr(Strings.LCase(System.IO.Path.GetExtension(file_movie)), "txt", CompareMethod.Binary) == 0) {
								PlaceFile(placedFiles, filePath + file_movie, Module1.DBdir + "data\\" + file_movie, true);
							} else if (!(Operators.CompareString(file_movie, "", false) == 0) & RadioButton17.Checked & !(Strings.InStr(Strings.LCase(System.IO.Path.GetExtension(file_movie)), "txt", CompareMethod.Binary) == 0)) {
								PlaceFile(placedFiles, filePath + file_movie, Module1.DBdir + file_movie, true);
							} else if (!(Operators.CompareString(file_movie, "", false) == 0) & !RadioButton17.Checked) {
								PlaceFile(placedFiles, filePath + file_movie, Module1.DBdir + "data\\" + file_movie, true);
							}
						}
						sqlCommand.ExecuteNonQuery();
						sqlCommand.Dispose();
						// The progress value counts the nodes handled before this one.
						ProgressBar1.Value = Convert.ToInt32(processed);
						Application.DoEvents();
					}
					processed += 1;
				}
            
				// To unlock serializer record:
				try {
					sqlCommand = Module1.myConnection.CreateCommand();
					sqlCommand.Connection = Module1.myConnection;
					sqlCommand.Transaction = transaction;
					// Clearing numser inside the same transaction means the marker and the
					// inserted rows commit together.
					sqlCommand.CommandText = "UPDATE [serialtable] SET [numser]=null WHERE [serialize]='serialize'";
					sqlCommand.CommandTimeout = 30;
					sqlCommand.ExecuteNonQuery();
				} catch (System.Data.OleDb.OleDbException) {
					StatusBar1.Panels[0].Text = "Error while resetting serialization." + DateTime.Now.ToLongDateString() + ", " + DateTime.Now.ToLongTimeString();
					Module1.myConnection.Close();
					PutBackFiles(placedFiles);
					return;
				} catch (Exception) {
				}
				sqlCommand.Dispose();
            
				// The rows and the serialize reset become permanent only here; the files have
				// already been placed.
				transaction.Commit();
				Module1.myConnection.Close();
			} catch (Exception insertEx) {
				// Files are put back before the rollback, so the folders are restored even if the
				// rollback throws.
				PutBackFiles(placedFiles);
				try {
					transaction.Rollback();
					MessageBox.Show("Rollack! " + insertEx.Message.ToString() + insertEx.Source.ToString());
					Module1.myConnection.Close();
					return;
				} catch (System.Data.OleDb.OleDbException rollbackEx) {
					// A rollback failure is reported only while the transaction still has a
					// connection; otherwise the general message below is shown.
					if (transaction.Connection != null) {
						MessageBox.Show("An exception of type " + rollbackEx.GetType().ToString() + " was encountered while attempting to roll back the transaction.");
						Module1.myConnection.Close();
						return;
					}
				}
				MessageBox.Show("An exception of type " + insertEx.GetType().ToString() + " was encountered while inserting the data. Neither record was written to database.");
				Module1.myConnection.Close();
				return;
			}
			// The view is refreshed and the selected node is collapsed and expanded again, so that
			// it is rebuilt only after a successful commit.
			refresh_database();
			tvwRoot.SelectedNode.Collapse();
			tvwRoot.SelectedNode.Expand();
			ProgressBar1.Value = 0;
			ProgressBar1.Visible = false;
			// For example, five nodes with one duplicate give "5 pictures processed. 4 loaded.
			// There are errors."
			StatusBar1.Panels[0].Text = Conversion.Str(processed) + " picture" + Interaction.IIf(processed > 1, "s", "") + " processed. " + Conversion.Str(loaded) + " loaded. " + Interaction.IIf(errorsFound, "There are errors.", "No Errors found.");
			StatusBar1.Panels[1].Text = "Ready.";
		}

		/// <summary>Copies or moves a picture or movie into the album's folders, and notes it in placedFiles.</summary>
		private static void PlaceFile(System.Collections.Generic.List<string[]> placedFiles, string source, string target, bool move)
		{
			if (move)
				System.IO.File.Move(source, target);
			else
				System.IO.File.Copy(source, target, false);
			// The source is stored only for a move, and null marks a copy, which PutBackFiles
			// undoes by deleting the target.
			placedFiles.Add(new string[] { move ? source : null, target });
		}

		/// <summary>When the rows are rolled back, the files placed go back, the last first: a copy is deleted, a moved file moves back.</summary>
		private static void PutBackFiles(System.Collections.Generic.List<string[]> placedFiles)
		{
			// Working backwards undoes the latest placement first, so each file returns to where
			// it was.
			for (int i = placedFiles.Count - 1; i >= 0; i--) {
				if (placedFiles[i][0] == null)
					System.IO.File.Delete(placedFiles[i][1]);
				else
					System.IO.File.Move(placedFiles[i][1], placedFiles[i][0]);
			}
			// Clearing the list makes a second call do nothing, so files are never restored twice.
			placedFiles.Clear();
		}
	}
}
