/*
 * Imports every picture file found in Module1.DBdir into albumtable. A first phase walks the
 * folder with FileSystem.Dir twice, checking that no name exceeds 255 characters and honouring the
 * Module1.WrkPrg stop flag; nothing is written until both passes finish. The second phase reads
 * the last used picture number and page, then opens one ReadUncommitted transaction. Inside it, a
 * marker row in serialtable is set, one row is inserted per new picture, and the marker is cleared
 * before commit. Files handed to PlaceFile are recorded in placedFiles, so every failure path can
 * call PutBackFiles after the rollback.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Linq;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Data.OleDb;

namespace WindowsApplication1
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		
		private void Button21_Click(System.Object sender, System.EventArgs e)
		{
			// Every exit path below enables the button again, so the import cannot be started
			// twice at once.
			Button21.Enabled = false;
			// Paired with Time_Elapsed2 at the end; the resulting Module1.TimeElapsed is shown in
			// status panel 3.
			Module1.Time_Elapsed1(DateAndTime.Now.Ticks);
			StatusBar1.Panels[3].Text = "Time elapsed...";
			StatusBar1.Panels[0].Text = "Importing ...";
			// Lets the status text paint before the long folder scans begin.
			Application.DoEvents();
			
			OleDbCommand sqlQuery;
			sqlQuery = new OleDbCommand();
			// FileSystem.Dir returns bare file names, and GetAttr(fh) resolves them against the
			// current directory, so the directory must be DBdir first.
			FileSystem.ChDir(Module1.DBdir);
			StatusBar1.Panels[0].Text = "IMPORT: File length verification, phase 1/2 started, please wait...";
			ProgressBar1.Visible = true;
			ProgressBar1.Minimum = 0;
			ProgressBar1.Value = 0;
			StreamWriter fout = null;
			int posi = 0;
			string star, logPath, bay;
			long z, n;
			bool error_pic;
			bool errors_found = false;
			OleDbCommand sqlQuery1;
			string fh;
			fh = Module1.DBdir + "*.*";
			// Dir with a pattern starts the enumeration, Dir() with no arguments returns the next
			// match, and an empty string ends it.
			fh = FileSystem.Dir(fh, FileAttribute.Normal);
			OleDbTransaction transaction;
			int y = 0;
			while (Operators.CompareString(fh, "", false) != 0)
			{
				// Skips "." and ".." and any directory, so y counts only plain files.
				if (! (Operators.CompareString(fh, ".", false) == 0 | Operators.CompareString(fh, "..", false) == 0) && (FileSystem.GetAttr(fh) & FileAttribute.Directory) != FileAttribute.Directory)
				{
					y = checked(y + 1);
				}
				fh = FileSystem.Dir();
			}
			// One increment per counted file in each verification pass keeps the bar within its
			// maximum.
			ProgressBar1.Maximum = y;

			fh = Module1.DBdir + "*.*";
			fh = FileSystem.Dir(fh, FileAttribute.Normal);
			int int_row, int_page;
			OleDbDataReader reqd1;
			int FotoCount;
			while (Operators.CompareString(fh, "", false) != 0)
			{
				if (! (Operators.CompareString(fh, ".", false) == 0 | Operators.CompareString(fh, "..", false) == 0) && (FileSystem.GetAttr(fh) & FileAttribute.Directory) != FileAttribute.Directory)
				{
					// 255 characters is the size given to the @picfile and @movfile parameters, so
					// a longer name stops the whole import before the database is touched.
					if (Strings.Len(fh) > 255)
					{
						StatusBar1.Panels[0].Text = "The picture file name: " + fh + ", is " + Conversion.Str(Strings.Len(fh)) + " bytes, picture file name cannot exceed 255 bytes.";
						Button21.Enabled = true;
						return;
					}
					ProgressBar1.Value += 1;
					// The stop request is consumed by resetting the flag, so the next import
					// starts normally.
					if (Module1.WrkPrg)
					{
						Module1.WrkPrg = false;
						StatusBar1.Panels[0].Text = "File loading stopped.";
						Button21.Enabled = true;
						ProgressBar1.Value = 0;
						return;
					}
					Application.DoEvents();
				}
				fh = FileSystem.Dir();
			}
			// The second pass resets the bar and repeats the same checks with movie wording.
			ProgressBar1.Value = 0;
			fh = Module1.DBdir + "*.*";
			fh = FileSystem.Dir(fh, FileAttribute.Normal);
			while (Operators.CompareString(fh, "", false) != 0)
			{
				if (! (Operators.CompareString(fh, ".", false) == 0 | Operators.CompareString(fh, "..", false) == 0) && (FileSystem.GetAttr(fh) & FileAttribute.Directory) != FileAttribute.Directory)
				{
					if (Strings.Len(fh) > 255)
					{
						StatusBar1.Panels[0].Text = "The movie file name: " + fh + ", is " + fh + " bytes, movie file name cannot exceed 255 bytes.";
						Button21.Enabled = true;
						return;
					}
					ProgressBar1.Value += 1;
					if (Module1.WrkPrg)
					{
						Module1.WrkPrg = false;
						StatusBar1.Panels[0].Text = "File loading stopped.";
						Button21.Enabled = true;
						ProgressBar1.Value = 0;
						return;
					}
					Application.DoEvents();
				}
				fh = FileSystem.Dir();
			}
			StatusBar1.Panels[0].Text = "IMPORT: File length verification phase 1/2 passed. Starting phase 2/2, loading files, please wait...";
			Module1.myConnection.Open();
			try
			{
				// An empty table gives NULL for both maxima, so numbering starts at row 0 on page
				// 1 and the first insert gets numpic 1.
				sqlQuery = new OleDbCommand("select max(numpic),max(numpage) from albumtable", Module1.myConnection);
				reqd1 = sqlQuery.ExecuteReader();
				reqd1.Read();
				if (! Information.IsDBNull(reqd1[0]))
				{
					int_row = Convert.ToInt32(reqd1[0]);
					int_page = Convert.ToInt32(reqd1[1]);
				}
				else
				{
					int_row = 0;
					int_page = 1;
				}
				reqd1.Close();
				sqlQuery = null;
				reqd1.Close();
				reqd1 = null;
				Module1.myConnection.Close();
				Module1.myConnection.Open();

				// Counts the pictures already on the last page so filling resumes there. For
				// example, page 4 holding 3 pictures puts the next import in slot 4 of page 4.
				sqlQuery = new OleDbCommand("select count(numpic) from albumtable where numpage=@numpage", Module1.myConnection);
				sqlQuery.Parameters.Add(new OleDbParameter("@numpage", OleDbType.Integer)).Value = int_page;
				reqd1 = sqlQuery.ExecuteReader();
				reqd1.Read();
				if (! Information.IsDBNull(reqd1[0]))
				{
					FotoCount = Convert.ToInt32(reqd1[0]);
				}
				else
				{
					FotoCount = 0;
				}
				reqd1.Close();
				reqd1 = null;
				sqlQuery.Dispose();
				Module1.myConnection.Close();
			}
			finally
			{
				// Closes the connection even when a query throws, since it is reopened below for
				// the transaction.
				Module1.myConnection.Close();
			}
			// The log is built from unpadded date and time parts. It is written only when a
			// picture is rejected, because AppendText creates the file on its first write.
			logPath = Module1.DBdir + "\\" + DateAndTime.Now.Year + DateAndTime.Now.Month + DateAndTime.Now.Day + DateAndTime.Now.Hour + DateAndTime.Now.Minute + DateAndTime.Now.Second + " Album IMPORT.log";
			n = 0;
			error_pic = false;
			Module1.myConnection.Open();
			// The marker update, all inserts and the marker reset share this transaction, so any
			// rollback undoes every row of this run.
			transaction = Module1.myConnection.BeginTransaction(IsolationLevel.ReadUncommitted);
			// Each entry records a file handed to PlaceFile, so PutBackFiles can return it if the
			// run is abandoned.
			System.Collections.Generic.List<string[]> placedFiles = new System.Collections.Generic.List<string[]>();
			try
			{
				sqlQuery1 = Module1.myConnection.CreateCommand();
				sqlQuery1.Connection = Module1.myConnection;
				sqlQuery1.Transaction = transaction;
				// Sets the marker to 1 inside the transaction. An OleDbException here is reported
				// as the database being under update, and the import ends before any file is
				// moved. Other exceptions are swallowed and the import goes on.
				sqlQuery1.CommandText = "UPDATE [serialtable] SET [numser]=1 WHERE [serialize]='serialize'";
				sqlQuery1.CommandTimeout = 30;
				sqlQuery1.ExecuteNonQuery();
			}
			catch (OleDbException exSql)
			{
				ProjectData.SetProjectError(exSql);
				StatusBar1.Panels[0].Text = "Database is under update. Try again later..." + DateAndTime.Now.ToLongDateString() + ", " + DateAndTime.Now.ToLongTimeString();
				Module1.myConnection.Close();
				ProgressBar1.Visible = false;
				Button21.Enabled = true;
				ProjectData.ClearProjectError();
				return;
			}
			catch (Exception exCmd)
			{
				ProjectData.SetProjectError(exCmd);
				ProjectData.ClearProjectError();
			}
			sqlQuery1 = null;
			// After the verification loops fh is empty. These three loops keep the first name
			// matching each caption pattern, with later patterns overriding earlier ones, so fh
			// ends as a refer, else addnt, else notes file name. If no caption file exists at all,
			// posi stays 0.
			foreach (var notesFile in Directory.GetFiles(Module1.DBdir, "* notes.txt"))
			{
				fh = notesFile;
				break;
			}
			foreach (var addntFile in Directory.GetFiles(Module1.DBdir, "* addnt.txt"))
			{
				fh = addntFile;
				break;
			}
			foreach (var referFile in Directory.GetFiles(Module1.DBdir, "* refer.txt"))
			{
				fh = referFile;
				break;
			}
			if (Operators.CompareString(fh, "", false) != 0)
			{
				fh = Path.GetFileName(fh);
				// posi is the length of the prefix before the first space. For example, "0012
				// cat.jpg notes.txt" gives posi 4.
				posi = fh.Substring(0, (Strings.InStr(fh, " ", CompareMethod.Binary) - 1)).Length;
			}
			ProgressBar1.Value = 0;
			z = 0;
			try
			{
				star = "";
				// Walks every file in the folder in case-insensitive name order, so picture
				// numbers follow file name order. z counts all files, pictures or not, for the
				// progress bar.
				foreach (var mediaFile in Directory.GetFiles(Module1.DBdir).OrderBy(f => f, StringComparer.OrdinalIgnoreCase))
				{
					fh = mediaFile;
					// The lower-cased extension must occur somewhere in this list for the file to
					// be treated as a picture.
					if (Strings.InStr(".gif .bmp .jpg .png .tif .emf .wmf .rle .ico .tiff .jpeg .exif", Strings.LCase(Path.GetExtension(fh)), CompareMethod.Binary) != 0)
					{
						fileName = Path.GetFileName(fh);
						sqlQuery1 = Module1.myConnection.CreateCommand();
						sqlQuery1.Connection = Module1.myConnection;
						sqlQuery1.Transaction = transaction;
						// A picture name already in albumtable is not imported again. Its name
						// goes to the log, and errors_found drives the final status message.
						sqlQuery1.CommandText = "select distinct(picfile) from albumtable where picfile=@picfile";
						sqlQuery1.Parameters.Add(new OleDbParameter("@picfile", OleDbType.VarWChar, 255)).Value = fileName;
						sqlQuery1.CommandTimeout = 30;
						reqd1 = sqlQuery1.ExecuteReader();
						if (reqd1.HasRows)
						{
							reqd1.Read();
							error_pic = true;
							errors_found = true;
							try
							{
								fout = File.AppendText(logPath);
								fout.Write(DateAndTime.Now.ToLongDateString() + " " + DateAndTime.Now.ToLongTimeString().ToString() + " - File name: " + fileName + "\r\n");
								fout.Flush();
							}
							catch (Exception excp)
							{
								ProjectData.SetProjectError(excp);
								StatusBar1.Panels[0].Text = "File created." + "Exception: " + excp.Message;
								ProjectData.ClearProjectError();
							}
							finally
							{
								if (fout != null) fout.Close();
							}
						}
						else
						{
							error_pic = false;
						}
						reqd1.Close();
						reqd1 = null;
						sqlQuery1.Dispose();
						if (! error_pic)
						{
							file_movie = "";
							string note = "";
							string additionalNote = "";
							string reference = "";
							file_movie = "";
							// Caption files for this picture have any posi-character prefix, a
							// space, the full picture file name, a space and a five-character
							// kind, for example "0012 cat.jpg notes.txt". If several files of the
							// same kind match, the last one read wins.
							foreach (var captionFile in Directory.GetFiles(Module1.DBdir, star.PadRight(posi, '?') + " " + fileName + " ?????.txt"))
							{
								string textFile = captionFile;
								textFile = Path.GetFileName(textFile);
								bay = Strings.Mid(textFile, Strings.InStr(textFile, " ", CompareMethod.Binary), checked(Strings.InStrRev(textFile, " ", -1, CompareMethod.Binary) - Strings.InStr(textFile, " ", CompareMethod.Binary) + 1));
								// notes and addnt text keeps its line breaks, while refer lines
								// are joined with nothing between them.
								if (Operators.CompareString(Strings.Right(Strings.LCase(textFile), 10), " refer.txt", false) == 0 | Operators.CompareString(Strings.Right(Strings.LCase(textFile), 10), " addnt.txt", false) == 0 | Operators.CompareString(Strings.Right(Strings.LCase(textFile), 10), " notes.txt", false) == 0)
								{
									if (Operators.CompareString(Strings.Right(Strings.LCase(textFile), 10), " notes.txt", false) == 0)
									{
										note = "";
										string noteLine = "";
										// The bare caption file name is opened relative to the
										// current directory, which was set to DBdir above.
										var fs = File.OpenText(textFile);
										noteLine = fs.ReadLine();
										while (noteLine != null)
										{
											note = note + noteLine + "\r\n";
											noteLine = fs.ReadLine();
										}
										fs.Close();
									}
									if (Operators.CompareString(Strings.Right(Strings.LCase(textFile), 10), " addnt.txt", false) == 0)
									{
										additionalNote = "";
										string additionalLine = "";
										var fs2 = File.OpenText(textFile);
										additionalLine = fs2.ReadLine();
										while (additionalLine != null)
										{
											additionalNote = additionalNote + additionalLine + "\r\n";
											additionalLine = fs2.ReadLine();
										}
										fs2.Close();
									}
									if (Operators.CompareString(Strings.Right(Strings.LCase(textFile), 10), " refer.txt", false) == 0)
									{
										reference = "";
										string referenceLine = "";
										var fs3 = File.OpenText(textFile);
										referenceLine = fs3.ReadLine();
										while (referenceLine != null)
										{
											reference = reference + referenceLine;
											referenceLine = fs3.ReadLine();
										}
										fs3.Close();
									}
								}
								Application.DoEvents();
							}
							
							// The companion file is the first file with the same base name whose
							// extension is non-empty, not a picture type, and not one of the -ref,
							// -adnt or -note text files. For example, cat.jpg beside cat.mp4 gives
							// file_movie "cat.mp4".
							foreach (var counterpartFile in Directory.GetFiles(Module1.DBdir, Path.GetFileNameWithoutExtension(fileName) + ".*"))
							{
								fh = counterpartFile;
								if (Strings.InStr(".gif .bmp .jpg .png .tif .emf .wmf .rle .ico .tiff .jpeg .exif", Strings.LCase(Path.GetExtension(fh)), CompareMethod.Binary) == 0 & Strings.Len(Path.GetExtension(fh)) != 0 & ! (Operators.CompareString(Strings.Right(Strings.LCase(fh), 8), "-ref.txt", false) == 0 | Operators.CompareString(Strings.Right(Strings.LCase(fh), 9), "-adnt.txt", false) == 0 | Operators.CompareString(Strings.Right(Strings.LCase(fh), 9), "-note.txt", false) == 0))
								{
									file_movie = Path.GetFileName(fh);
									break;
								}
								Application.DoEvents();
							}
							fh = null;
							bay = null;
							n = checked(n + 1L);
							// Six pictures go on each page, and FotoCount is the slot the new
							// picture takes. Page 4 at slot 6 moves to page 5 slot 1, and an empty
							// table starts at page 1 slot 1.
							if (FotoCount == 6)
							{
								int_page = checked(int_page + 1);
								FotoCount = 1;
							}
							else
							{
								FotoCount = checked(FotoCount + 1);
							}
							int_row = checked(int_row + 1);
							sqlQuery1 = Module1.myConnection.CreateCommand();
							sqlQuery1.Connection = Module1.myConnection;
							sqlQuery1.Transaction = transaction;
							sqlQuery1.CommandText = "INSERT INTO albumtable (numpic, numpage, picfile, movfile, dbpic, inoutpic, notes17, addnote, refer17, operdata, opermodif, opermilsec, bkmtype) " + "VALUES (@numpic, @numpage, @picfile, @movfile, @dbpic, @inoutpic, @notes17, @addnote, @refer17, @justnow, @justmod, @milsec, @booktype)";
							sqlQuery1.CommandTimeout = 30;
							sqlQuery1.Parameters.Add(new OleDbParameter("@numpic", OleDbType.Integer)).Value = int_row;
							sqlQuery1.Parameters.Add(new OleDbParameter("@numpage", OleDbType.Integer)).Value = int_page;
							sqlQuery1.Parameters.Add(new OleDbParameter("@picfile", OleDbType.VarWChar, 255)).Value = fileName;
							// An empty companion name is stored as NULL in movfile.
							sqlQuery1.Parameters.Add(new OleDbParameter("@movfile", OleDbType.VarWChar, 255)).Value = Interaction.IIf(Operators.CompareString(file_movie, "", false) == 0, DBNull.Value, file_movie);
							// With RadioButton15 off, the picture is not embedded, so dbpic and
							// inoutpic stay NULL.
							if (! RadioButton15.Checked)
							{
								sqlQuery1.Parameters.Add(new OleDbParameter("@dbpic", OleDbType.LongVarBinary)).Value = DBNull.Value;
								sqlQuery1.Parameters.Add(new OleDbParameter("@inoutpic", OleDbType.Integer)).Value = DBNull.Value;
							}
							else if (! (Strings.InStr(".png .tif .rle .wmf .ico .emf .exif", Strings.LCase(Path.GetExtension(fileName)), CompareMethod.Binary) == 0) & RadioButton15.Checked)
							{
								// With embedding on, pictures with an extension in this shorter
								// list are not imported; only their names are logged.
								error_pic = true;
								errors_found = true;
								try
								{
									fout = File.AppendText(logPath);
									fout.Write(DateAndTime.Now.ToLongTimeString().ToString() + " - File name: " + fileName + "\r\n");
									fout.Flush();
								}
								catch (Exception exFout)
								{
									ProjectData.SetProjectError(exFout);
									StatusBar1.Panels[0].Text = "File created." + "Exception: " + exFout.Message;
									ProjectData.ClearProjectError();
								}
								finally
								{
									if (fout != null) fout.Close();
								}
								// Not loaded: its number and its place on the page go to the next picture.
								n = checked(n - 1L);
								int_row = checked(int_row - 1);
								FotoCount = checked(FotoCount - 1);
								continue;
							}
							else
							{
								// The image is re-saved in its own RawFormat into memory, and
								// those bytes become dbpic with inoutpic 1. It is disposed before
								// PlaceFile below, since Image.FromFile holds the file open until
								// then. notes17 then takes the file name, replacing any notes
								// caption.
								var pic_imag = new MemoryStream();
								var obrazek = new PictureBox();
								obrazek.Image = Image.FromFile((Module1.DBdir + fileName).Replace('\\', System.IO.Path.DirectorySeparatorChar));
								obrazek.Image.Save(pic_imag, obrazek.Image.RawFormat);
								byte[] pic_bytes = pic_imag.ToArray();
								pic_imag.Close();
								sqlQuery1.Parameters.Add(new OleDbParameter("@dbpic", OleDbType.LongVarBinary)).Value = pic_bytes;
								sqlQuery1.Parameters.Add(new OleDbParameter("@inoutpic", OleDbType.Integer)).Value = 1;
								obrazek.Image.Dispose();
								obrazek.Refresh();
								note = fileName;
							}
							// Without any notes text, the file name without its extension is
							// stored instead.
							sqlQuery1.Parameters.Add(new OleDbParameter("@notes17", OleDbType.LongVarWChar)).Value = Interaction.IIf(Operators.CompareString(note, "", false) == 0, Path.GetFileNameWithoutExtension(fileName), note);
							sqlQuery1.Parameters.Add(new OleDbParameter("@addnote", OleDbType.LongVarWChar)).Value = additionalNote;
							sqlQuery1.Parameters.Add(new OleDbParameter("@refer17", OleDbType.VarWChar)).Value = reference;
							sqlQuery1.Parameters.Add(new OleDbParameter("@justnow", OleDbType.Date)).Value = DateAndTime.Now;
							sqlQuery1.Parameters.Add(new OleDbParameter("@justmod", OleDbType.Date)).Value = DateAndTime.Now;
							sqlQuery1.Parameters.Add(new OleDbParameter("@milsec", OleDbType.VarWChar)).Value = DBNull.Value;
							sqlQuery1.Parameters.Add(new OleDbParameter("@booktype", OleDbType.VarWChar)).Value = DBNull.Value;
							// A picture already present in the DATA folder abandons the whole run:
							// the rows are rolled back and the files already placed are returned.
							if (File.Exists(Module1.DBdir + "data\\" + fileName))
							{
								StatusBar1.Panels[0].Text = "File picture is present in DATA folder. Insert not completed.";
								transaction.Rollback();
								Module1.myConnection.Close();
								PutBackFiles(placedFiles);
								ProgressBar1.Visible = false;
								Button21.Enabled = true;
								return;
							}
							// RadioButton13 and RadioButton14 differ only in the last PlaceFile
							// argument. With RadioButton17 checked, a companion whose extension
							// contains "txt" is not placed.
							if (RadioButton13.Checked)
							{
								PlaceFile(placedFiles, Module1.DBdir + fileName, Module1.DBdir + "data\\" + fileName, false);
								if (!(Operators.CompareString(file_movie, "", false) == 0) & RadioButton17.Checked & Strings.InStr(Strings.LCase(Path.GetExtension(file_movie)), "txt", CompareMethod.Binary) == 0)
								{
									PlaceFile(placedFiles, Module1.DBdir + file_movie, Module1.DBdir + "data\\" + file_movie, false);
								}
								else if (!(Operators.CompareString(file_movie, "", false) == 0) & !RadioButton17.Checked)
								{
									PlaceFile(placedFiles, Module1.DBdir + file_movie, Module1.DBdir + "data\\" + file_movie, false);
								}
							}
							if (RadioButton14.Checked)
							{
								PlaceFile(placedFiles, Module1.DBdir + fileName, Module1.DBdir + "data\\" + fileName, true);
								if (!(Operators.CompareString(file_movie, "", false) == 0) & RadioButton17.Checked & Strings.InStr(Strings.LCase(Path.GetExtension(file_movie)), "txt", CompareMethod.Binary) == 0)
								{
									PlaceFile(placedFiles, Module1.DBdir + file_movie, Module1.DBdir + "data\\" + file_movie, true);
								}
								else if (!(Operators.CompareString(file_movie, "", false) == 0) & !RadioButton17.Checked)
								{
									PlaceFile(placedFiles, Module1.DBdir + file_movie, Module1.DBdir + "data\\" + file_movie, true);
								}
							}
							// The insert runs after the files are placed, so a failing insert
							// reaches the outer catch, which puts them back.
							sqlQuery1.ExecuteNonQuery();
							sqlQuery1 = null;
						}
					}
					// The bar shows the files finished before this one, since z is assigned before
					// it is incremented.
					ProgressBar1.Value = checked((int) z);
					z = checked(z + 1L);
					Application.DoEvents();
				}
				try
				{
					sqlQuery1 = Module1.myConnection.CreateCommand();
					sqlQuery1.Connection = Module1.myConnection;
					sqlQuery1.Transaction = transaction;
					// Clears the marker before commit. A database error here puts the placed files
					// back and abandons the run.
					sqlQuery1.CommandText = "UPDATE [serialtable] SET [numser]=null WHERE [serialize]='serialize'";
					sqlQuery1.CommandTimeout = 30;
					sqlQuery1.ExecuteNonQuery();
				}
				catch (OleDbException exSerial)
				{
					ProjectData.SetProjectError(exSerial);
					StatusBar1.Panels[0].Text = "Database is under update. Try again later..." + DateAndTime.Now.ToLongDateString() + ", " + DateAndTime.Now.ToLongTimeString();
					Module1.myConnection.Close();
					PutBackFiles(placedFiles);
					ProgressBar1.Visible = false;
					Button21.Enabled = true;
					ProjectData.ClearProjectError();
					return;
				}
				catch (Exception exSerialCmd)
				{
					ProjectData.SetProjectError(exSerialCmd);
					ProjectData.ClearProjectError();
				}
				sqlQuery1 = null;
				// Rows become visible only at this commit; the connection is closed right after
				// it.
				transaction.Commit();
				Module1.myConnection.Close();
			}
			catch (Exception exLoad)
			{
				// On any other failure the files are returned first, then the transaction is
				// rolled back, and the user sees which step failed.
				ProjectData.SetProjectError(exLoad);
				PutBackFiles(placedFiles);
				ProgressBar1.Visible = false;
				Button21.Enabled = true;
				try
				{
					transaction.Rollback();
					MessageBox.Show("Rollack! " + exLoad.Message.ToString() + exLoad.Source.ToString());
					Module1.myConnection.Close();
					ProjectData.ClearProjectError();
					return;
				}
				catch (OleDbException exOLE)
				{
					ProjectData.SetProjectError(exOLE);
					if (transaction.Connection != null)
					{
						MessageBox.Show("An exception of type " + exOLE.GetType().ToString() + " was encountered while attempting to roll back the transaction.");
						Module1.myConnection.Close();
						ProjectData.ClearProjectError();
						return;
					}
					ProjectData.ClearProjectError();
				}
				MessageBox.Show("An exception of type " + exLoad.GetType().ToString() + " was encountered while inserting the data. " + "Neither record was written to database.");
				Module1.myConnection.Close();
				ProjectData.ClearProjectError();
				return;
			}
			// Reloads the view only after a successful commit.
			this.refresh_database();
			ProgressBar1.Value = 0;
			ProgressBar1.Visible = false;
			// n counts inserted pictures only. Conversion.Str puts a leading space before a
			// non-negative number.
			StatusBar1.Panels[0].Text = Conversion.Str(n) + " picture(s) loaded. " + Interaction.IIf(errors_found, "There are errors.", "No Errors found.");
			StatusBar1.Panels[2].Text = "Ready.";
			Module1.Time_Elapsed2(DateAndTime.Now.Ticks);
			StatusBar1.Panels[3].Text = Module1.TimeElapsed.TotalMilliseconds.ToString() + " ms";
			Button21.Enabled = true;
		}
		
	}
}
