/*
 * Two form handlers share the connection in Module1 and keep album rows and their files in step.
 * Button14 renames the picture, and any movie, of the row selected in DataGrid4. It updates
 * picfile, the modification stamp and movfile inside one ReadCommitted transaction, moves the
 * files on disk, and only then commits. Button7 is enabled by double-clicking DataGrid3 and moves
 * one picture between a file in the data directory and the dbpic blob. The direction depends on
 * whether the row's status cell reads "Out". Every exit path closes Module1.myConnection, so each
 * handler expects it closed on entry.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Data.OleDb;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace WindowsApplication1
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Renames the selected DataGrid4 picture to TextBox8 plus "." plus TextBox9. The button
        /// stays disabled while the handler runs and is re-enabled on each exit path.
        /// </summary>
        private void Button14_Click(object sender, EventArgs e)
        {
            Button14.Enabled = false;

            // Trim makes a name of only spaces count as empty, and the non-short-circuit |
            // evaluates every operand.
            if (Strings.Trim(TextBox8.Text) == "" | Information.IsDBNull(TextBox8.Text))
            {
                StatusBar1.Panels[0].Text = "File name must be specified.";
                Button14.Enabled = true;
                return;
            }

            // The extension is entered without a dot and found by substring search after
            // lower-casing. For example, "JPG" becomes "jpg", which InStr finds at position 12, so
            // it passes; 0 means not found.
            if (Strings.Trim(TextBox9.Text) == "" | Information.IsDBNull(TextBox9.Text) | (Strings.InStr(".gif .bmp .jpg .png .tif .emf .wmf .rle .ico .tiff .jpeg .exif", Strings.LCase(TextBox9.Text))) == 0)
            {
                StatusBar1.Panels[0].Text = "File extension must be specified as bmp, gif, jpg, png, tif, emf, wmf, rle and ico.";
                Button14.Enabled = true;
                return;
            }

            Button14.Enabled = false;
            // Opening an already open connection throws, so every return below closes it again.
            Module1.myConnection.Open();
            long NumPag = 0L;
            long NumPic = 0L;
            string OldMovie = null;
            string NewMovie = null;
            string NewPicture = null;
            OleDbCommand myCommand = null;
            // All later commands set Transaction to this object, because OleDb refuses to run a
            // command on a connection that has a pending local transaction unless the command is
            // enlisted in it.
            var myTran = Module1.myConnection.BeginTransaction(System.Data.IsolationLevel.ReadCommitted);

            try
            {
                myCommand = Module1.myConnection.CreateCommand();
                myCommand.Connection = Module1.myConnection;
                myCommand.Transaction = myTran;
                // The serialtable row is written first, inside the transaction, so an
                // OleDbException at this point is reported to the user as the database being busy.
                myCommand.CommandText = "UPDATE [serialtable] SET [numser]=1 WHERE [serialize]='serialize'";
                myCommand.CommandTimeout = 30;
                myCommand.ExecuteNonQuery();
            }
            catch (OleDbException)
            {
                // The message carries the current date and time. The connection is closed and the
                // handler stops without touching albumtable.
                StatusBar1.Panels[0].Text = "Database is under update. Try again later..." + DateAndTime.Now.ToLongDateString() + ", " + DateAndTime.Now.ToLongTimeString();
                Module1.myConnection.Close();
                Button14.Enabled = true;
                return;
            }
            catch (Exception)
            {
            }
            finally
            {
                myCommand = null;
            }

            // NumPictures is zero when there is nothing to rename, so the serialtable change is
            // rolled back.
            if (Module1.NumPictures == 0L)
            {
                StatusBar1.Panels[0].Text = "Database empty.";
                myTran.Rollback();
                Module1.myConnection.Close();
                Button14.Enabled = true;
                return;
            }

            try
            {
                StatusBar1.Panels[0].Text = "Renaming file(s)...";
                // Column 0 holds numpic and column 1 holds numpage. A DBNull cell makes Convert
                // throw, which the general catch below rolls back.
                NumPic = System.Convert.ToInt64(DataGrid4[DataGrid4.CurrentRowIndex, 0]);
                NumPag = System.Convert.ToInt64(DataGrid4[DataGrid4.CurrentRowIndex, 1]);

                // The target name is checked before any row changes. The path is built by plain
                // concatenation: for example, "sunset" and "jpg" give DBdataDir + "sunset.jpg".
                if (File.Exists(Module1.DBdataDir + TextBox8.Text + "." + TextBox9.Text))
                {
                    StatusBar1.Panels[0].Text = "A picture file with the same name was found in the data directory.";
                    myTran.Rollback();
                    Module1.myConnection.Close();
                    Button14.Enabled = true;
                    return;
                }

                NewPicture = TextBox8.Text + "." + TextBox9.Text;

                myCommand = Module1.myConnection.CreateCommand();
                myCommand.Connection = Module1.myConnection;
                myCommand.Transaction = myTran;
                // The key values are formatted into the SQL text from the long values, while the
                // new file name is passed as a parameter.
                myCommand.CommandText = "update albumtable set picfile=@picfile where numpic=" + Strings.Trim(NumPic.ToString()) + " and numpage=" + Strings.Trim(NumPag.ToString());
                myCommand.CommandTimeout = 30;
                myCommand.Parameters.Add(new OleDbParameter("@picfile", OleDbType.VarWChar)).Value = NewPicture;

                // A failure of this first update is shown in the status bar rather than a message
                // box, and it ends the handler after a rollback.
                try
                {
                    myCommand.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    StatusBar1.Panels[0].Text = "(ex) " + ex.Message;
                    myTran.Rollback();
                    Module1.myConnection.Close();
                    Button14.Enabled = true;
                    return;
                }

                myCommand.Dispose();
                myCommand = Module1.myConnection.CreateCommand();
                myCommand.Connection = Module1.myConnection;
                myCommand.Transaction = myTran;
                // Records the time of the change on the same row. The parameters are added in the
                // order their placeholders appear, since OleDb matches them by position.
                myCommand.CommandText = "update albumtable set opermodif = @justmod where numpic = @npic and numpage = @npag";
                myCommand.CommandTimeout = 30;
                myCommand.Parameters.Add(new OleDbParameter("@justmod", OleDbType.Date)).Value = DateAndTime.Now;
                myCommand.Parameters.Add(new OleDbParameter("@npic", OleDbType.Integer)).Value = NumPic;
                myCommand.Parameters.Add(new OleDbParameter("@npag", OleDbType.Integer)).Value = NumPag;
                myCommand.ExecuteNonQuery();
                myCommand.Dispose();
                myCommand = Module1.myConnection.CreateCommand();
                myCommand.Connection = Module1.myConnection;
                myCommand.Transaction = myTran;
                myCommand.CommandText = "update albumtable set opermilsec = '@milsec' where numpic = @npic and numpage = @npag";
                myCommand.CommandTimeout = 30;
                myCommand.Parameters.Add(new OleDbParameter("@milsec", OleDbType.WChar)).Value = DBNull.Value;
                myCommand.Parameters.Add(new OleDbParameter("@npic", OleDbType.Integer)).Value = NumPic;
                myCommand.Parameters.Add(new OleDbParameter("@npag", OleDbType.Integer)).Value = NumPag;
                myCommand.ExecuteNonQuery();
                myCommand.Dispose();

                // The movie cell is column 4 when MenuItem30 is checked and column 2 otherwise.
                // Movie work runs only when that cell is not the exact text "Nothing", compared
                // case-sensitively.
                if (Operators.ConditionalCompareObjectNotEqual(DataGrid4[DataGrid4.CurrentRowIndex, System.Convert.ToInt32(Interaction.IIf(MenuItem30.Checked, 4, 2))], "Nothing", false))
                {
                    // Retrieve current movie filename.
                    myCommand = Module1.myConnection.CreateCommand();
                    myCommand.Connection = Module1.myConnection;
                    myCommand.Transaction = myTran;
                    myCommand.CommandText = "select movfile from albumtable where numpic=" + NumPic.ToString() + " and numpage=" + NumPag.ToString();
                    myCommand.CommandTimeout = 30;
                    myCommand.ExecuteNonQuery();
                    OleDbDataReader myReader = myCommand.ExecuteReader();

                    if (myReader.HasRows)
                    {
                        myReader.Read();
                        // A NULL movfile gives "", and OldMovie stays null if the select returns
                        // no row.
                        OldMovie = Conversions.ToString(Interaction.IIf(myReader[0] == DBNull.Value, "", myReader[0]));
                    }

                    myReader.Close();
                    myReader = null;
                    myCommand.Dispose();
                    // Update movie filename.
                    NewMovie = TextBox8.Text + Path.GetExtension(OldMovie);
                    myCommand = Module1.myConnection.CreateCommand();
                    myCommand.Connection = Module1.myConnection;
                    myCommand.Transaction = myTran;
                    myCommand.CommandText = "update albumtable set movfile=@movfile where numpic=" + Strings.Trim(NumPic.ToString()) + " and numpage=" + Strings.Trim(NumPag.ToString());
                    myCommand.CommandTimeout = 30;
                    myCommand.Parameters.Add(new OleDbParameter("@movfile", OleDbType.VarWChar)).Value = NewMovie;
                    myCommand.ExecuteNonQuery();
                    myCommand.Dispose();
                }

                try
                {
                    myCommand = Module1.myConnection.CreateCommand();
                    myCommand.Connection = Module1.myConnection;
                    myCommand.Transaction = myTran;
                    // The serialtable write is repeated just before the files move. A busy error
                    // here is rolled back explicitly before returning.
                    myCommand.CommandText = "UPDATE [serialtable] SET [numser]=1 WHERE [serialize]='serialize'";
                    myCommand.CommandTimeout = 30;
                    myCommand.ExecuteNonQuery();
                }
                catch (OleDbException)
                {
                    StatusBar1.Panels[0].Text = "Database is under update. Try again later..." + DateAndTime.Now.ToLongDateString() + ", " + DateAndTime.Now.ToLongTimeString();
                    myTran.Rollback();
                    Module1.myConnection.Close();
                    Button14.Enabled = true;
                    return;
                }
                catch (Exception)
                {
                }
                finally
                {
                    myCommand = null;
                }

                // With MenuItem30 checked, the grid holds the status in column 5, the picture file
                // in column 6 and the movie in column 4. Unchecked, these are columns 3, 4 and 2.
                if (MenuItem30.Checked)
                {
                    // The picture file is moved only when its status is "Out". A picture stored in
                    // the database only has its picfile value changed.
                    if (Operators.ConditionalCompareObjectEqual(DataGrid4[DataGrid4.CurrentRowIndex, 5], "Out", false))
                        File.Move(Module1.DBdataDir + DataGrid4[DataGrid4.CurrentRowIndex, 6], Module1.DBdataDir + TextBox8.Text + "." + TextBox9.Text);
                    // File.Move throws if the destination exists or the source is missing. The
                    // general catch then rolls back the row changes.
                    if (Operators.ConditionalCompareObjectNotEqual(DataGrid4[DataGrid4.CurrentRowIndex, 4], "Nothing", false))
                        File.Move(Module1.DBdataDir + OldMovie, Module1.DBdataDir + NewMovie);
                }
                else
                {
                    if (Operators.ConditionalCompareObjectEqual(DataGrid4[DataGrid4.CurrentRowIndex, 3], "Out", false))
                        File.Move(Module1.DBdataDir + DataGrid4[DataGrid4.CurrentRowIndex, 4], Module1.DBdataDir + TextBox8.Text + "." + TextBox9.Text);
                    if (Operators.ConditionalCompareObjectNotEqual(DataGrid4[DataGrid4.CurrentRowIndex, 2], "Nothing", false))
                        File.Move(Module1.DBdataDir + OldMovie, Module1.DBdataDir + NewMovie);
                }

                // the rows change only once the files are renamed
                myTran.Commit();
                // The transaction is committed before the connection is closed, and myTran is
                // cleared once it has no further use.
                Module1.myConnection.Close();
                myTran = null;

                TextBox8.Text = "";
                TextBox9.Text = "";
                StatusBar1.Panels[2].Text = "Ready.";
                // NewMovie is set only when the movie branch ran, so the message tells the two
                // cases apart.
                StatusBar1.Panels[0].Text = Conversions.ToString(Interaction.IIf(!string.IsNullOrEmpty(NewMovie), "Picture & Multimedia files renamed.", "Picture renamed."));
                // Lets the status bar repaint before the handler returns.
                Application.DoEvents();
            }
            catch (OleDbException exOle)
            {
                // Database errors from any step are shown in full, the transaction is rolled back,
                // and the button is re-enabled.
                System.Windows.Forms.MessageBox.Show(exOle.ToString(), "SQL Exception Error!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                myTran.Rollback();
                Module1.myConnection.Close();
                Button14.Enabled = true;
                return;
            }
            catch (Exception ex)
            {
                // The rollback sits in its own try, because Rollback itself can throw an
                // OleDbException.
                try
                {
                    myTran.Rollback();
                    System.Windows.Forms.MessageBox.Show("Rollack2!" + ex.Message.ToString() + ex.Source.ToString() + ex.ToString());
                    Module1.myConnection.Close();
                    Button14.Enabled = true;
                    return;
                }
                catch (OleDbException exOle)
                {
                    // A transaction that has already been committed or rolled back reports a null
                    // Connection, which decides which error is shown.
                    if (myTran.Connection != null)
                    {
                        System.Windows.Forms.MessageBox.Show("An exception of type " + exOle.GetType().ToString() + " was encountered while attempting to roll back the transaction.");
                        System.Windows.Forms.MessageBox.Show(exOle.ToString(), "SQL Exception Error!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                        myTran.Rollback();
                        Module1.myConnection.Close();
                        Button14.Enabled = true;
                        return;
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show(ex.ToString(), "SQL Exception Error!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                        myTran.Rollback();
                        Module1.myConnection.Close();
                        Button14.Enabled = true;
                        return;
                    }
                }
            }

            // Only the success path reaches here; every failure path re-enables the button itself.
            Button14.Enabled = true;
        }

        /// <summary>
        /// A row must be double-clicked before Button7 can run. Button7 disables itself again at
        /// its start.
        /// </summary>
        private void DataGrid3_DoubleClick(object sender, EventArgs e)
        {
            Button7.Enabled = true;
        }

        /// <summary>
        /// Moves the selected DataGrid3 picture into or out of the database and shows how long the
        /// transfer took.
        /// </summary>
        private void Button7_Click(object sender, EventArgs e)
        {

            Button7.Enabled = false;

            // Pairs with Time_Elapsed2 at the end, whose result is read from Module1.TimeElapsed.
            // Early returns skip the timing display.
            Module1.Time_Elapsed1(DateAndTime.Now.Ticks);

            StatusBar1.Panels[3].Text = "Time elapsed...";

            // Only numpic is read, so the updates below match every page row that has this picture
            // number.
            long NumPic = System.Convert.ToInt64(DataGrid3[DataGrid3.CurrentRowIndex, 0]);

            // Column 3 reads "Out" when the picture lives on disk, so that case imports the
            // picture and any other value exports it.
            if (Operators.ConditionalCompareObjectEqual(DataGrid3[DataGrid3.CurrentRowIndex, 3], "Out", false))
            {
                // Transfer Image from Harddisk to Database
                StatusBar1.Panels[0].Text = "Importing Picture into db ...";
                Application.DoEvents();
                Module1.myConnection.Open();
                var myCommand = Module1.myConnection.CreateCommand();
                var myTran = Module1.myConnection.BeginTransaction(System.Data.IsolationLevel.ReadCommitted);
                myCommand.Connection = Module1.myConnection;
                myCommand.Transaction = myTran;

                // The extension of the column 4 file name is lower-cased and searched for in the
                // refused list. For example, "photo.PNG" gives ".png", which is found, so the
                // import is refused. A name with no extension gives "", for which InStr returns 1,
                // so that import is refused as well.
                if (Strings.InStr(".png .tif .rle .wmf .ico .emf .exif", Strings.LCase(Path.GetExtension(System.Convert.ToString(DataGrid3[DataGrid3.CurrentRowIndex, 4])))) != 0)
                {
                    StatusBar1.Panels[0].Text = "Cannot load PNG, TIF, RLE, WMF, ICO or EMF files, if the picture is loaded within the database.";
                    myTran.Rollback();
                    Module1.myConnection.Close();
                    return;
                }

                Bitmap myBitmap = null;
                try
                {
                    var myMemoryStream = new MemoryStream();
                    // The file is read from the data folder under DBdir, with backslashes replaced
                    // by the platform's directory separator.
                    myBitmap = (Bitmap)Image.FromFile((Module1.DBdir + "data\\" + DataGrid3[DataGrid3.CurrentRowIndex, 4]).Replace('\\', System.IO.Path.DirectorySeparatorChar));
                    // The image is saved in its own RawFormat, so the stored bytes keep the source
                    // file's encoding.
                    myBitmap.Save(myMemoryStream, myBitmap.RawFormat);
                    var myImageBuffer = myMemoryStream.ToArray();
                    myMemoryStream.Close();
                    myMemoryStream = null;

                    // Update using image databse
                    myCommand.CommandText = "UPDATE albumtable SET [picfile] = @PictureFileName, [inoutpic] = @PictureInOut, [dbpic] = @PictureImage WHERE [numpic] = @NumeroPicture";
                    // The stored name always ends in ".bmp": for example, "beach.jpg" is stored as
                    // "beach.bmp".
                    myCommand.Parameters.Add(new OleDbParameter("@PictureFileName", OleDbType.WChar)).Value = Path.GetFileNameWithoutExtension(System.Convert.ToString(DataGrid3[DataGrid3.CurrentRowIndex, 4])) + ".bmp";
                    // An inoutpic of 1 marks the picture as held in the database. The export path
                    // sets it back to NULL.
                    myCommand.Parameters.Add(new OleDbParameter("@PictureInOut", OleDbType.Double)).Value = 1;
                    myCommand.Parameters.Add(new OleDbParameter("@PictureImage", OleDbType.LongVarBinary)).Value = myImageBuffer;
                    // Str gives positive numbers a leading space, for example " 42", and the
                    // provider converts that text to the column type.
                    myCommand.Parameters.Add(new OleDbParameter("@NumeroPicture", OleDbType.Double)).Value = Conversion.Str(NumPic);
                    myCommand.CommandTimeout = 30;
                    myCommand.ExecuteNonQuery();
                    myCommand.Dispose();
                    myCommand = Module1.myConnection.CreateCommand();
                    myCommand.Connection = Module1.myConnection;
                    myCommand.Transaction = myTran;
                    myCommand.CommandText = "update albumtable set opermodif = @justmod where numpic = @npic";
                    myCommand.CommandTimeout = 30;
                    myCommand.Parameters.Add(new OleDbParameter("@justmod", OleDbType.Date)).Value = DateAndTime.Now;
                    myCommand.Parameters.Add(new OleDbParameter("@npic", OleDbType.Integer)).Value = Conversion.Str(NumPic);
                    myCommand.ExecuteNonQuery();
                    myCommand.Dispose();
                    myCommand = Module1.myConnection.CreateCommand();
                    myCommand.Connection = Module1.myConnection;
                    myCommand.Transaction = myTran;
                    myCommand.CommandText = "update albumtable set opermilsec = '@milsec' where numpic = @npic";
                    myCommand.CommandTimeout = 30;
                    myCommand.Parameters.Add(new OleDbParameter("@milsec", OleDbType.WChar)).Value = DBNull.Value;
                    myCommand.Parameters.Add(new OleDbParameter("@npic", OleDbType.Integer)).Value = Conversion.Str(NumPic);
                    myCommand.ExecuteNonQuery();
                    myCommand.Dispose();
                    // The commit happens only after all three updates succeed, so a failure in any
                    // one leaves the row unchanged.
                    myTran.Commit();
                    myTran = null;
                    Module1.myConnection.Close();
                    myBitmap.Dispose();
                    Application.DoEvents();
                    StatusBar1.Panels[0].Text = Module1.DBdir + DataGrid3[DataGrid3.CurrentRowIndex, 4] + " imported into the database.";
                }

                catch (OleDbException exOle)
                {
                    System.Windows.Forms.MessageBox.Show(exOle.ToString(), "SQL Exception Error!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    myTran.Rollback();
                    Module1.myConnection.Close();
                    return;
                }
                catch (Exception ex)
                {
                    try
                    {
                        myTran.Rollback();
                        System.Windows.Forms.MessageBox.Show("Rollack2!" + ex.Message.ToString() + ex.Source.ToString() + ex.ToString());
                        Module1.myConnection.Close();
                        return;
                    }
                    catch (OleDbException exOle)
                    {
                        if (myTran.Connection != null)
                        {
                            System.Windows.Forms.MessageBox.Show("An exception of type " + exOle.GetType().ToString() + " was encountered while attempting to roll back the transaction.");
                            System.Windows.Forms.MessageBox.Show(exOle.ToString(), "SQL Exception Error!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                            myTran.Rollback();
                            Module1.myConnection.Close();
                            return;
                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show(ex.ToString(), "SQL Exception Error!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                            myTran.Rollback();
                            Module1.myConnection.Close();
                            return;
                        }
                    }
                }
                finally
                {
                    // Disposing the bitmap releases the file that Image.FromFile keeps open, on
                    // every path.
                    if (myBitmap != null)
                        myBitmap.Dispose();
                }
            }
            else
            {
                // Transfer Image from Database to Harddisk
                StatusBar1.Panels[0].Text = "Exporting Picture from db ...";
                Application.DoEvents();
                Module1.myConnection.Open();
                var myTran = Module1.myConnection.BeginTransaction(System.Data.IsolationLevel.ReadCommitted);
                var myCommand = Module1.myConnection.CreateCommand();
                string strFileName;
                myCommand.Connection = Module1.myConnection;
                myCommand.Transaction = myTran;
                // The key is appended as text from Str, for example "numpic= 42".
                myCommand.CommandText = "SELECT picfile,dbpic FROM albumtable WHERE numpic=" + Conversion.Str(NumPic);
                myCommand.CommandTimeout = 30;

                try
                {
                    OleDbDataReader myReader = myCommand.ExecuteReader();
                    // The first row is read. A NULL dbpic fails the byte[] cast below, which the
                    // general catch rolls back.
                    myReader.Read();
                    byte[] b = (byte[])(myReader["dbpic"]);
                    // The file is written to DBdataDir under the stored picfile name. File.Create
                    // replaces any existing file of that name.
                    strFileName = Module1.DBdataDir + Conversions.ToString(myReader[0]);
                    var picFile = File.Create(strFileName);
                    picFile.Write(b, 0, b.Length);
                    picFile.Flush();
                    picFile.Close();
                    // The reader is closed before the next command runs on the same connection.
                    myReader.Close();
                    myReader = null;
                    myCommand.Dispose();

                    myCommand = Module1.myConnection.CreateCommand();
                    myCommand.Connection = Module1.myConnection;
                    myCommand.Transaction = myTran;
                    myCommand.CommandText = "UPDATE albumtable set inoutpic=@InOutPicture WHERE numpic=" + Conversion.Str(NumPic);
                    myCommand.CommandTimeout = 30;
                    // Setting inoutpic to NULL marks the picture as held on disk. The single
                    // parameter binds to the single placeholder by position.
                    myCommand.Parameters.Add(new OleDbParameter("@PictureInOut", OleDbType.Double)).Value = DBNull.Value;
                    myCommand.ExecuteNonQuery();
                    myCommand.Dispose();
                    myCommand = Module1.myConnection.CreateCommand();
                    myCommand.Connection = Module1.myConnection;
                    myCommand.Transaction = myTran;
                    myCommand.CommandText = "update albumtable set opermodif = @justmod where numpic = @npic";
                    myCommand.CommandTimeout = 30;
                    myCommand.Parameters.Add(new OleDbParameter("@justmod", OleDbType.Date)).Value = DateAndTime.Now;
                    myCommand.Parameters.Add(new OleDbParameter("@npic", OleDbType.Integer)).Value = Conversion.Str(NumPic);
                    myCommand.ExecuteNonQuery();
                    myCommand.Dispose();
                    myCommand = Module1.myConnection.CreateCommand();
                    myCommand.Connection = Module1.myConnection;
                    myCommand.Transaction = myTran;
                    myCommand.CommandText = "update albumtable set opermilsec = '@milsec' where numpic = @npic";
                    myCommand.CommandTimeout = 30;
                    myCommand.Parameters.Add(new OleDbParameter("@milsec", OleDbType.WChar)).Value = DBNull.Value;
                    myCommand.Parameters.Add(new OleDbParameter("@npic", OleDbType.Integer)).Value = Conversion.Str(NumPic);
                    myCommand.ExecuteNonQuery();
                    myCommand.Dispose();
                    // The commit follows the file write, so the row changes only once the file
                    // exists.
                    myTran.Commit();
                    myTran = null;
                    Module1.myConnection.Close();
                    StatusBar1.Panels[0].Text = Module1.DBdir + DataGrid3[DataGrid3.CurrentRowIndex, 4] + " imported into the database.";
                }

                catch (OleDbException exOle)
                {
                    System.Windows.Forms.MessageBox.Show(exOle.ToString(), "SQL Exception Error!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    myTran.Rollback();
                    Module1.myConnection.Close();
                    return;
                }
                catch (Exception ex)
                {
                    try
                    {
                        myTran.Rollback();
                        System.Windows.Forms.MessageBox.Show("Rollack2!" + ex.Message.ToString() + ex.Source.ToString() + ex.ToString());

                        Module1.myConnection.Close();
                        return;
                    }
                    catch (OleDbException exOle)
                    {
                        if (myTran.Connection != null)
                        {
                            System.Windows.Forms.MessageBox.Show("An exception of type " + exOle.GetType().ToString() + " was encountered while attempting to roll back the transaction.");
                            System.Windows.Forms.MessageBox.Show(exOle.ToString(), "SQL Exception Error!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                            myTran.Rollback();
                            Module1.myConnection.Close();
                            return;
                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show(ex.ToString(), "SQL Exception Error!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                            myTran.Rollback();
                            Module1.myConnection.Close();
                            return;
                        }
                    }
                }
                // Runs only after a successful export, because every catch returns.
                Module1.myConnection.Close();
            }

            StatusBar1.Panels[0].Text = "";
            StatusBar1.Panels[2].Text = "Ready.";
            // Stops the timer started on entry and shows the elapsed time in milliseconds.
            Module1.Time_Elapsed2(DateAndTime.Now.Ticks);
            StatusBar1.Panels[3].Text = Module1.TimeElapsed.TotalMilliseconds.ToString() + " ms";
        }
    }
}
