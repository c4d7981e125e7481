/*
 * Loads the picture album table into a list grid, and renumbers pictures and pages in the
 * database. load_list queries albumtable through Module1.myConnection, copies each row into a new
 * ListTable with derived display values, and binds it to DataGrid4 or DataGrid2 depending on the
 * selected tab. Both renumbering routines fill a DataSet through an OleDbDataAdapter, rewrite
 * numpic as a running count and numpage as one page per six pictures, and write the changes back
 * with a command-builder UPDATE. Long loops call Application.DoEvents so that stop flags set by
 * other handlers (ESC_gbl_search_stop, Module1.WrkPrg) can end them. Module1.Time_Elapsed1 and
 * Time_Elapsed2 bracket the work for the elapsed-time panel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using VB = Microsoft.VisualBasic;

namespace WindowsApplication1
{
    public partial class Form1
    {
        /// <summary>
        /// Rebuilds the record list from scratch on every call and ends with no open connection,
        /// either after a failed query (closed in the catch) or after the fill. MenuItem30 decides
        /// whether the creation and modification columns are queried, copied and shown, and that
        /// check must agree in all three places.
        /// </summary>
        private void load_list()
        {
            // Images in PictureBox1 to PictureBox7 are disposed before clearing, which releases
            // their bitmap resources; the final status text reports this release.
            if (PictureBox1.Image != null)
            {
                PictureBox1.Image.Dispose();
                PictureBox1.Image = null;
            }
            if (PictureBox2.Image != null)
            {
                PictureBox2.Image.Dispose();
                PictureBox2.Image = null;
            }
            if (PictureBox3.Image != null)
            {
                PictureBox3.Image.Dispose();
                PictureBox3.Image = null;
            }
            if (PictureBox4.Image != null)
            {
                PictureBox4.Image.Dispose();
                PictureBox4.Image = null;
            }
            if (PictureBox5.Image != null)
            {
                PictureBox5.Image.Dispose();
                PictureBox5.Image = null;
            }
            if (PictureBox6.Image != null)
            {
                PictureBox6.Image.Dispose();
                PictureBox6.Image = null;
            }
            if (PictureBox7.Image != null)
            {
                PictureBox7.Image.Dispose();
                PictureBox7.Image = null;
            }
            // clearing the data bindings of the grids
            Module1.UnSelectRows(DataGrid1);
            // UnSelectRows runs before each grid is unbound, and both DataGrid1 and DataGrid3 are
            // left empty whether or not the query below returns rows.
            DataGrid1.SetDataBinding(null, null);
            Module1.UnSelectRows(DataGrid3);
            DataGrid3.SetDataBinding(null, null);

            // resetting the movie picture
            if (PictureBox8.Image != null)
            {
                PictureBox8.Image.Dispose();
                PictureBox8.Image = null;
            }
            // no more movie
            RadioButton27.Checked = false;
            // Clearing all four movie radio buttons and both text boxes leaves no movie option
            // selected.
            RadioButton28.Checked = false;
            RadioButton30.Checked = false;
            RadioButton29.Checked = false;
            TextBox8.Text = "";
            TextBox9.Text = "";

            // time counting
            try
            {
                // Any pending shared transaction is rolled back and the connection closed before
                // it is reopened below; every failure here, including there being no transaction,
                // is ignored.
                Module1.BigTrans.Rollback();
                Module1.myConnection.Close();
                Module1.BigTrans = null;
            }
            catch (Exception)
            {
            }
            // Start mark for the elapsed time. Time_Elapsed2 near the end closes it, so the early
            // returns below leave panel 3 showing Time elapsed...
            Module1.Time_Elapsed1(VB.DateAndTime.Now.Ticks);
            StatusBar1.Panels[3].Text = "Time elapsed...";

            // actual database query
            StatusBar1.Panels[0].Text = "Loading, please wait...";
            gridsel = false;
            string SQLCode;
            // Both queries keep numpic, numpage, MovFile, inoutpic and picfile at positions 0 to
            // 4. The longer one puts operdata at 5 and opermodif at 6, which the column types
            // below rely on.
            if (MenuItem30.Checked)
            {
                SQLCode = "select numpic, numpage, MovFile, inoutpic, picfile, operdata, opermodif, refer17 from albumtable order by numpic, numpage";
            }
            else
            {
                SQLCode = "select numpic, numpage, MovFile, inoutpic, picfile, refer17 from albumtable order by numpic, numpage";
            }
            // Opened only for the fill and closed right after, so the list holds disconnected
            // copies of the rows.
            Module1.myConnection.Open();
            OleDbCommand myCommand = new OleDbCommand(SQLCode, Module1.myConnection);
            myCommand.CommandTimeout = 30;
            OleDbDataAdapter da = new OleDbDataAdapter();
            da.SelectCommand = myCommand;

            DataSet ds = new DataSet();
            try
            {
                // On a provider error the message is shown and the method returns, with the grids
                // already cleared but nothing new bound.
                da.Fill(ds, "albumtable");
            }
            catch (OleDbException ex)
            {
                MessageBox.Show(ex.ToString(), "SQL Exception Error!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                Module1.myConnection.Close();
                return;
            }
            myCommand.Dispose();
            Module1.myConnection.Close();

            // checking if no records were found
            if (ds.Tables[0].Rows.Count == 0)
            {
                // With no rows only DataGrid4 is cleared, whatever tab is selected; DataGrid2
                // keeps its last binding.
                Module1.UnSelectRows(DataGrid4);
                DataGrid4.SetDataBinding(null, null);
                StatusBar1.Panels[0].Text = "No records found.";
                return;
            }

            // Reset before the loop so that only a stop request made during this load ends it.
            ESC_gbl_search_stop = false;
            // creating a new blank datatable
            DataTable dt2 = new DataTable("ListTable");
            // Held as object, so its Count and Position are reached by late binding through
            // CallByName.
            object MyBindingManagerBase;
            DataSet DataSet_Grid;
            DataSet_Grid = new DataSet();
            DataRow r;
            string movfilestr;
            string inoutpicstr;

            // add the columns
            DataColumn c = new DataColumn();
            // ListTable is built column by column. numpic and numpage are Int32, the two date
            // columns take whatever types the source query returned, and the rest are strings that
            // hold display text rather than raw values.
            c.DataType = System.Type.GetType("System.Int32");
            c.ColumnName = "numpic";
            dt2.Columns.Add(c);

            c = new DataColumn();
            c.DataType = System.Type.GetType("System.Int32");
            c.ColumnName = "numpage";
            dt2.Columns.Add(c);

            if (MenuItem30.Checked)
            {
                c = new DataColumn();
                // In the longer query index 5 is operdata and index 6 is opermodif, so this branch
                // only works with MenuItem30 checked, as guarded.
                c.DataType = ds.Tables[0].Columns[5].DataType;
                c.ColumnName = "operdata";
                dt2.Columns.Add(c);

                c = new DataColumn();
                c.DataType = ds.Tables[0].Columns[6].DataType;
                c.ColumnName = "opermodif";
                dt2.Columns.Add(c);
            }

            c = new DataColumn();
            c.DataType = System.Type.GetType("System.String");
            c.ColumnName = "movfile";
            dt2.Columns.Add(c);

            c = new DataColumn();
            c.DataType = System.Type.GetType("System.String");
            c.ColumnName = "inoutpic";
            dt2.Columns.Add(c);

            c = new DataColumn();
            c.DataType = System.Type.GetType("System.String");
            c.ColumnName = "picfile";
            dt2.Columns.Add(c);

            c = new DataColumn();
            c.DataType = System.Type.GetType("System.String");
            c.ColumnName = "refer17";
            dt2.Columns.Add(c);


            // The currency manager for albumtable supplies the row count for both the progress
            // maximum and the loop end. With N rows the bar runs from 0 to N and rows 0 to N-1 are
            // copied.
            MyBindingManagerBase = this.BindingContext[ds, "albumtable"];
            ProgressBar1.Visible = true;
            ProgressBar1.Maximum = VB.CompilerServices.Conversions.ToInteger(VB.Interaction.CallByName(MyBindingManagerBase, "Count", VB.CallType.Get));
            ProgressBar1.Minimum = 0;
            ProgressBar1.Value = 0;
            VB.Interaction.CallByName(MyBindingManagerBase, "Position", VB.CallType.Set, 0);
            bool stopped = false;
            int loopTo = VB.CompilerServices.Conversions.ToInteger(VB.Interaction.CallByName(MyBindingManagerBase, "Count", VB.CallType.Get)) - 1;
            // The loop index reads rows directly by position in ds, not through the binding
            // manager position.
            for (i = 0; i <= loopTo; i++)
            {
                ProgressBar1.Value += 1;
                // DoEvents keeps the form responsive and lets another handler set
                // ESC_gbl_search_stop; it is also why Button15 is disabled while this runs.
                System.Windows.Forms.Application.DoEvents();
                // On a stop request the flag is cleared for the next load and the loop ends.
                // stopped then skips all grid binding, so the target grid keeps its earlier
                // content.
                if (ESC_gbl_search_stop == true)
                {
                    ESC_gbl_search_stop = false;
                    stopped = true;
                    break;
                }
                // The movie column shows only the file extension, for example clip.avi gives .avi,
                // and shows Nothing when MovFile is null; a name with no extension gives an empty
                // string. The lookup of movfile finds the selected MovFile column because
                // DataTable column names fall back to case-insensitive matching.
                if (VB.Information.IsDBNull(ds.Tables["albumtable"].Rows[i]["movfile"]))
                {
                    movfilestr = "Nothing";
                }
                else
                {
                    movfilestr = System.IO.Path.GetExtension((string)ds.Tables["albumtable"].Rows[i]["movfile"]);
                }
                // inoutpic is reduced to a flag: null shows Out, and any stored value, including
                // an empty one, shows In.
                if (VB.Information.IsDBNull(ds.Tables["albumtable"].Rows[i]["inoutpic"]))
                {
                    inoutpicstr = "Out";
                }
                else
                {
                    inoutpicstr = "In";
                }

                r = dt2.NewRow();
                r["numpic"] = ds.Tables["albumtable"].Rows[i]["numpic"];
                r["numpage"] = ds.Tables["albumtable"].Rows[i]["numpage"];
                if (MenuItem30.Checked)
                {
                    // IIf evaluates both branches and returns DBNull for a null source and the
                    // source value otherwise.
                    r["operdata"] = VB.Interaction.IIf(VB.Information.IsDBNull(ds.Tables["albumtable"].Rows[i]["operdata"]), System.DBNull.Value, ds.Tables["albumtable"].Rows[i]["operdata"]);
                    r["opermodif"] = VB.Interaction.IIf(VB.Information.IsDBNull(ds.Tables["albumtable"].Rows[i]["opermodif"]), System.DBNull.Value, ds.Tables["albumtable"].Rows[i]["opermodif"]);
                }
                r["movfile"] = movfilestr;
                r["inoutpic"] = inoutpicstr;
                r["picfile"] = ds.Tables["albumtable"].Rows[i]["picfile"];
                r["refer17"] = ds.Tables["albumtable"].Rows[i]["refer17"];
                dt2.Rows.Add(r);
            }

            if (!stopped)
            {
                // The style is built fresh each time. Its MappingName must equal the ListTable
                // name of dt2, or the grid ignores the style and shows default columns.
                DataGridTableStyle TableStyle = new DataGridTableStyle();
                // setting up the view style
                TableStyle.AlternatingBackColor = System.Drawing.Color.GhostWhite;
                TableStyle.ForeColor = System.Drawing.Color.MidnightBlue;
                TableStyle.GridLineColor = System.Drawing.Color.RoyalBlue;
                TableStyle.HeaderBackColor = System.Drawing.Color.MidnightBlue;
                TableStyle.HeaderFont = new System.Drawing.Font("Tahoma", 8, System.Drawing.FontStyle.Bold);
                TableStyle.HeaderForeColor = System.Drawing.Color.Lavender;
                TableStyle.SelectionBackColor = System.Drawing.Color.Teal;
                TableStyle.SelectionForeColor = System.Drawing.Color.PaleGreen;

                TableStyle.MappingName = "ListTable";
                TableStyle.PreferredColumnWidth = 125;
                TableStyle.PreferredRowHeight = 15;

                // TextBox DataGridColumnStyle objects
                DataGridTextBoxColumn TextCol1 = new DataGridTextBoxColumn();
                TextCol1.HeaderText = "Picture #";
                TextCol1.MappingName = "numpic";
                TextCol1.Width = 70;
                TextCol1.Alignment = System.Windows.Forms.HorizontalAlignment.Center;

                DataGridTextBoxColumn TextCol2 = new DataGridTextBoxColumn();
                TextCol2.HeaderText = "Page #";
                TextCol2.MappingName = "numpage";
                TextCol2.Width = 70;
                TextCol2.Alignment = System.Windows.Forms.HorizontalAlignment.Center;

                DataGridTextBoxColumn TextCol3 = new DataGridTextBoxColumn();
                TextCol3.HeaderText = "Creation";
                TextCol3.MappingName = "operdata";
                TextCol3.Width = 100;
                TextCol3.Alignment = System.Windows.Forms.HorizontalAlignment.Center;

                DataGridTextBoxColumn TextCol4 = new DataGridTextBoxColumn();
                TextCol4.HeaderText = "Last Update";
                TextCol4.MappingName = "opermodif";
                TextCol4.Width = 100;
                TextCol4.Alignment = System.Windows.Forms.HorizontalAlignment.Center;

                DataGridTextBoxColumn TextCol5 = new DataGridTextBoxColumn();
                TextCol5.HeaderText = "Movie Type";
                TextCol5.MappingName = "movfile";
                TextCol5.NullText = "Nothing";
                TextCol5.Width = 80;
                TextCol5.Alignment = System.Windows.Forms.HorizontalAlignment.Center;

                DataGridTextBoxColumn TextCol6 = new DataGridTextBoxColumn();
                TextCol6.HeaderText = "In / Out";
                TextCol6.MappingName = "inoutpic";
                TextCol6.Width = 60;
                TextCol6.Alignment = System.Windows.Forms.HorizontalAlignment.Center;

                DataGridTextBoxColumn TextCol7 = new DataGridTextBoxColumn();
                TextCol7.HeaderText = "Picture file";
                TextCol7.MappingName = "picfile";
                TextCol7.Width = 250;
                DataGridTextBoxColumn TextCol8 = new DataGridTextBoxColumn();
                TextCol8.HeaderText = "Reference";
                TextCol8.MappingName = "refer17";
                TextCol8.Width = 220;

                // update!
                if (MenuItem30.Checked)
                {
                    // The Creation and Last Update styles are only added when MenuItem30 put
                    // operdata and opermodif into ListTable, so every column style maps to an
                    // existing column.
                    TableStyle.GridColumnStyles.AddRange(new DataGridColumnStyle[] { TextCol1, TextCol2, TextCol3, TextCol4, TextCol5, TextCol6, TextCol7, TextCol8 });
                }
                else
                {
                    TableStyle.GridColumnStyles.AddRange(new DataGridColumnStyle[] { TextCol1, TextCol2, TextCol5, TextCol6, TextCol7, TextCol8 });
                }

                // update! 
                // scope! You need to remove the old style, before adding a new one in order to update it!
                if (TabControl15.SelectedTab == TabPage41)
                {
                    try
                    {
                        // Clearing first replaces the previous style, because adding a second
                        // style with the same MappingName throws; any exception here is swallowed.
                        DataGrid4.TableStyles.Clear();
                        DataGrid4.TableStyles.Add(TableStyle);
                    }
                    catch (Exception)
                    {
                    }
                    // dt2 must join DataSet_Grid before binding, since SetDataBinding looks up
                    // ListTable by name inside that DataSet.
                    DataSet_Grid.Tables.Add(dt2);
                    Module1.UnSelectRows(DataGrid4);
                    DataGrid4.SetDataBinding(DataSet_Grid, "ListTable");
                }
                else
                {
                    try
                    {
                        DataGrid2.TableStyles.Clear();
                        DataGrid2.TableStyles.Add(TableStyle);
                    }
                    catch (Exception)
                    {
                    }
                    DataSet_Grid.Tables.Add(dt2);
                    Module1.UnSelectRows(DataGrid2);
                    DataGrid2.SetDataBinding(DataSet_Grid, "ListTable");
                }
            }

            // Local objects are released after binding. The status text refers to the pictures
            // disposed at the start.
            dt2.Dispose();
            c.Dispose();
            r = default;
            DataSet_Grid = default;
            da.Dispose();
            ds.Dispose();
            StatusBar1.Panels[0].Text = "Loaded. Pictures on the main page has been released.";
            StatusBar1.Panels[2].Text = "Ready.";

            // time counting
            Module1.Time_Elapsed2(VB.DateAndTime.Now.Ticks);
            // Lets pending messages run before the elapsed milliseconds are written.
            System.Windows.Forms.Application.DoEvents();
            // TimeElapsed is read after Time_Elapsed2 has set it from the start and end ticks.
            StatusBar1.Panels[3].Text = Module1.TimeElapsed.TotalMilliseconds.ToString() + " ms";
            ProgressBar1.Visible = false;
        }

        private void Button15_Click(object sender, EventArgs e)
        {
            // The button stays disabled during load_list because the DoEvents calls there would
            // otherwise let a second click start a nested load.
            Button15.Enabled = false;
            load_list();
            Button15.Enabled = true;
        }

        /// <summary>
        /// Renumbers through the shared Module1.BigCmd and Module1.BigTrans rather than its own
        /// connection. It opens, commits and closes nothing on success, so that command's
        /// connection must already be open, and any transaction on it is left pending. Error paths
        /// roll back BigTrans and close myConnection.
        /// </summary>
        private void RenumberPages()
        {
            StatusBar1.Panels[0].Text = "Database pages renumbering started, please wait...";
            System.Windows.Forms.Application.DoEvents();
            // With no pictures nothing is queried; the status is set and the method returns.
            if (Module1.NumPictures == 0)
            {
                StatusBar1.Panels[0].Text = "Database empty.";
                return;
            }
            try
            {
                Module1.BigCmd.CommandText = "select numpage, numpic, picfile, opermodif, opermilsec from albumtable order by numpic";
                Module1.BigCmd.CommandTimeout = 30;
                Module1.BigCmd.ExecuteNonQuery();
                OleDbDataAdapter da = new OleDbDataAdapter();
                da.SelectCommand = Module1.BigCmd;
                // The command builder derives the UPDATE from the select, which requires the
                // selected columns to include a key of albumtable.
                var cb = new OleDbCommandBuilder(da);
                DataSet ds = new DataSet();
                // Rows come in numpic order, and their columns sit at fixed positions: 0 numpage,
                // 1 numpic, 3 opermodif.
                da.Fill(ds, "albumtable");
                ProgressBar1.Visible = true;
                StatusBar1.Panels[2].Text = "Working...";
                ProgressBar1.Minimum = 0;
                ProgressBar1.Value = 0;
                if (Module1.NumPictures == 0)
                {
                    ProgressBar1.Maximum = 1;
                }
                else
                {
                    // The bar's maximum is the picture count, one step per loop pass.
                    ProgressBar1.Maximum = (int)Module1.NumPictures;
                }

                // NewPicCounter counts slots 1 to 6 on the current page, and once the sixth is
                // filled the next row starts a new page. Tracing k: rows 0 to 5 get page 1 and
                // numpic 1 to 6, row 6 gets page 2 and numpic 7, and row 12 gets page 3, so
                // numpage equals k / 6 + 1.
                int NewPageCounter = 1;
                int NewPicCounter = 1;
                // The loop runs Module1.NumPictures times and indexes rows directly, so that count
                // must not exceed the number of rows filled; an out-of-range index goes to the
                // general catch.
                for (int k = 0, loopTo = (int)(Module1.NumPictures - 1L); k <= loopTo; k++) // counter for all the pictures (.tif files)
                {
                    ds.Tables[0].Rows[k][0] = NewPageCounter;
                    ds.Tables[0].Rows[k][1] = k + 1;
                    if (MenuItem26.Checked)
                    {
                        // With MenuItem26 checked, each renumbered row also has opermodif set to
                        // the current time.
                        ds.Tables[0].Rows[k][3] = VB.DateAndTime.Now;
                    }

                    if (NewPicCounter == 6)
                    {
                        NewPageCounter += 1;
                        NewPicCounter = 1;
                    }
                    else
                    {
                        NewPicCounter += 1;
                    }

                    ProgressBar1.Value += 1;
                    // WrkPrg is set by another handler during DoEvents. Returning here skips
                    // da.Update, so none of the renumbering reaches the database, and the progress
                    // bar stays visible.
                    if (Module1.WrkPrg == true) // STOP!
                    {
                        Module1.WrkPrg = false;
                        StatusBar1.Panels[0].Text = "Renumbering stopped.";
                        return;
                    }

                    System.Windows.Forms.Application.DoEvents();
                }

                // updating pages in the database
                da.UpdateCommand = cb.GetUpdateCommand();
                // The builder's UPDATE writes the changed rows back through BigCmd's connection
                // and transaction.
                da.Update(ds, "albumtable");
                da.Dispose();
                ds.Dispose();
                ProgressBar1.Value = 0;
                ProgressBar1.Visible = false;
            }

            catch (OleDbException ex)
            {
                MessageBox.Show(ex.ToString(), "SQL Exception Error!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                Module1.BigTrans.Rollback();
                Module1.myConnection.Close();
            }
            catch (Exception ex)
            {
                try
                {
                    // For any other error the rollback is tried first. If that rollback raises an
                    // OleDbException, the handler below reports it, using the rollback message
                    // while BigTrans still has a connection and the first error otherwise, and
                    // both branches try the rollback once more before closing.
                    Module1.BigTrans.Rollback();
                    MessageBox.Show("Rollack2!" + ex.Message.ToString() + ex.Source.ToString() + ex.ToString());
                    Module1.myConnection.Close();
                    return;
                }

                catch (OleDbException exRollback)
                {
                    if (Module1.BigTrans.Connection is not null)
                    {
                        MessageBox.Show("An exception of type " + exRollback.GetType().ToString() + " was encountered while attempting to roll back the transaction.");
                        MessageBox.Show(exRollback.ToString(), "SQL Exception Error!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                        Module1.BigTrans.Rollback();
                        Module1.myConnection.Close();
                        return;
                    }
                    else
                    {
                        MessageBox.Show(ex.ToString(), "SQL Exception Error!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                        Module1.BigTrans.Rollback();
                        Module1.myConnection.Close();
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Renumbers inside its own ReadCommitted transaction on Module1.myConnection. Either every
        /// row change is committed or, on a stop or an error, all of them are rolled back,
        /// including the clearing of numpic. Every exit re-enables Button11.
        /// </summary>
        private void Button11_Click(object sender, EventArgs e)
        {
            Button11.Enabled = false;
            Module1.myConnection.Open();
            var command = Module1.myConnection.CreateCommand();
            OleDbTransaction myTran;
            myTran = Module1.myConnection.BeginTransaction(System.Data.IsolationLevel.ReadCommitted);
            command.Connection = Module1.myConnection;
            // The command must carry myTran, because OleDb rejects commands that lack the
            // transaction when their connection has a pending local transaction.
            command.Transaction = myTran;
            // Timing starts here, and only the success path reaches Time_Elapsed2; every early
            // return leaves panel 3 at Time elapsed...
            Module1.Time_Elapsed1(VB.DateAndTime.Now.Ticks);
            StatusBar1.Panels[3].Text = "Time elapsed...";
            StatusBar1.Panels[0].Text = "Database pages renumbering started, please wait...";
            System.Windows.Forms.Application.DoEvents();
            if (Module1.NumPictures == 0)
            {
                StatusBar1.Panels[0].Text = "Database empty.";
                // An empty album has already opened a transaction, so it is rolled back and the
                // connection closed before returning.
                myTran.Rollback();
                Module1.myConnection.Close();
                Button11.Enabled = true;
                return;
            }

            // doing the job
            try
            {
                // Unless insert_pic is 1, the order comes from the user's sort. All numpic values
                // are cleared, then rows are selected ordered by order_by, ascending when
                // RadioButton37 is checked and descending otherwise, with no order clause when
                // order_by is empty. With insert_pic equal to 1 the current numpic order is kept
                // and only compacted, for example numpic 1, 2, 4, 7 become 1, 2, 3, 4.
                if (insert_pic != 1)
                {
                    // numpic is cleared inside the transaction, so a later rollback restores the
                    // old numbers.
                    command.CommandText = "update albumtable set numpic=null";
                    command.CommandTimeout = 30;
                    command.ExecuteNonQuery();
                    // order_by goes into the SQL text as is, so it must name one or more columns
                    // of albumtable.
                    command.CommandText = "select numpage, numpic, picfile, movfile, refer17, operdata, opermodif, bkmtype from albumtable " + VB.Interaction.IIf(!string.IsNullOrEmpty(order_by), "order by " + order_by + " " + VB.Interaction.IIf(RadioButton37.Checked, "ASC", "DESC"), "");
                    command.CommandTimeout = 30;
                    command.ExecuteNonQuery();
                }
                else
                {
                    command.CommandText = "select numpage, numpic, picfile from albumtable order by numpic";
                    command.CommandTimeout = 30;
                    command.ExecuteNonQuery();
                }
                OleDbDataAdapter da = new OleDbDataAdapter();
                da.SelectCommand = command;
                // The builder makes its UPDATE from this select. Both selects list numpage at 0
                // and numpic at 1, the positions the loop writes.
                var cb = new OleDbCommandBuilder(da);
                DataSet ds = new DataSet();
                da.Fill(ds, "albumtable");
                ProgressBar1.Visible = true;
                StatusBar1.Panels[2].Text = "Working...";
                ProgressBar1.Minimum = 0;
                ProgressBar1.Value = 0;
                if (Module1.NumPictures == 0)
                {
                    ProgressBar1.Maximum = 1;
                }
                else
                {
                    ProgressBar1.Maximum = (int)Module1.NumPictures;
                }

                // Same six-per-page scheme as RenumberPages: numpic becomes k + 1 and numpage k /
                // 6 + 1. For example, 13 pictures fill pages 1 and 2 with six each and page 3 with
                // one.
                int NewPageCounter = 1;
                int NewPicCounter = 1;
                for (int k = 0, loopTo = (int)(Module1.NumPictures - 1L); k <= loopTo; k++) // counter for all the pictures (.tif files)
                {
                    ds.Tables[0].Rows[k][0] = NewPageCounter;
                    ds.Tables[0].Rows[k][1] = k + 1;
                    if (NewPicCounter == 6)
                    {
                        NewPageCounter += 1;
                        NewPicCounter = 1;
                    }
                    else
                    {
                        NewPicCounter += 1;
                    }

                    ProgressBar1.Value += 1;
                    // A stop request rolls back everything, including the numpic clearing, and
                    // restores the form before returning.
                    if (Module1.WrkPrg == true) // STOP!
                    {
                        Module1.WrkPrg = false;
                        StatusBar1.Panels[0].Text = "Renumbering stopped.";
                        ProgressBar1.Visible = false;
                        myTran.Rollback();
                        Module1.myConnection.Close();
                        StatusBar1.Panels[2].Text = "Ready.";
                        Button11.Enabled = true;
                        return;
                    }

                    System.Windows.Forms.Application.DoEvents();
                }

                // updating pages in the database
                da.UpdateCommand = cb.GetUpdateCommand();
                // Changed rows are written inside myTran and only become permanent at the Commit
                // below.
                da.Update(ds, "albumtable");
                command.Dispose();
                ProgressBar1.Value = 0;
                ProgressBar1.Visible = false;
                // Commit comes after Update, so a failed update goes to a catch and is rolled back
                // instead of committed.
                myTran.Commit();
                Module1.myConnection.Close();
                myTran = null;

                // only if successful
                StatusBar1.Panels[2].Text = "Ready.";
                StatusBar1.Panels[0].Text = "Database pages renumbered.";
            }

            catch (OleDbException ex)
            {
                // Provider errors, including those raised by Update, roll back the whole
                // renumbering.
                MessageBox.Show(ex.ToString(), "SQL Exception Error!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                myTran.Rollback();
                Module1.myConnection.Close();
                Button11.Enabled = true;
                return;
            }
            catch (Exception ex)
            {
                try
                {
                    // For other errors, such as a row index past the filled rows, the rollback is
                    // tried first. If it fails with an OleDbException, the handler below reports
                    // it, using the rollback message while myTran still has a connection and the
                    // first error otherwise, and tries the rollback again.
                    myTran.Rollback();
                    MessageBox.Show("Rollack2!" + ex.Message.ToString() + ex.Source.ToString() + ex.ToString());
                    Module1.myConnection.Close();
                    Button11.Enabled = true;
                    return;
                }

                catch (OleDbException exRollback)
                {
                    if (myTran.Connection is not null)
                    {
                        MessageBox.Show("An exception of type " + exRollback.GetType().ToString() + " was encountered while attempting to roll back the transaction.");
                        MessageBox.Show(exRollback.ToString(), "SQL Exception Error!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                        myTran.Rollback();
                        Module1.myConnection.Close();
                        Button11.Enabled = true;
                        return;
                    }
                    else
                    {
                        MessageBox.Show(ex.ToString(), "SQL Exception Error!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                        myTran.Rollback();
                        Module1.myConnection.Close();
                        Button11.Enabled = true;
                        return;
                    }
                }
            }

            // Reached only after a commit, since every catch returns; panel 0 is cleared here.
            StatusBar1.Panels[0].Text = "";
            StatusBar1.Panels[2].Text = "Ready.";

            // time counting
            Module1.Time_Elapsed2(VB.DateAndTime.Now.Ticks);
            // The elapsed time covers the whole run from the start mark, including the empty check
            // and the commit.
            StatusBar1.Panels[3].Text = Module1.TimeElapsed.TotalMilliseconds.ToString() + " ms";
            Button11.Enabled = true;
        }
    }
}
