/*
 * Relinks every non-picture file in DBdataDir (movies and, as chosen, .txt notes) to the album
 * rows of the picture that shares its base name, all inside one ReadCommitted transaction on the
 * shared connection. The run sets a numser marker in serialtable, clears every movfile, then for
 * each file selects the rows whose picfile is that base name plus a picture extension and either
 * stores the file name in movfile or appends the text file's content to notes17, addnote or
 * refer17. Cancelling through ESC_Update_pictures or an uncaught error rolls everything back;
 * success clears the marker, commits and refreshes. AppSetting and AppSettings read and write the
 * appSettings add entries of an XML config file, each setting writing itself back through its
 * parent.
 */
using System.IO;
using System.Drawing.Imaging;
using System.Collections;
using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Windows.Forms;
using System.Configuration;
using Microsoft.Win32;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.IO.Compression;
using System.Runtime.CompilerServices;
using System.Xml;
namespace WindowsApplication1
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		private void ToolBar24_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{
			OleDbCommand Command = null;
			System.IO.StreamWriter objStreamFileName = null;
			// checked makes integer overflow throw in this block, including the (int) cast of the
			// file count and the counters.
			checked
			{
				
				ToolBar24.Enabled = false;
				Module1.Time_Elapsed1(DateTime.Now.Ticks);
				this.StatusBar1.Panels[3].Text = "Time elapsed...";
				this.StatusBar1.Panels[0].Text = "Updating ...";
				OleDbDataAdapter DataAdapter;
				DataSet dsUpdatedRows;
				// Failures while saving a row's edits are appended to this log beside the database
				// instead of stopping the run.
				string logFile = Module1.DBdir + "\\Album Update.log";
				OleDbTransaction objTrans;
				long lupdates = 0;
				FileSystem.ChDir(Module1.DBdataDir);
				Module1.myConnection.Open();
				////// Inicio Transaccion
				objTrans = Module1.myConnection.BeginTransaction(IsolationLevel.ReadCommitted);
				// numser=1 on the serialize row serves as a busy marker inside this transaction.
				// If the statement raises an OleDbException the run is abandoned with a "Database
				// is under update" status; any other exception is ignored and the run continues.
				try {
					Command = Module1.myConnection.CreateCommand();
					Command.Connection = Module1.myConnection;
					Command.Transaction = objTrans;
					Command.CommandText = "UPDATE [serialtable] SET [numser]=1 WHERE [serialize]='serialize'";
					Command.CommandTimeout = 30;
					Command.ExecuteNonQuery();
				} catch (OleDbException ExOleDb) {
					ProjectData.SetProjectError(ExOleDb);
					
					this.StatusBar1.Panels[0].Text = "Database is under update. Try again later..." + DateAndTime.Now.ToLongDateString() + ", " + DateAndTime.Now.ToLongTimeString();
					Module1.myConnection.Close();
					ToolBar24.Enabled = true;
					ProjectData.ClearProjectError();
					return;
				} catch (Exception ExGeneral) {
					ProjectData.SetProjectError(ExGeneral);
					
					ProjectData.ClearProjectError();
				}
				Command.Dispose();
				try {

					Command = Module1.myConnection.CreateCommand();
					Command.Connection = Module1.myConnection;
					Command.Transaction = objTrans;
					// Every movfile is cleared first so links to files no longer in the folder
					// disappear; the per-file query then only considers rows whose movfile is
					// still NULL, so each row is linked at most once per run.
					Command.CommandText = "UPDATE albumtable SET movfile=NULL";
					Command.CommandTimeout = 30;
					Command.ExecuteNonQuery();

					ProgressBar1.Visible = true;
					this.StatusBar1.Panels[2].Text = "Working...";

					ProgressBar1.Value = 0;
					long index = 0;
					string o;
					// First pass counts the files whose extension is not in the picture list, to
					// size the progress bar; the second pass advances it once per such file.
					foreach (string currentO in System.IO.Directory.GetFiles(Module1.DBdataDir)) {
						o = currentO;
						// InStr returns 0 when the lowercased extension is not a substring of the
						// list, which marks a non-picture file such as ".avi" or ".txt".
						if (Strings.InStr(".gif .bmp .jpg .png .tif .emf .wmf .rle .ico .tiff .jpeg .exif", Strings.LCase(System.IO.Path.GetExtension(o)), Microsoft.VisualBasic.CompareMethod.Binary) == 0) {
							index += 1;
						}
					}
					ProgressBar1.Maximum = (int)index;

					this.StatusBar1.Panels[0].Text = "Update pictures, updating pictures & movies, please wait...";



					foreach (string currentO1 in System.IO.Directory.GetFiles(Module1.DBdataDir)) {
						o = currentO1;
						// From here o holds the bare file name, which is what gets stored in
						// movfile and appended to DBdataDir when a text file is read.
						o = System.IO.Path.GetFileName(o);
						if (Strings.InStr(".gif .bmp .jpg .png .tif .emf .wmf .rle .ico .tiff .jpeg .exif", Strings.LCase(System.IO.Path.GetExtension(o)), Microsoft.VisualBasic.CompareMethod.Binary) == 0) {
							
							// REM This instruction is very important. Prevents that 1234.3.jpg is read as 1234 and 1234.jpg
							
							
							
							// Exclude the .gif .bmp .jpg .png .tif .emf .wmf .rle .ico .tiff .jpeg & .exif " Note the . at the beginning
							
							
							string baseName = System.IO.Path.GetFileNameWithoutExtension(o);
							// Matches rows whose picfile is the file's base name followed by a
							// picture extension. For "1234.avi" the base is "1234": picfile
							// "1234.jpg" leaves ".jpg", found in the list, and matches, while
							// "1234.3.jpg" leaves ".3.jpg", not in the list, and does not. The
							// file "1234.3.avi", base "1234.3", links only to "1234.3.jpg".
							Command = Module1.myConnection.CreateCommand();
							Command.Connection = Module1.myConnection;
							Command.Transaction = objTrans;
							Command.CommandText = "SELECT LCase(Mid(picfile, Len(?) + 1, Len(picfile) - Len(?))),picfile, movfile, numpic, numpage, notes17, addnote, refer17, opermodif, opermilsec FROM albumtable WHERE mid(picfile,1,?)=? AND InStr(" + "\"" + ".gif .bmp .jpg .png .tif .emf .wmf .rle .ico .tiff .jpeg .exif" + "\"" + ",LCase(mid(picfile,len(?)+1,len(picfile)-len(?))))<>0 AND movfile IS NULL";
							// The six values bind positionally to the six ? marks in textual
							// order: two Len(?), the Mid length, the compared prefix, then two
							// more Len(?); the @names are labels only.
							Command.Parameters.AddWithValue("@name1", baseName);
							Command.Parameters.AddWithValue("@name2", baseName);
							Command.Parameters.AddWithValue("@namelen", Strings.Len(baseName));
							Command.Parameters.AddWithValue("@name3", baseName);
							Command.Parameters.AddWithValue("@name4", baseName);
							Command.Parameters.AddWithValue("@name5", baseName);
							Command.CommandTimeout = 30;
							Command.ExecuteNonQuery();

							DataAdapter = new OleDbDataAdapter();
							DataAdapter.SelectCommand = Command;
							dsUpdatedRows = new DataSet();
							// The adapter keeps this command as its SelectCommand, which the
							// command builder below needs to derive update statements.
							DataAdapter.Fill(dsUpdatedRows, "albumtable");
							if (dsUpdatedRows.Tables[0].Rows.Count != 0)
							{
								// Only the first returned row is handled: the loop body ends with
								// break, and opermodif is written through Rows[0], which is that
								// same row.
								foreach (DataRow row in dsUpdatedRows.Tables[0].Rows) {
									OleDbCommand dsCommandUpdate = Module1.myConnection.CreateCommand();
									row.BeginEdit();
									// Non-text files, or any file when RadioButton23 is selected,
									// are linked by writing the file name into movfile with a
									// direct UPDATE keyed on numpic and numpage; otherwise a .txt
									// file's content goes into the note fields below.
									if (RadioButton23.Checked | Strings.LCase(System.IO.Path.GetExtension(o)) != ".txt") {
										lupdates += 1;

										dsCommandUpdate.Connection = Module1.myConnection;
										dsCommandUpdate.Transaction = objTrans;
										dsCommandUpdate.CommandText = "update albumtable set movfile=? where numpic=? and numpage=?";
										dsCommandUpdate.Parameters.AddWithValue("@movfile", o);
										dsCommandUpdate.Parameters.AddWithValue("@numpic", row["numpic"]);
										dsCommandUpdate.Parameters.AddWithValue("@numpage", row["numpage"]);
										dsCommandUpdate.CommandTimeout = 30;
										dsCommandUpdate.ExecuteNonQuery();
									} else if (Strings.LCase(System.IO.Path.GetExtension(o)) == ".txt") {
										
										lupdates += 1;

										string realnotes17="";
										string realaddnote="";
										string realrefer17="";
										string noteLine="";
										string line="";
										string strBuilder="";
										System.IO.StreamReader FileTextFileup;

										// RadioButton24, 25 and 26 each independently append the
										// whole file, with a CRLF after every line, to notes17,
										// addnote and refer17; a NULL field starts empty, so lines
										// "a" and "b" appended to NULL give "a", CRLF, "b", CRLF.
										if (RadioButton24.Checked) {
											// Used to append to notes17
											realnotes17 = Conversions.ToString(Interaction.IIf(Information.IsDBNull(RuntimeHelpers.GetObjectValue(row["notes17"])), "", RuntimeHelpers.GetObjectValue(row["notes17"])));
											
											strBuilder = "";
											noteLine = "";
											strBuilder = "";
											// The file is reopened for each selected field and
											// closed after reading it.
											FileTextFileup = File.OpenText(Module1.DBdataDir + o);
											noteLine = FileTextFileup.ReadLine();
											while (noteLine != null) {
												strBuilder = strBuilder + noteLine;
												strBuilder = strBuilder + "\r\n";
												noteLine = FileTextFileup.ReadLine();
												
											}
											FileTextFileup.Close();
											realnotes17 = realnotes17 + strBuilder;
											row["notes17"] = realnotes17;
										}


										if (RadioButton25.Checked) {
											// Used to append to addnote
											realaddnote = Conversions.ToString(Interaction.IIf(Information.IsDBNull(RuntimeHelpers.GetObjectValue(row["addnote"])), "", RuntimeHelpers.GetObjectValue(row["addnote"])));
											strBuilder = "";
											line = "";
											strBuilder = "";
											FileTextFileup = File.OpenText(Module1.DBdataDir + o);
											line = FileTextFileup.ReadLine();
											while (line != null) {
												strBuilder = strBuilder + line;
												strBuilder = strBuilder + "\r\n";
												line = FileTextFileup.ReadLine();
												
											}
											FileTextFileup.Close();
											realaddnote = realaddnote + strBuilder;
											row["addnote"] = realaddnote;
										}

										if (RadioButton26.Checked) {
											// Used to append to refer17
											realrefer17 = Conversions.ToString(Interaction.IIf(Information.IsDBNull(RuntimeHelpers.GetObjectValue(row["refer17"])), "", RuntimeHelpers.GetObjectValue(row["refer17"])));
											strBuilder = "";
											line = "";
											strBuilder = "";
											FileTextFileup = File.OpenText(Module1.DBdataDir + o);
											line = FileTextFileup.ReadLine();
											while (line != null) {
												strBuilder = strBuilder + line;
												strBuilder = strBuilder + "\r\n";
												line = FileTextFileup.ReadLine();
												
											}
											FileTextFileup.Close();
											realrefer17 = realrefer17 + strBuilder;
											// refer17 keeps only its first 255 characters after
											// the append, so text beyond that is dropped.
											row["refer17"] = Strings.Left(realrefer17, 255);
										}
									}

									// opermodif is stamped with the current time in every case,
									// which marks the row Modified for the adapter update below
									// even when only movfile was linked.
									dsUpdatedRows.Tables[0].Rows[0]["opermodif"] = DateAndTime.Now;
									
									row.EndEdit();
									try {
										// The command builder supplies the adapter's update,
										// insert and delete commands from its SelectCommand when
										// Update runs. Changes are sent as deletes, then
										// modifications, then additions; the edits in this loop
										// only produce modified rows.
										OleDbCommandBuilder ComandoUpdateT2 = new OleDbCommandBuilder(DataAdapter);
										DataSet DeletedRow;
										DeletedRow = dsUpdatedRows.GetChanges(DataRowState.Deleted);
										if ((DeletedRow != null))
										{
											DataAdapter.Update(DeletedRow, "albumtable");
										}
										DataSet UpdatedRows;
										UpdatedRows = dsUpdatedRows.GetChanges(DataRowState.Modified);
										if ((UpdatedRows != null))
										{
											DataAdapter.Update(UpdatedRows, "albumtable");
										}
										DataSet UpdatedRow;
										UpdatedRow = dsUpdatedRows.GetChanges(DataRowState.Added);
										if ((UpdatedRow != null))
										{
											DataAdapter.Update(UpdatedRow, "albumtable");
										}

										if (UpdatedRow != null)
										{
											UpdatedRow.Dispose();
										}
										if (UpdatedRows != null)
										{
											UpdatedRows.Dispose();
										}
										if (DeletedRow != null)
										{
											DeletedRow.Dispose();
										}
										ComandoUpdateT2.Dispose();

									} catch (Exception UpdT2Err) {
										// A failed save does not stop the run: a line with date,
										// time, file name and row[0] (the extension computed by
										// the SELECT) goes to the log and processing moves on. If
										// the log cannot be written either, the status bar shows
										// that error.
										ProjectData.SetProjectError(UpdT2Err);
										try {
											objStreamFileName = File.AppendText(logFile);
											objStreamFileName.Write(DateAndTime.Now.ToLongDateString() + " " + DateAndTime.Now.ToLongTimeString() + ": " + o + " - " + System.Convert.ToString(row[0]) + "\r\n");
											objStreamFileName.Flush();
										} catch (Exception UpdT2) {
											ProjectData.SetProjectError(UpdT2);
											this.StatusBar1.Panels[0].Text = "File created." + "Exception: " + UpdT2.Message;
											ProjectData.ClearProjectError();
										} finally {
											if (objStreamFileName != null)
											{
												objStreamFileName.Close();
											}
										}

										ProjectData.ClearProjectError();
										
									}

									
									System.Windows.Forms.Application.DoEvents();
									dsCommandUpdate.Dispose();
									break;
								}

							}


							DataAdapter.Dispose();
							dsUpdatedRows.Dispose();
							// Advanced once per non-picture file, matching the Maximum counted in
							// the first pass.
							ProgressBar1.Value += 1;

							// Cancel is checked after each file; the rollback undoes everything
							// since BeginTransaction, including the movfile reset and the busy
							// marker.
							if (ESC_Update_pictures) {
								ESC_Update_pictures = false;
								this.StatusBar1.Panels[0].Text = "Upgrading stopped.";
								ToolBar24.Enabled = true;
								ProgressBar1.Value = 0;
								objTrans.Rollback();
								Module1.myConnection.Close();
								return;
							}

							System.Windows.Forms.Application.DoEvents();
							Command.Dispose();
						}
					}
					try {
						Command = Module1.myConnection.CreateCommand();
						Command.Connection = Module1.myConnection;
						Command.Transaction = objTrans;
						// Clears the busy marker in the same transaction, so it is committed
						// together with the links; an OleDbException here abandons the run with
						// the busy status message.
						Command.CommandText = "UPDATE [serialtable] SET [numser]=null WHERE [serialize]='serialize'";
						Command.CommandTimeout = 30;
						Command.ExecuteNonQuery();
					} catch (OleDbException ExOleDb) {
						ProjectData.SetProjectError(ExOleDb);
						
						this.StatusBar1.Panels[0].Text = "Database is under update. Try again later..." + DateAndTime.Now.ToLongDateString() + ", " + DateAndTime.Now.ToLongTimeString();
						Module1.myConnection.Close();
						ProgressBar1.Visible = false;
						this.StatusBar1.Panels[2].Text = "Ready.";
						ToolBar24.Enabled = true;
						ProjectData.ClearProjectError();
						return;
					} catch (Exception ExGeneral) {
						ProjectData.SetProjectError(ExGeneral);
						
						ProjectData.ClearProjectError();
					}
					Command.Dispose();
					// Commit makes all links and note appends visible together; refresh_database
					// runs only after the connection is closed.
					objTrans.Commit();
					objTrans = null;
					Module1.myConnection.Close();

					refresh_database();
					// lupdates counts handled rows, at most one per file: 3 gives "Update pictures
					// completed on 3 records.", 1 gives "on 1 record.", and 0 gives ", no updates
					// made.".
					this.StatusBar1.Panels[0].Text = "Update pictures completed" + Interaction.IIf(lupdates != 0, " on " + lupdates.ToString() + " record" + Interaction.IIf(lupdates > 1, "s.", "."), ", no updates made.");


				} catch(OleDbException ExOleDb) {
					// Any OleDbException not handled earlier shows its full text, then the
					// transaction is rolled back and the connection closed.
					ProjectData.SetProjectError(ExOleDb);
					ProgressBar1.Visible = false;
					this.StatusBar1.Panels[2].Text = "Ready.";
					ToolBar24.Enabled = true;
					MessageBox.Show(ExOleDb.ToString(), "SQL Exception Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
					objTrans.Rollback();
					Module1.myConnection.Close();
					ProjectData.ClearProjectError();
					return;
				} catch (Exception ExGeneral) {
					ProjectData.SetProjectError(ExGeneral);
					ProgressBar1.Visible = false;
					this.StatusBar1.Panels[2].Text = "Ready.";
					ToolBar24.Enabled = true;
					
					// Other exceptions roll back too; if the rollback itself raises an
					// OleDbException, a second rollback is tried only while the transaction still
					// reports a connection, else the original error is shown.
					try {
						objTrans.Rollback();
						MessageBox.Show("Rollack2!" + ExGeneral.Message.ToString() + ExGeneral.Source.ToString() + ExGeneral.ToString());
						Module1.myConnection.Close();
						ProjectData.ClearProjectError();
						return;
					} catch (OleDbException ExecRollback) {
						ProjectData.SetProjectError(ExecRollback);
						
						if (objTrans.Connection != null)
						{
							MessageBox.Show("An exception of type " + ExecRollback.GetType().ToString() + " was encountered while attempting to roll back the transaction.");
							MessageBox.Show(ExecRollback.ToString(), "SQL Exception Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
							objTrans.Rollback();
							Module1.myConnection.Close();
							ProjectData.ClearProjectError();
							return;
						} else {
							MessageBox.Show(ExGeneral.ToString(), "SQL Exception Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
							Module1.myConnection.Close();
							ProjectData.ClearProjectError();
							return;
						}
						
					}
					
					// To make a roll back on the connection.
					// Catches the exceptions returned from Rollback
					
				}
				// Reached only on the successful path; every handler above returns first.
				ProgressBar1.Value = 0;
				ProgressBar1.Visible = false;
				this.StatusBar1.Panels[2].Text = "Ready.";
				Module1.Time_Elapsed2(DateTime.Now.Ticks);
				this.StatusBar1.Panels[3].Text = Module1.TimeElapsed.TotalMilliseconds + " ms";
				ToolBar24.Enabled = true;
			}
		}

		/// <summary>
		/// One key/value pair of the config file. A setting created with a parent (by
		/// AppSettings.Add, Update or enumeration) writes changes back through AppSettings.Update;
		/// one without a parent, including what Item returns, is a detached copy.
		/// </summary>
		public class AppSetting
		{
			private AppSettings mParent;
			private string mstrKey = "";
			public string Key {
				get { return mstrKey; }
				// UpdateParent runs before the key changes, so the parent's entry for the old key
				// receives the current value and the new key lives only in this object; if the
				// parent has no entry for the old key, Update throws and the key stays unchanged.
				set {
					UpdateParent();
					mstrKey = value;
				}
			}
			
			private string mstrValue = "";
			public string Value {
				get { return mstrValue; }
				// The value is stored first, then pushed to the parent's entry for the current
				// key; if no such entry exists, the exception comes after the local value has
				// changed.
				set {
					mstrValue = value;
					UpdateParent();
				}
			}
			
			private void UpdateParent()
			{
				if (mParent != null)
				{
					mParent.Update(this);
				}
			}
			public AppSetting() : this(String.Empty, String.Empty)
			{
			}
			public AppSetting(string Key, string Value) : this(Key, Value, null)
			{
			}
			/// <summary>
			/// Being internal, only code in this assembly can bind a setting to a parent.
			/// </summary>
			internal AppSetting(string Key, string Value, AppSettings Parent)
			{
				mstrKey = Key;
				mstrValue = Value;
				mParent = Parent;
			}
		}
		
		/// <summary>
		/// Members start at 1, so the default value 0 is none of them.
		/// </summary>
		enum ItemType
		{
			Directory = 1,
			File = 2,
			Device = 3
		}
		
		/// <summary>
		///'  Purpose:        Implements all the functionality and management of an App.Config File
		/// </summary>
		public class AppSettings : System.Collections.IEnumerable, IDisposable
		{
			/// <summary>
			/// cfg holds the whole document in memory; xAS is its appSettings node, under which Add
			/// appends entries.
			/// </summary>
			private System.Xml.XmlDocument cfg = new System.Xml.XmlDocument();
			private System.Xml.XmlNode xAS;
			private string mstrFileName;
			private bool mblnAutoSave;
			/// <summary>
			/// Dirty is set by every change and cleared only by Save; Dispose saves while it is
			/// still set.
			/// </summary>
			private bool mblnDirty;
			///'store the items to be traveresed in local memory
			private AppSetting[] maItems;
			///'the following variables are used to manage the disposal of this class
			private bool mblnDisposing;
			private bool mblnDisposed;
			private const string APPSETTINGS_ELEMENT = "configuration//appSettings";
			private const string NEWELEMENT = "add";
			private const string XPATH_KEY_ADD = "add";
			/// <summary>
			/// The leading // makes the key lookup search the entire document rather than only
			/// xAS's children; {0} is filled with the key by string.Format.
			/// </summary>
			private const string XPATH_KEY_ADD_KEY = "//add[@key='{0}']";
			
			public AppSettings(string ConfigFile) : this(ConfigFile, false)
			{
			}
			
			public AppSettings(string ConfigFile, bool AutoSave)
			{
				// An empty name throws ArgumentNullException, and a null name fails earlier on
				// .Length. The file must exist, parse as XML and contain
				// configuration//appSettings, or FileNotFoundException, FileLoadException wrapping
				// the parse error, or ConfigurationException is thrown.
				if (ConfigFile.Length == 0)
				{
					throw new ArgumentNullException("You must pass in a valid file name.");
				}
				if (System.IO.File.Exists(ConfigFile))
				{
					try
					{
						cfg.Load(ConfigFile);
					}
					catch (Exception e)
					{
						ProjectData.SetProjectError(e);
						Exception ExLoad = e;
						throw new FileLoadException("The file name specified could not be loaded. Please see InnerException for more information", ExLoad);
						
					}
					
					xAS = cfg.SelectSingleNode(APPSETTINGS_ELEMENT);
					if (xAS == null)
					{
						throw new ConfigurationException("The file specified, while a valid XML document, is not a valid configuration file.");
					}
					mstrFileName = ConfigFile;
					
					this.AutoSave = AutoSave;
				}
				else
				{
					throw new System.IO.FileNotFoundException(string.Format("The file name specified {0} does not exist.", ConfigFile));
				}
			}
			
			///' Dispose method with boolean parameter as discussed above.
			///' Use Dispose(true) to release all managed and native resources.
			public void Dispose()
			{
				//'specify that we are disposing and not GC'ing
				
				mblnDisposing = true;
				// Pending changes are written here, so an instance without AutoSave still persists
				// its edits when disposed.
				if (Dirty)
				{
					Save();
				}
				//'set the dispose indicator
				
				mblnDisposed = true;
				mblnDisposing = false;
				GC.SuppressFinalize(this);
			}
			
			///' Property AutoSave is used to determine of this componet should
			///' automatically update the file as changes are made. The default is False.
			public bool AutoSave {
				get { return mblnAutoSave; }
				set { mblnAutoSave = value; }
			}
			
			///' Property Dirty is used to determine if any changes are currently
			///' pending and need to be saved.
			public bool Dirty {
				get { return mblnDirty; }
			}
			
			///' Used to add a brand new AppSetting to the config file.
			public void Add(AppSetting NewSetting)
			{
				XmlAttribute attr;
				// Builds an add element with key as the first attribute and value as the second,
				// the order that Item, Update and GetAllItems rely on when reading attribute 0 or
				// 1. A repeated key becomes a further element, and key lookups return the first
				// one in document order.
				XmlElement elem = cfg.CreateElement(NEWELEMENT);
				
				attr = cfg.CreateAttribute("key");
				attr.Value = NewSetting.Key;
				
				elem.Attributes.Append(attr);
				
				attr = cfg.CreateAttribute("value");
				attr.Value = NewSetting.Value;
				
				elem.Attributes.Append(attr);
				
				xAS.AppendChild(elem);
				
				mblnDirty = true;
				
				if (AutoSave)
				{
					Save();
				}
			}
			
			///' Used to add a brand new AppSetting to the config file.
			public AppSetting Add(string Key, string Value)
			{
				// The returned setting has this instance as parent, so setting its Value later
				// updates the document entry.
				AppSetting oUpdatedSetting = new AppSetting(Key, Value, this);
				Add(oUpdatedSetting);
				return oUpdatedSetting;
			}
			
			public AppSetting Item(string Key)
			{
				string strXPath;
				strXPath = XPATH_KEY_ADD_KEY;
				// The value is read as the node's second attribute; the returned AppSetting is
				// created without a parent, so edits to it stay local.
				XmlNode oNode = xAS.SelectSingleNode(string.Format(strXPath, Key));
				
				if (oNode == null)
				{
					throw new ArgumentOutOfRangeException("Key", Key, "The item you wanted to update does not exists.");
				}
				
				AppSetting oUpdatedSetting = new AppSetting();
				oUpdatedSetting.Key = Key;
				oUpdatedSetting.Value = oNode.Attributes.Item(1).Value;
				
				return oUpdatedSetting;
			}
			
			public void RemoveByKey(AppSetting Setting)
			{
				string strXPath;
				strXPath = XPATH_KEY_ADD_KEY;
				XmlNode oNode = xAS.SelectSingleNode(string.Format(strXPath, Setting.Key));
				if (oNode != null)
				{
					
				}
				
				mblnDirty = true;
				
				if (AutoSave)
				{
					Save();
				}
			}
			
			public void RemoveByKey(string Key)
			{
				
			}
			
			public AppSetting Update(string Key, string Value)
			{
				// Throws ArgumentOutOfRangeException when no entry has that key, because Update
				// changes existing entries and never adds one.
				AppSetting oUpdatedSetting = new AppSetting(Key, Value, this);
				Update(oUpdatedSetting);
				return oUpdatedSetting;
			}
			
			public void Update(AppSetting NewSetting)
			{
				string strXPath;
				///'form the xpath statement that is used to retrieve the element that needs to be
				///'updated.
				strXPath = XPATH_KEY_ADD_KEY;
				XmlNode oNode = xAS.SelectSingleNode(string.Format(strXPath, NewSetting.Key));
				///'if the node is not found throw an ArgumentoutOfBounds exception to signify it is
				///'wasn't found.  If it was, update the new Setting.
				if (oNode == null)
				{
					throw new ArgumentOutOfRangeException("Key", NewSetting.Key, "The item you wanted to update does not exists.");
				}
				// Attribute index 1 is the value attribute for entries written by Add; the key
				// attribute is left as found.
				oNode.Attributes.Item(1).Value = NewSetting.Value;
				mblnDirty = true;
				
				if (AutoSave)
				{
					Save();
				}
			}
			
			
			///' Public method Save is used to make any pending writes to the config file.
			public void Save()
			{
				// Overwrites the file given to the constructor and clears Dirty.
				cfg.Save(mstrFileName);
				mblnDirty = false;
			}
			
			///'this method will set the local array of available app setting items.  This is so the we can enumerate through our list later.
			private AppSetting[] GetAllItems()
			{
				AppSetting[] keys;
				AppSetting item;
				XmlAttributeCollection oAttrsCollection;
				XmlNodeList oNodes;
				checked
				{
					// The relative path "add" selects only direct add children of appSettings,
					// unlike the whole-document key lookup.
					oNodes = xAS.SelectNodes(XPATH_KEY_ADD);
					// Count - 1 + 1 equals Count: one slot per entry, and an empty appSettings
					// yields an empty array.
					keys = new AppSetting[oNodes.Count - 1 + 1];
					int i = -1;
					foreach (XmlNode Node in oNodes)
					{
						i += 1;
						
						// retrieve the attributes of the app setting
						oAttrsCollection = Node.Attributes;
						{
							// Attribute 0 is taken as the key and 1 as the value, and each item is
							// parented to this instance, so changing an enumerated item's Value
							// writes back to the document.
							var withBlock = oAttrsCollection;
							// convert them into an AppSetting type
							item = new AppSetting(withBlock.Item(0).Value, withBlock.Item(1).Value, this);
						}
						// store them in local memory
						keys[i] = item;
					}
				}
				// make our list available to our enumerators
				return keys;
			}
			
			///'create an enumerator that can parse through our now local list of keys
			System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
			{
				//'get the collections
				maItems = GetAllItems();
				//'send them off to the iterator
				return new Iterator(maItems);
			}
			
			/// <summary>
			/// Walks the array built when GetEnumerator ran, so entries added later are not seen by
			/// an enumeration in progress. Index starts at -1, and Current is valid only after
			/// MoveNext has returned true.
			/// </summary>
			private class Iterator : System.Collections.IEnumerator
			{
				private AppSetting[] mData;
				private int Index;
				public Iterator(AppSetting[] Keys)
				{
					Index = -1;
					mData = Keys;
				}
				object System.Collections.IEnumerator.Current {
					get {
						return mData[Index];
					}
				}
				
				bool System.Collections.IEnumerator.MoveNext()
				{
					
					Index = checked(Index + 1);
					
					// True while Index is within the array: with two items MoveNext returns true,
					// true, then false; with none, Index 0 exceeds -1 and the first call returns
					// false.
					if (Index <= checked(mData.Length - 1))
					{
						return true;
					}
					return false;
				}
				
				void System.Collections.IEnumerator.Reset()
				{
					
					Index = -1;
					
				}
			}
		}
	}
}
