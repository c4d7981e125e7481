/*
 * Handles a double-click on the DataGrid4 picture list. It either fills the rename textboxes from
 * the clicked row, or reorders and deletes albumtable rows inside one OleDb transaction. A delete
 * finishes on one double-click. Exchange and insert need two: the first click opens
 * Module1.myConnection, starts Module1.BigTrans, writes the serialtable lock row, records the
 * source row and leaves gridsel true; the second click reads the target row and rewrites numpic
 * and numpage. Every database step reuses Module1.BigCmd with new CommandText, and completed paths
 * clear the lock row, commit, close the connection and call load_list.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Windows.Forms;

namespace WindowsApplication1
{
    public partial class Form1
    {
        // Prepares a rename, or exchanges, inserts or deletes pictures based on selected radio buttons
        private void DataGrid4_DoubleClick(object sender, EventArgs e)
        {
            // The grid and Button15 stay disabled while the handler runs, so no new double-click
            // or Button15 action starts while Application.DoEvents pumps messages; most exit paths
            // re-enable both before returning.
            DataGrid4.Enabled = false;
            Button15.Enabled = false;

            // If no mode is selected, prepare a rename using textboxes
            if (!RadioButton27.Checked && !RadioButton28.Checked &&
                !RadioButton30.Checked && !RadioButton29.Checked)
            {
                // Split filename and extension among textboxes
                if (MenuItem30.Checked)
                {
                    // The text before the last dot becomes the base name: for "holiday.jpg"
                    // InStrRev returns 8, so Left keeps 7 characters, "holiday". Column 6 is read
                    // when MenuItem30 is checked, column 4 otherwise.
                    TextBox8.Text = Strings.Left(StringType.FromObject(DataGrid4[DataGrid4.CurrentRowIndex, 6]),
                        Strings.InStrRev(StringType.FromObject(DataGrid4[DataGrid4.CurrentRowIndex, 6]), ".") - 1);
                    // The extension is everything after the last dot, without the dot: length 11
                    // minus position 8 leaves 3 characters, "jpg".
                    TextBox9.Text = Strings.Right(StringType.FromObject(DataGrid4[DataGrid4.CurrentRowIndex, 6]),
                        Strings.Len(DataGrid4[DataGrid4.CurrentRowIndex, 6]) -
                        Strings.InStrRev(StringType.FromObject(DataGrid4[DataGrid4.CurrentRowIndex, 6]), "."));
                }
                else
                {
                    // Same base-name and extension split as above, taken from column 4.
                    TextBox8.Text = Strings.Left(StringType.FromObject(DataGrid4[DataGrid4.CurrentRowIndex, 4]),
                        Strings.InStrRev(StringType.FromObject(DataGrid4[DataGrid4.CurrentRowIndex, 4]), ".") - 1);
                    TextBox9.Text = Strings.Right(StringType.FromObject(DataGrid4[DataGrid4.CurrentRowIndex, 4]),
                        Strings.Len(DataGrid4[DataGrid4.CurrentRowIndex, 4]) -
                        Strings.InStrRev(StringType.FromObject(DataGrid4[DataGrid4.CurrentRowIndex, 4]), "."));
                }

                // Picture and page numbers come from columns 0 and 1, the same columns the reorder
                // and delete paths read as numpic and numpage.
                StatusBar1.Panels[0].Text = "Renaming file(s), change the name and press the 'Rename' button; Picture#:" +
                    StringType.FromObject(DataGrid4[DataGrid4.CurrentRowIndex, 0]) + ", Page#:" +
                    StringType.FromObject(DataGrid4[DataGrid4.CurrentRowIndex, 1]) + ".";

                // Button14 is enabled only on this path; a rename prepares no connection,
                // transaction or lock, so the method returns before any database work.
                Button14.Enabled = true;
                DataGrid4.Enabled = true;
                Button15.Enabled = true;
                return;
            }

            // DoEvents lets the status text repaint before the database work below, which can take
            // a while.
            StatusBar1.Panels[0].Text = "Database pages renumbering started, please wait...";
            Application.DoEvents();

            // With no pictures there is nothing to reorder or delete, so the handler re-enables
            // the controls and stops here.
            if (Module1.NumPictures == 0) // No pictures
            {
                StatusBar1.Panels[0].Text = "Database empty.";
                DataGrid4.Enabled = true;
                Button15.Enabled = true;
                return;
            }

            // gridsel false means this double-click picks the first row: it opens the transaction
            // and either deletes at once or, for exchange and insert, leaves everything open until
            // the next double-click reaches the else branch.
            if (!gridsel)
            {
                // Set before any database work so the next double-click is treated as the second
                // row, even though this call may return with the transaction still open.
                gridsel = true;

                // The connection, command and transaction live in Module1 so they survive between
                // the two double-clicks of an exchange or insert.
                Module1.myConnection.Open();
                Module1.BigCmd = Module1.myConnection.CreateCommand();
                Module1.BigTrans = Module1.myConnection.BeginTransaction(IsolationLevel.ReadCommitted);
                Module1.BigCmd.Connection = Module1.myConnection;
                // Every command run on this connection while BigTrans is pending must carry
                // BigTrans, which is why the lock and unlock commands set it explicitly.
                Module1.BigCmd.Transaction = Module1.BigTrans;

                // Mark DB as updating
                OleDbCommand lockCmd = null;
                try
                {
                    lockCmd = Module1.myConnection.CreateCommand();
                    lockCmd.Connection = Module1.myConnection;
                    lockCmd.Transaction = Module1.BigTrans;
                    // The lock row is set to 1 inside BigTrans and set back to null inside the
                    // same transaction just before commit, so the committed value stays null; the
                    // lock lasts only while BigTrans is open. The catch below treats an
                    // OleDbException from this update as another session holding it.
                    lockCmd.CommandText = "UPDATE [serialtable] SET [numser]=1 WHERE [serialize]='serialize'";
                    lockCmd.CommandTimeout = 30;
                    lockCmd.ExecuteNonQuery();
                }
                catch (OleDbException) // Already updated by another
                {
                    // On refusal the connection is closed and gridsel reset so the next
                    // double-click starts over; the status shows the current date and time.
                    StatusBar1.Panels[0].Text = "Database is under update. Try again later..." +
                        DateAndTime.Now.ToLongDateString() + ", " + DateAndTime.Now.ToLongTimeString();
                    Module1.myConnection.Close();
                    gridsel = false;
                    DataGrid4.Enabled = true;
                    Button15.Enabled = true;
                    return;
                }
                catch (Exception)
                {
                    // ignore other exceptions at this stage
                }
                lockCmd.Dispose();

                // The first row's grid index, picture number and page number are kept in fields
                // because exchange and insert use them on the next double-click, in a later call
                // of this handler.
                start_row = DataGrid4.CurrentRowIndex;
                bufferindex_pic1 = LongType.FromObject(DataGrid4[(int)start_row, 0]);
                bufferindex_pag1 = LongType.FromObject(DataGrid4[(int)start_row, 1]);

                // A rollback in the catch blocks never reaches File.Delete, so files of rows that
                // survive stay on disk; with CheckBox6 checked, files go to Module1.ToRecycleBin
                // immediately instead of into this list.
                var gone = new System.Collections.Generic.List<string>(); // files deleted only once their rows are deleted for good
                try
                {
                    // For exchange and insert the first click only reports the chosen row; the
                    // transaction and lock stay open and the work happens when the second row is
                    // double-clicked.
                    if (RadioButton27.Checked)
                    {
                        StatusBar1.Panels[0].Text = "Picture " + Conversion.Str(bufferindex_pic1) + ", " +
                            Conversion.Str(bufferindex_pag1) + ": Exchange with...";
                        Application.DoEvents();
                    }

                    if (RadioButton28.Checked)
                    {
                        StatusBar1.Panels[0].Text = "Picture " + Conversion.Str(bufferindex_pic1) + ", " +
                            Conversion.Str(bufferindex_pag1) + ": Insert in...";
                        Application.DoEvents();
                    }

                    // Deletes the single row matching both numpic and numpage, then recounts and
                    // calls RenumberPages, all within BigTrans.
                    if (RadioButton30.Checked)
                    {
                        // Single picture delete
                        if (CheckBox6.Checked)
                        {
                            // With CheckBox6 checked, the picture file from column 2 and, when
                            // movfile is not null, the movie file from column 3 are passed to
                            // Module1.ToRecycleBin before the delete commits, so this happens even
                            // if the transaction later rolls back.
                            OleDbCommand cmd = Module1.BigCmd;
                            cmd.CommandText = "select numpic,numpage,picfile,movfile from albumtable where numpic=" + Conversion.Str(bufferindex_pic1);
                            cmd.CommandTimeout = 30;
                            cmd.ExecuteNonQuery();
                            // Each reader is closed before BigCmd runs its next CommandText, since
                            // the connection cannot run another command while a reader on it is
                            // open.
                            OleDbDataReader r_pic = cmd.ExecuteReader();
                            if (r_pic.HasRows)
                            {
                                r_pic.Read();
                                // File paths are Module1.DBdataDir joined directly to the stored
                                // file name, with no separator added here.
                                var file = Module1.DBdataDir + r_pic[2];
                                Module1.ToRecycleBin(ref file);
                                if (!Information.IsDBNull(r_pic[3]))
                                {
                                    file = Module1.DBdataDir + r_pic[3];
                                    Module1.ToRecycleBin(ref file);
                                }
                            }
                            r_pic.Close();
                        }
                        else
                        {
                            // Same lookup as above, but the paths only go into gone, to be deleted
                            // after commit.
                            OleDbCommand cmd = Module1.BigCmd;
                            cmd.CommandText = "select numpic,numpage,picfile,movfile from albumtable where numpic=" + Conversion.Str(bufferindex_pic1);
                            cmd.CommandTimeout = 30;
                            cmd.ExecuteNonQuery();
                            OleDbDataReader r_pic = cmd.ExecuteReader();
                            if (r_pic.HasRows)
                            {
                                r_pic.Read();
                                gone.Add(Module1.DBdataDir + r_pic[2]);
                                if (!Information.IsDBNull(r_pic[3]))
                                    gone.Add(Module1.DBdataDir + r_pic[3]);
                            }
                            r_pic.Close();
                        }

                        // Delete row
                        var q = "delete from albumtable where numpic=" + Conversion.Str(bufferindex_pic1) +
                                " and numpage=" + Conversion.Str(bufferindex_pag1);
                        // The delete targets only the clicked picture-and-page pair.
                        OleDbCommand delCmd = Module1.BigCmd;
                        delCmd.CommandText = q;
                        delCmd.CommandTimeout = 30;
                        delCmd.ExecuteNonQuery();

                        // Count pictures
                        delCmd.CommandText = "SELECT Count(*) FROM albumtable";
                        // NumPictures is refreshed from Count(*) inside the transaction, so it
                        // matches the table after the delete before RenumberPages runs.
                        delCmd.CommandTimeout = 30;
                        delCmd.ExecuteNonQuery();
                        var rCount = delCmd.ExecuteReader();
                        rCount.Read();
                        Module1.NumPictures = LongType.FromObject(rCount[0]);
                        rCount.Close();

                        // insert_pic is 1 only for the duration of RenumberPages and is reset to 0
                        // right after.
                        insert_pic = 1;
                        RenumberPages();
                        insert_pic = 0;
                        // A delete completes in one click, so gridsel is cleared before the commit
                        // and the next double-click starts a new selection.
                        gridsel = false;

                        // Unlock DB
                        try
                        {
                            OleDbCommand cmd = Module1.myConnection.CreateCommand();
                            cmd.Connection = Module1.myConnection;
                            cmd.Transaction = Module1.BigTrans;
                            // Clearing the lock inside BigTrans makes it commit together with the
                            // delete; if this update throws OleDbException the method returns
                            // without committing.
                            cmd.CommandText = "UPDATE [serialtable] SET [numser]=null WHERE [serialize]='serialize'";
                            cmd.CommandTimeout = 30;
                            cmd.ExecuteNonQuery();
                        }
                        catch (OleDbException)
                        {
                            StatusBar1.Panels[0].Text = "Database is under update. Try again later..." +
                                DateAndTime.Now.ToLongDateString() + ", " + DateAndTime.Now.ToLongTimeString();
                            Module1.myConnection.Close();
                            return;
                        }
                        catch (Exception)
                        {
                            // ignore
                        }

                        // The commit comes before the file deletes, so files are removed only for
                        // rows whose removal is committed; BigTrans is set to null after the
                        // connection closes.
                        Module1.BigTrans.Commit();
                        foreach (string f in gone)
                            File.Delete(f);
                        Module1.myConnection.Close();
                        Module1.BigTrans = null;
                        load_list();

                        StatusBar1.Panels[0].Text = "Picture deleted.";
                        Application.DoEvents();
                    }

                    // Deletes every row whose numpage equals the clicked row's page, whatever its
                    // picture number.
                    if (RadioButton29.Checked)
                    {
                        // Delete entire page
                        if (CheckBox6.Checked)
                        {
                            OleDbCommand cmd = Module1.BigCmd;
                            cmd.CommandText = "select numpic,numpage,picfile,movfile from albumtable where numpage=" + Conversion.Str(bufferindex_pag1);
                            cmd.CommandTimeout = 30;
                            cmd.ExecuteNonQuery();
                            OleDbDataReader r_pic = cmd.ExecuteReader();
                            if (r_pic.HasRows)
                            {
                                // Unlike the single delete, all matching rows are read, so each
                                // row's picture file and optional movie file is handled.
                                while (r_pic.Read())
                                {
                                    var picFile = Module1.DBdataDir + r_pic[2];
                                    Module1.ToRecycleBin(ref picFile);
                                    if (!Information.IsDBNull(r_pic[3]))
                                    {
                                        var movFile = Module1.DBdataDir + r_pic[3];
                                        Module1.ToRecycleBin(ref movFile);
                                    }
                                }
                            }
                            r_pic.Close();
                        }
                        else
                        {
                            OleDbCommand cmd = Module1.BigCmd;
                            cmd.CommandText = "select numpic,numpage,picfile,movfile from albumtable where numpage=" + Conversion.Str(bufferindex_pag1);
                            cmd.CommandTimeout = 30;
                            cmd.ExecuteNonQuery();
                            OleDbDataReader r_pic = cmd.ExecuteReader();
                            if (r_pic.HasRows)
                            {
                                while (r_pic.Read())
                                {
                                    // Paths of every row on the page are collected for deletion
                                    // after the commit.
                                    gone.Add(Module1.DBdataDir + r_pic[2]);
                                    if (!Information.IsDBNull(r_pic[3]))
                                        gone.Add(Module1.DBdataDir + r_pic[3]);
                                }
                            }
                            r_pic.Close();
                        }

                        // Delete rows for this page
                        OleDbCommand delCmd = Module1.BigCmd;
                        // One statement removes all rows of the page, matched on numpage alone.
                        delCmd.CommandText = "delete from albumtable where numpage=" + Conversion.Str(bufferindex_pag1);
                        delCmd.CommandTimeout = 30;
                        delCmd.ExecuteNonQuery();

                        // Here insert_pic is raised before the recount; it still returns to 0
                        // right after RenumberPages.
                        insert_pic = 1;

                        // Recount total pictures
                        OleDbCommand countCmd = Module1.BigCmd;
                        countCmd.CommandText = "SELECT Count(*) FROM albumtable";
                        countCmd.CommandTimeout = 30;
                        countCmd.ExecuteNonQuery();
                        OleDbDataReader r_count = countCmd.ExecuteReader();
                        r_count.Read();
                        Module1.NumPictures = LongType.FromObject(r_count[0]);
                        r_count.Close();

                        // NumPictures already holds the post-delete count when RenumberPages runs.
                        RenumberPages();
                        insert_pic = 0;

                        // Unlock
                        try
                        {
                            OleDbCommand unlockCmd = Module1.myConnection.CreateCommand();
                            unlockCmd.Connection = Module1.myConnection;
                            unlockCmd.Transaction = Module1.BigTrans;
                            unlockCmd.CommandText = "UPDATE [serialtable] SET [numser]=null WHERE [serialize]='serialize'";
                            unlockCmd.CommandTimeout = 30;
                            unlockCmd.ExecuteNonQuery();
                        }
                        catch (OleDbException)
                        {
                            StatusBar1.Panels[0].Text = "Database is under update. Try again later..." +
                                DateAndTime.Now.ToLongDateString() + ", " + DateAndTime.Now.ToLongTimeString();
                            Module1.myConnection.Close();
                            return;
                        }
                        catch (Exception)
                        {
                            // ignore
                        }

                        // As with the single delete, files in gone are deleted only after the
                        // commit succeeds.
                        Module1.BigTrans.Commit();
                        foreach (string f in gone)
                            File.Delete(f);
                        Module1.myConnection.Close();
                        Module1.BigTrans = null;
                        load_list();

                        // Here gridsel is cleared after load_list, once the page delete is
                        // committed.
                        gridsel = false;
                        StatusBar1.Panels[0].Text = "Page deleted.";
                        Application.DoEvents();
                    }
                }
                catch (OleDbException ex_sql)
                {
                    // Any database error rolls back everything done since the first click,
                    // including the lock row, then closes the connection. Files in gone were never
                    // deleted, but any ToRecycleBin calls made with CheckBox6 checked have already
                    // run.
                    gridsel = false;
                    DataGrid4.Enabled = true;
                    Button15.Enabled = true;
                    MessageBox.Show(ex_sql.ToString(), "SQL Exception Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Module1.BigTrans.Rollback();
                    Module1.myConnection.Close();
                    return;
                }
                catch (Exception ex)
                {
                    // For other exceptions the rollback is tried inside its own try, so a rollback
                    // that throws OleDbException is reported separately.
                    gridsel = false;
                    DataGrid4.Enabled = true;
                    Button15.Enabled = true;
                    try
                    {
                        Module1.BigTrans.Rollback();
                        MessageBox.Show("Rollack2!" + ex.Message + ex.Source + ex.ToString());
                        Module1.myConnection.Close();
                        return;
                    }
                    catch (OleDbException exRollback)
                    {
                        // A second rollback is attempted when BigTrans still has a connection;
                        // otherwise the original exception is shown before the rollback and close.
                        if (Module1.BigTrans.Connection != null)
                        {
                            MessageBox.Show("An exception of type " + exRollback.GetType().ToString() +
                                " was encountered while attempting to roll back the transaction.");
                            MessageBox.Show(exRollback.ToString(), "SQL Exception Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            Module1.BigTrans.Rollback();
                            Module1.myConnection.Close();
                            return;
                        }
                        MessageBox.Show(ex.ToString(), "SQL Exception Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Module1.BigTrans.Rollback();
                        Module1.myConnection.Close();
                        return;
                    }
                }
            }
            else
            {
                // End selection for exchange or insertion
                gridsel = false;
                // This is the second double-click; the target row's picture and page become pic2
                // and pag2 while pic1 and pag1 still hold the first row.
                end_row = DataGrid4.CurrentRowIndex;
                bufferindex_txt2 = DataGrid4[(int)end_row, 4];
                bufferindex_pic2 = LongType.FromObject(DataGrid4[(int)end_row, 0]);
                bufferindex_pag2 = LongType.FromObject(DataGrid4[(int)end_row, 1]);

                try
                {
                    // After this rollback neither branch below runs and the method only re-enables
                    // the controls; since gridsel is already false, the next double-click starts a
                    // new selection.
                    if (!RadioButton27.Checked && !RadioButton28.Checked) // mode changed since the first row: release the lock
                    {
                        Module1.BigTrans.Rollback();
                        Module1.myConnection.Close();
                    }

                    // The exchange swaps the two rows' numbers in three updates, using numpic=0,
                    // numpage=0 as a parking slot: for rows (3,2) and (7,4), (3,2) becomes (0,0),
                    // (7,4) becomes (3,2), then (0,0) becomes (7,4). No other row may use (0,0),
                    // or the last update would move it too.
                    if (RadioButton27.Checked) // Exchange
                    {
                        // Temporarily set start picture/page to 0
                        OleDbCommand cmd = Module1.BigCmd;
                        cmd.CommandText = "update albumtable set numpic=0, numpage=0 where numpic=" + Conversion.Str(bufferindex_pic1) +
                                          " and numpage=" + Conversion.Str(bufferindex_pag1);
                        cmd.CommandTimeout = 30;
                        cmd.ExecuteNonQuery();

                        // One timestamp is taken once so both moved rows get the same opermodif
                        // value.
                        var t_mod = DateAndTime.Now;
                        OleDbCommand moveSecondCmd = Module1.BigCmd;
                        // Access SQL date literals sit between # signs in month/day/year order, so
                        // formatting with the invariant culture keeps the literal independent of
                        // the user's locale.
                        moveSecondCmd.CommandText = "update albumtable set opermodif=#" + t_mod.ToString("MM/dd/yyyy HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "#, numpic=" +
                                           Conversion.Str(bufferindex_pic1) + ", numpage=" + Conversion.Str(bufferindex_pag1) +
                                           " where numpic=" + Conversion.Str(bufferindex_pic2) + " and numpage=" + Conversion.Str(bufferindex_pag2);
                        moveSecondCmd.CommandTimeout = 30;
                        moveSecondCmd.ExecuteNonQuery();

                        OleDbCommand moveFirstCmd = Module1.BigCmd;
                        moveFirstCmd.CommandText = "update albumtable set opermodif=#" + t_mod.ToString("MM/dd/yyyy HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "#, numpic=" +
                                           Conversion.Str(bufferindex_pic2) + ", numpage=" + Conversion.Str(bufferindex_pag2) +
                                           " where numpic=0 and numpage=0";
                        moveFirstCmd.CommandTimeout = 30;
                        moveFirstCmd.ExecuteNonQuery();

                        // Unlock DB
                        try
                        {
                            OleDbCommand unlockCmd = Module1.myConnection.CreateCommand();
                            unlockCmd.Connection = Module1.myConnection;
                            unlockCmd.Transaction = Module1.BigTrans;
                            unlockCmd.CommandText = "UPDATE [serialtable] SET [numser]=null WHERE [serialize]='serialize'";
                            unlockCmd.CommandTimeout = 30;
                            unlockCmd.ExecuteNonQuery();
                        }
                        catch (OleDbException)
                        {
                            StatusBar1.Panels[0].Text = "Database is under update. Try again later..." +
                                DateAndTime.Now.ToLongDateString() + ", " + DateAndTime.Now.ToLongTimeString();
                            Module1.myConnection.Close();
                            return;
                        }
                        catch (Exception)
                        {
                            // ignore
                        }

                        // No RenumberPages call follows an exchange; the two rows simply trade
                        // their picture and page numbers.
                        Module1.BigTrans.Commit();
                        Module1.myConnection.Close();
                        Module1.BigTrans = null;
                        load_list();

                        StatusBar1.Panels[0].Text = "Exchanged.";
                        Application.DoEvents();
                    }

                    // Insert moves the first row's picture to the position of the second and
                    // shifts the pictures in between by one.
                    if (RadioButton28.Checked) // Insert
                    {
                        OleDbCommand cmd = Module1.BigCmd;
                        // The table-wide maximum numpic becomes end_pic, which bounds the progress
                        // bar when moving to an earlier position.
                        cmd.CommandText = "select min(numpic),max(numpic) from albumtable";
                        cmd.CommandTimeout = 30;
                        cmd.ExecuteNonQuery();
                        OleDbDataReader r = cmd.ExecuteReader();
                        r.Read();

                        if (r.HasRows)
                        {
                            start_pic = LongType.FromObject(r[0]);
                            end_pic = LongType.FromObject(r[1]);
                        }
                        r.Close();

                        var t_mod = DateAndTime.Now;

                        // Moving to an earlier position shifts every row from pic2 upward by one
                        // number, then places the moved picture at pic2.
                        if (bufferindex_pic1 > bufferindex_pic2) // Move to an earlier position
                        {
                            ProgressBar1.Visible = true;
                            StatusBar1.Panels[2].Text = "Working...";
                            ProgressBar1.Minimum = 0;
                            ProgressBar1.Value = 0;
                            // One progress step per row from pic2 to end_pic, one row per number:
                            // pic2=3 and end_pic=10 gives 8 steps.
                            ProgressBar1.Maximum = (int)(end_pic - bufferindex_pic2 + 1);

                            OleDbCommand cmdSel = Module1.BigCmd;
                            cmdSel.CommandText = "select numpic,numpage,picfile from albumtable where numpic>=" +
                                                 StringType.FromLong(bufferindex_pic2) + " order by numpic,numpage";
                            cmdSel.CommandTimeout = 30;
                            cmdSel.ExecuteNonQuery();

                            var adapter = new OleDbDataAdapter();
                            // BigCmd holds this select text when it becomes the adapter's
                            // SelectCommand, and the command builder derives its UPDATE from it,
                            // so GetUpdateCommand and Update must run before BigCmd gets new
                            // CommandText.
                            adapter.SelectCommand = Module1.BigCmd;
                            var cb = new OleDbCommandBuilder(adapter);
                            var ds = new DataSet();
                            adapter.Fill(ds, "albumtable");

                            // counter starts at pic2, and each row, in numpic then numpage order,
                            // gets counter+1 and numpage 0: rows 3, 4, 5, 6 with pic2=3 and pic1=5
                            // become 4, 5, 6, 7, so the moved picture, formerly 5, now sits at
                            // pic1+1=6.
                            long counter = bufferindex_pic2;
                            foreach (DataRow rw in ds.Tables[0].Rows)
                            {
                                rw.BeginEdit();
                                // The counter advances per row, not per picture, so several pages
                                // of one picture receive different numpic values.
                                rw[0] = counter + 1;
                                rw[1] = 0;
                                rw.EndEdit();
                                ProgressBar1.Value += 1;
                                Application.DoEvents();
                                counter++;
                            }

                            // The UPDATE is built after the edits and before BigCmd is reused;
                            // Update then writes every modified row back within BigTrans.
                            adapter.UpdateCommand = cb.GetUpdateCommand();
                            adapter.Update(ds, "albumtable");

                            // Put the shifted start picture at the target position
                            OleDbCommand placeCmd = Module1.BigCmd;
                            // Continuing the example, the row at 6 moves to 3 with page 0, giving
                            // 3 (old 5), 4 (old 3), 5 (old 4) and 7 (old 6); RenumberPages runs
                            // afterwards.
                            placeCmd.CommandText = "update albumtable set opermodif=#" + t_mod.ToString("MM/dd/yyyy HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "#, numpic=" +
                                               Conversion.Str(bufferindex_pic2) + ", numpage=0 where numpic=" +
                                               Conversion.Str(bufferindex_pic1 + 1);
                            placeCmd.CommandTimeout = 30;
                            placeCmd.ExecuteNonQuery();

                            ProgressBar1.Visible = false;
                        }
                        else
                        {
                            ProgressBar1.Visible = true;
                            StatusBar1.Panels[2].Text = "Working...";
                            ProgressBar1.Minimum = 0;
                            ProgressBar1.Value = 0;
                            // The progress bound is pic2 - pic1: moving 2 to 5 gives 3 steps, one
                            // for each row numbered 3 to 5.
                            ProgressBar1.Maximum = (int)(bufferindex_pic2 - bufferindex_pic1);

                            // Set start picture/page to 0
                            OleDbCommand resetCmd = Module1.BigCmd;
                            // Every row with numpic pic1 is parked at (0,0), whatever its page, so
                            // the select below no longer returns it.
                            resetCmd.CommandText = "update albumtable set numpic=0, numpage=0 where numpic=" + Conversion.Str(bufferindex_pic1);
                            resetCmd.CommandTimeout = 30;
                            resetCmd.ExecuteNonQuery();

                            OleDbCommand cmdSel = Module1.BigCmd;
                            cmdSel.CommandText = "select numpic,numpage,picfile from albumtable where numpic>=" +
                                               StringType.FromLong(bufferindex_pic1) + " and numpic<=" +
                                               StringType.FromLong(bufferindex_pic2) + " order by numpic,numpage";
                            cmdSel.CommandTimeout = 30;
                            cmdSel.ExecuteNonQuery();

                            var adapter = new OleDbDataAdapter();
                            adapter.SelectCommand = Module1.BigCmd;
                            var cb = new OleDbCommandBuilder(adapter);
                            var ds = new DataSet();
                            adapter.Fill(ds, "albumtable");

                            // counter starts at pic1+1 and each row gets counter-1: with pic1=2
                            // and pic2=5, rows 3, 4, 5 become 2, 3, 4, closing the gap left by the
                            // parked row.
                            long counter = bufferindex_pic1 + 1;
                            foreach (DataRow rw in ds.Tables[0].Rows)
                            {
                                rw.BeginEdit();
                                rw[0] = counter - 1;
                                rw[1] = 0;
                                rw.EndEdit();
                                ProgressBar1.Value += 1;
                                Application.DoEvents();
                                counter++;
                            }

                            // The UPDATE must again be built before BigCmd's text is replaced by
                            // the placement statement.
                            adapter.UpdateCommand = cb.GetUpdateCommand();
                            adapter.Update(ds, "albumtable");

                            OleDbCommand placeCmd = Module1.BigCmd;
                            // The parked row moves to pic2, 5 in the example, the number freed by
                            // the shift. If pic1 equals pic2 the select returns nothing and the
                            // row goes back to its own number with page 0.
                            placeCmd.CommandText = "update albumtable set opermodif=#" + t_mod.ToString("MM/dd/yyyy HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "#, numpic=" +
                                               Conversion.Str(bufferindex_pic2) + ", numpage=0 where numpic=0";
                            placeCmd.CommandTimeout = 30;
                            placeCmd.ExecuteNonQuery();

                            ProgressBar1.Visible = false;
                        }

                        // Both insert directions leave numpage at 0 on the touched rows, and
                        // RenumberPages runs while insert_pic is 1.
                        insert_pic = 1;
                        RenumberPages();
                        insert_pic = 0;

                        // Unlock DB
                        try
                        {
                            OleDbCommand unlockCmd = Module1.myConnection.CreateCommand();
                            unlockCmd.Connection = Module1.myConnection;
                            unlockCmd.Transaction = Module1.BigTrans;
                            unlockCmd.CommandText = "UPDATE [serialtable] SET [numser]=null WHERE [serialize]='serialize'";
                            unlockCmd.CommandTimeout = 30;
                            unlockCmd.ExecuteNonQuery();
                        }
                        catch (OleDbException)
                        {
                            StatusBar1.Panels[0].Text = "Database is under update. Try again later..." +
                                DateAndTime.Now.ToLongDateString() + ", " + DateAndTime.Now.ToLongTimeString();
                            Module1.myConnection.Close();
                            return;
                        }
                        catch (Exception)
                        {
                            // ignore
                        }

                        // The shifts, the placement, the page renumbering and the cleared lock all
                        // commit together.
                        Module1.BigTrans.Commit();
                        Module1.myConnection.Close();
                        Module1.BigTrans = null;
                        load_list();

                        // Panel 2 was set to "Working..." only by the insert branches and is reset
                        // here.
                        StatusBar1.Panels[2].Text = "Ready";
                        StatusBar1.Panels[0].Text = "Inserted.";
                        Application.DoEvents();
                    }
                }
                catch (OleDbException ex_sql)
                {
                    // A second-click error rolls back the whole operation begun on the first
                    // click; gridsel is already false, so the next double-click starts over.
                    DataGrid4.Enabled = true;
                    Button15.Enabled = true;
                    MessageBox.Show(ex_sql.ToString(), "SQL Exception Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Module1.BigTrans.Rollback();
                    Module1.myConnection.Close();
                    return;
                }
                catch (Exception ex)
                {
                    DataGrid4.Enabled = true;
                    Button15.Enabled = true;
                    try
                    {
                        Module1.BigTrans.Rollback();
                        MessageBox.Show("Rollack2!" + ex.Message + ex.Source + ex.ToString());
                        Module1.myConnection.Close();
                        return;
                    }
                    catch (OleDbException exRollback)
                    {
                        if (Module1.BigTrans.Connection != null)
                        {
                            MessageBox.Show("An exception of type " + exRollback.GetType().ToString() +
                                " was encountered while attempting to roll back the transaction.");
                            MessageBox.Show(exRollback.ToString(), "SQL Exception Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            Module1.BigTrans.Rollback();
                            Module1.myConnection.Close();
                            return;
                        }
                        MessageBox.Show(ex.ToString(), "SQL Exception Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Module1.BigTrans.Rollback();
                        Module1.myConnection.Close();
                        return;
                    }
                }
            }

            // Reached after the first click of an exchange or insert, after a completed operation,
            // and after the rollback when the mode changed between clicks.
            DataGrid4.Enabled = true;
            Button15.Enabled = true;
        }
    }
}
