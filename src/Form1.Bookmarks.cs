/*
 * Manages picture bookmarks. A row of albumtable counts as bookmarked when opermilsec is 'BKM',
 * and its bkmtype holds the type name. Clicking a picture label toggles that state through
 * Bookmark_Picture, then LoadAllBookmark reloads every bookmark into ComboBox3. goto_bookmark
 * opens the page of the chosen bookmark and highlights its text boxes. ToolBar15 clears bookmarks
 * in bulk by colour, by group or all at once. Other handlers fill reference combo boxes from
 * distinct refer17 values, clear fields, paste clipboard text and refresh the tree. Each query
 * opens and closes the shared Module1.myConnection itself.
 */
using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace WindowsApplication1
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        private void ToolBar5_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
        {
            // Only the first button of this toolbar is wired; it starts search_text.
            int btnIndex = this.ToolBar5.Buttons.IndexOf(e.Button);

            if (btnIndex == 0)
            {
                this.search_text();
            }
        }

        private void ToolBar6_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
        {
            int btnIndex = this.ToolBar6.Buttons.IndexOf(e.Button);

            if (btnIndex == 0)
            {
                // The button stays disabled while the query runs, so a second click cannot open
                // the shared connection again. The finally re-enables it even when the query
                // throws.
                this.ToolBar6.Buttons[0].Enabled = false;

                Module1.myConnection.Open();

                try
                {
                    System.Data.OleDb.OleDbCommand myCommand = new System.Data.OleDb.OleDbCommand("SELECT DISTINCT(refer17) as myrefer" + " FROM albumtable" + " WHERE refer17 like ?" + " ORDER BY refer17", Module1.myConnection);
                    // OLE DB binds by position, so the "@refer17" name is ignored. The % on both
                    // sides makes this a contains search, and empty text matches every non-null
                    // refer17.
                    myCommand.Parameters.AddWithValue("@refer17", "%" + this.ComboBox1.Text + "%");
                    myCommand.CommandTimeout = 30;

                    System.Data.OleDb.OleDbDataAdapter myDataAdapter = new System.Data.OleDb.OleDbDataAdapter();
                    myDataAdapter.SelectCommand = myCommand;

                    DataSet myDataSet = new DataSet();
                    myDataAdapter.Fill(myDataSet, "albumtable");

                    this.ComboBox1.DataSource = myDataSet.Tables["albumtable"];
                    // DisplayMember must match the myrefer alias in the SELECT.
                    this.ComboBox1.DisplayMember = "myrefer";

                    if (myDataSet.Tables[0].Rows.Count == 0)
                    {
                        this.StatusBar1.Panels[0].Text = "No records found.";
                    }
                    else
                    {
                        this.StatusBar1.Panels[0].Text = myDataSet.Tables[0].Rows.Count.ToString() + " record/s found.";
                    }

                    myDataAdapter.Dispose();
                    myDataSet.Dispose();
                    myCommand.Dispose();
                }
                finally
                {
                    Module1.myConnection.Close();
                    this.ToolBar6.Buttons[0].Enabled = true;
                }
            }

        }

        /// <summary>
        /// Refreshes the selected tree node by collapsing and expanding it again. The expand raises
        /// the node's expand events, so their handlers run anew. Status texts are set and DoEvents
        /// called first so they are painted before the work starts. The toolbar is disabled for the
        /// duration.
        /// </summary>
        private void ToolBar7_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
        {
            this.ToolBar7.Enabled = false;

            Module1.Time_Elapsed1(Microsoft.VisualBasic.DateAndTime.Now.Ticks);
            this.StatusBar1.Panels[3].Text = "Time elapsed...";
            this.StatusBar1.Panels[2].Text = "Working...";
            this.StatusBar1.Panels[0].Text = "Loading ...";

            System.Windows.Forms.Application.DoEvents();

            if (this.tvwRoot.SelectedNode != null)
            {
                this.tvwRoot.SelectedNode.Collapse();
                this.tvwRoot.SelectedNode.Expand();
            }

            System.Windows.Forms.Application.DoEvents();

            this.StatusBar1.Panels[2].Text = "Ready.";
            this.StatusBar1.Panels[0].Text = "Done.";

            Module1.Time_Elapsed2(Microsoft.VisualBasic.DateAndTime.Now.Ticks);
            this.StatusBar1.Panels[3].Text = Module1.TimeElapsed.TotalMilliseconds.ToString() + " " + "ms";

            this.ToolBar7.Enabled = true;
        }

        private void ToolBar14_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
        {
            // DataSource must be cleared before Items.Clear, because a bound combo box does not
            // allow its Items to be changed.
            this.ComboBox1.DataSource = null;
            this.ComboBox1.Items.Clear();
            this.ComboBox1.Text = "";

            this.TextBox1.Text = "";
            this.TextBox2.Text = "";
            this.TextBox3.Text = "";

            this.ComboBox7.DataSource = null;
            this.ComboBox7.Items.Clear();
            this.ComboBox7.Text = "";
        }

        private void ToolBar9_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
        {
            if (Clipboard.GetDataObject().GetDataPresent(DataFormats.Text))
            {
                // Takes the focused control of the active form, which is the box the user was
                // typing in.
                Control ctlBox = Form.ActiveForm.ActiveControl;

                // In C#, | binds tighter than &&. The test therefore reads "is a RichTextBox and
                // named RichTextBox15 or RichTextBox16".
                if (ctlBox.GetType().ToString() == "System.Windows.Forms.RichTextBox" && ctlBox.Name == "RichTextBox15" | ctlBox.Name == "RichTextBox16")
                {
                    System.Windows.Forms.RichTextBox txtbox = (System.Windows.Forms.RichTextBox)ctlBox;
                    // Setting SelectedText replaces the current selection, or inserts at the caret
                    // when nothing is selected.
                    txtbox.SelectedText = Conversions.ToString(Clipboard.GetDataObject().GetData(DataFormats.Text));
                }

                if (ctlBox.GetType().ToString() == "System.Windows.Forms.TextBox" && ctlBox.Name == "TextBox18")
                {
                    System.Windows.Forms.TextBox txtbox = (System.Windows.Forms.TextBox)ctlBox;
                    txtbox.SelectedText = Conversions.ToString(Clipboard.GetDataObject().GetData(DataFormats.Text));
                }
            }
        }

        private void ToolBar10_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
        {
            this.RichTextBox15.Clear();
            this.RichTextBox16.Clear();
            this.TextBox18.Clear();
        }

        private void ToolBar12_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
        {
            this.ComboBox2.DataSource = null;
            this.ComboBox2.Items.Clear();
            this.ComboBox2.Text = "";
        }

        /// <summary>
        /// Same lookup as ToolBar6 but for ComboBox2. The whole toolbar is disabled while it runs,
        /// and the finally re-enables it.
        /// </summary>
        private void ToolBar11_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
        {
            this.ToolBar11.Enabled = false;

            Module1.myConnection.Open();

            try
            {
                System.Data.OleDb.OleDbCommand myCommand = new System.Data.OleDb.OleDbCommand("SELECT DISTINCT(refer17)" + " FROM albumtable" + " WHERE refer17 like ?" + " ORDER BY refer17", Module1.myConnection);
                myCommand.Parameters.AddWithValue("@refer17", "%" + this.ComboBox2.Text + "%");
                myCommand.CommandTimeout = 30;

                System.Data.OleDb.OleDbDataAdapter myDataAdapter = new System.Data.OleDb.OleDbDataAdapter();
                myDataAdapter.SelectCommand = myCommand;

                DataSet myDataSet = new DataSet();
                myDataAdapter.Fill(myDataSet, "albumtable");

                this.ComboBox2.DataSource = myDataSet.Tables["albumtable"];
                // No alias is given here, so DisplayMember depends on the result column being
                // named refer17.
                this.ComboBox2.DisplayMember = "refer17";

                myDataAdapter.Dispose();
                myDataSet.Dispose();
            }
            finally
            {
                Module1.myConnection.Close();
                this.ToolBar11.Enabled = true;
            }
        }

        private void ToolBar8_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
        {
            // Copies the chosen reference into TextBox18.
            this.TextBox18.Text = this.ComboBox2.Text;
        }

        private void ToolBar1_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
        {
            // Panel2 and ToolBarButton2 are disabled before refresh_database runs. This handler
            // does not re-enable them.
            this.Panel2.Enabled = false;
            this.ToolBarButton2.Enabled = false;
            this.refresh_database();
        }

        private void Button1_Click(object sender, System.EventArgs e)
        {
            // Button1 is disabled while load_list runs. Afterwards it is re-enabled and Button20
            // is enabled as well.
            this.Button1.Enabled = false;
            this.load_list();
            this.Button1.Enabled = true;
            this.Button20.Enabled = true;
        }

        /// <summary>
        /// Loads every bookmarked row into ComboBox3, shown as one fixed-width line each, with
        /// numpic as the value. A failed query only sets an error status. The disposals and the
        /// close run afterwards in either case.
        /// </summary>
        private void LoadAllBookmark()
        {
            System.Data.OleDb.OleDbCommand myCommand = null;
            System.Data.OleDb.OleDbDataAdapter myDataAdapter = null;
            DataSet myDataSet = null;

            Module1.myConnection.Open();

            try
            {

                // In Access Format, '!' plus n '@' placeholders left-aligns and pads text to n
                // characters. The type gets 50 characters, then " - ", then the file name in 39
                // characters. A name longer than 35 characters is cut to its first 20, "....", and
                // its last 15, which is 39 characters. A 60-character path therefore shows its
                // start and end. The sort column comes from MenuItem35, 36 or 37 in that order of
                // priority, and no ORDER BY is added when none is checked.
                myCommand = new System.Data.OleDb.OleDbCommand("SELECT numpic, numpage, " + "Format(bkmtype, '!' & String(50, '@')) & ' - ' & " + "Format(iif(len(picfile)>35," + "left(picfile,20) & '....' & right(picfile,15)," + "picfile), '!' & String(39, '@')) as bkmname, picfile " + "FROM albumtable WHERE opermilsec='BKM'" + Interaction.IIf(this.MenuItem35.Checked, " ORDER BY picfile ASC", Interaction.IIf(this.MenuItem36.Checked, " ORDER BY bkmtype ASC", Interaction.IIf(this.MenuItem37.Checked, " ORDER BY numpic ASC", "")))
                                                           , Module1.myConnection);
                myCommand.CommandTimeout = 30;

                myDataAdapter = new System.Data.OleDb.OleDbDataAdapter();
                myDataAdapter.SelectCommand = myCommand;

                myDataSet = new DataSet();
                myDataAdapter.Fill(myDataSet, "albumtable");

                this.ComboBox3.DataSource = myDataSet.Tables["albumtable"];
                this.ComboBox3.DisplayMember = "bkmname";
                this.ComboBox3.ValueMember = "numpic";

                // Binding selects the first row. Clearing the value and the text leaves no
                // bookmark chosen until the user picks one.
                this.ComboBox3.SelectedValue = System.DBNull.Value;
                this.ComboBox3.Text = "";

            }
            catch (Exception)
            {
                this.StatusBar1.Panels[0].Text = "ERROR on loading Bookmark/s.";
            }

            myDataAdapter.Dispose();
            myDataSet.Dispose();
            myCommand.Dispose();

            Module1.myConnection.Close();
        }

        /// <summary>
        /// Toggles the bookmark of picture Picture_Number. The type comes from ComboBox4, and
        /// lblPoint is the label that shows the bookmark. The current opermilsec is read first. If
        /// it is 'BKM', both columns are set to null and the label is blanked. Otherwise the row
        /// gets 'BKM' and the trimmed, lowercased type. Page_Number is used only in the status
        /// message.
        /// </summary>
        private void Bookmark_Picture(int Picture_Number, int Page_Number, System.Windows.Forms.Label lblPoint)
        {
            // Only exactly empty text is refused here. Text of spaces passes this check.
            if (Strings.StrComp(this.ComboBox4.Text, "", Constants.vbTextCompare) == 0)
            {
                this.StatusBar1.Panels[0].Text = "Nulls values cannot be entered. Enter the bookmark type.";

                return;
            }

            string milDB = "";

            Module1.myConnection.Open();
            // Picture_Number is an int, so the concatenated text can only be a number.
            System.Data.OleDb.OleDbCommand myCmd = new System.Data.OleDb.OleDbCommand("select opermilsec from albumtable where numpic=" + Conversions.ToString(Picture_Number), Module1.myConnection);
            System.Data.OleDb.OleDbDataReader myReader = myCmd.ExecuteReader();
            if (myReader.HasRows)
            {
                myReader.Read();
                // A missing row or a null column both give "". That counts as not bookmarked, so
                // the update below sets the bookmark.
                milDB = Conversions.ToString(Interaction.IIf(Information.IsDBNull(myReader["opermilsec"]), "", myReader["opermilsec"]));
            }
            else
            {
                milDB = "";
            }

            myReader.Close();
            myReader = null;
            myCmd.Dispose();
            Module1.myConnection.Close();

            // The binary compare is case-sensitive, so only the exact 'BKM' written below counts
            // as bookmarked.
            if (Strings.StrComp(milDB, "BKM", Constants.vbBinaryCompare) == 0)
            {
                Module1.myConnection.Open();
                System.Data.OleDb.OleDbCommand cmd = Module1.myConnection.CreateCommand();
                cmd.Connection = Module1.myConnection;

                cmd.CommandText = "UPDATE albumtable SET opermilsec=@milsec, bkmtype=@booktype WHERE numpic=@numpic";
                cmd.CommandTimeout = 30;

                // OLE DB fills the markers by position. The three parameters must be added in the
                // order milsec, booktype, numpic, as they appear in CommandText.
                cmd.Parameters.Add(new System.Data.OleDb.OleDbParameter("@milsec", System.Data.OleDb.OleDbType.WChar)).Value = System.DBNull.Value;
                cmd.Parameters.Add(new System.Data.OleDb.OleDbParameter("@booktype", System.Data.OleDb.OleDbType.WChar)).Value = System.DBNull.Value;
                cmd.Parameters.Add(new System.Data.OleDb.OleDbParameter("@numpic", System.Data.OleDb.OleDbType.Integer)).Value = Picture_Number;

                cmd.ExecuteNonQuery();
                cmd.Dispose();

                Module1.myConnection.Close();

                lblPoint.BackColor = System.Drawing.Color.LavenderBlush;
                lblPoint.ForeColor = System.Drawing.Color.LavenderBlush;
                lblPoint.Text = "";

                this.StatusBar1.Panels[0].Text = Module1.DBdataDir + Module1.Picture_Filename(Picture_Number) + ", page:" + Conversion.Str(Page_Number) + " Bookmark removed.";
            }
            else
            {
                Module1.myConnection.Open();
                System.Data.OleDb.OleDbCommand cmd = Module1.myConnection.CreateCommand();
                cmd.Connection = Module1.myConnection;

                cmd.CommandText = "UPDATE albumtable SET opermilsec=@milsec, bkmtype=@booktype WHERE numpic=@numpic";
                cmd.CommandTimeout = 30;

                // Any other value in opermilsec is replaced by 'BKM' here.
                cmd.Parameters.Add(new System.Data.OleDb.OleDbParameter("@milsec", System.Data.OleDb.OleDbType.WChar)).Value = "BKM";
                cmd.Parameters.Add(new System.Data.OleDb.OleDbParameter("@booktype", System.Data.OleDb.OleDbType.WChar)).Value = Strings.LCase(Strings.Trim(this.ComboBox4.Text));
                cmd.Parameters.Add(new System.Data.OleDb.OleDbParameter("@numpic", System.Data.OleDb.OleDbType.Integer)).Value = Picture_Number;

                cmd.ExecuteNonQuery();
                cmd.Dispose();

                Module1.myConnection.Close();

                // combo_change_color already gave ComboBox4 the type's colour as its BackColor.
                // Using it for both label colours shows the bookmark as a solid swatch. Custom
                // types keep the white or LavenderBlush of the group entries.
                lblPoint.BackColor = this.ComboBox4.BackColor;
                lblPoint.ForeColor = this.ComboBox4.BackColor;
                lblPoint.Text = this.ComboBox4.Text;

                this.StatusBar1.Panels[0].Text = Module1.DBdataDir + Module1.Picture_Filename(Picture_Number) + ", page:" + Conversion.Str(Page_Number) + " Bookmarked.";
            }
        }

        /// <summary>
        /// Opens the page that holds the bookmark chosen in ComboBox3 and highlights the text boxes
        /// of its picture. SelectedValue is the numpic, because LoadAllBookmark set ValueMember to
        /// it.
        /// </summary>
        private void goto_bookmark()
        {
            if (this.ComboBox3.SelectedValue == null)
            {
                this.StatusBar1.Panels[0].Text = "Select a bookmark first then press 'go to bookmark'.";
                return;
            }

            // Conversion.Str puts a leading space before a positive number. The same form is
            // written into TextBox7 below, so the two compare equal when the page is already open,
            // and go_to_page is skipped.
            if (Strings.StrComp(this.TextBox7.Text, Conversion.Str(Module1.Picture_At_Page(IntegerType.FromObject(this.ComboBox3.SelectedValue))), Constants.vbTextCompare) != 0)
            {
                TextBox7.Text = Conversion.Str(Module1.Picture_At_Page(IntegerType.FromObject(this.ComboBox3.SelectedValue)));
                go_to_page();
                // The wait and DoEvents let the page load and repaint before the picture labels
                // are read below.
                WaitForThreads();
                System.Windows.Forms.Application.DoEvents();
            }

            System.Windows.Forms.Label[] lbl = new System.Windows.Forms.Label[7] { null, this.Label4, this.Label8, this.Label12, this.Label16, this.Label20, this.Label24 };
            System.Windows.Forms.RichTextBox[] txtLeft = new System.Windows.Forms.RichTextBox[7] { null, this.RichTextBox1, this.RichTextBox3, this.RichTextBox5, this.RichTextBox7, this.RichTextBox9, this.RichTextBox11 };
            System.Windows.Forms.RichTextBox[] txtRight = new System.Windows.Forms.RichTextBox[7] { null, this.RichTextBox2, this.RichTextBox4, this.RichTextBox6, this.RichTextBox8, this.RichTextBox10, this.RichTextBox12 };

            int i;
            for (i = 1; i <= 6; i++)
            {
                txtLeft[i].BackColor = Color.Gainsboro;

                txtRight[i].BackColor = Color.Gainsboro;
            }

            // Only the slots the page actually fills are scanned. A slot is highlighted when its
            // picture-number label text equals the chosen numpic.
            int Pic = Module1.TotalPicturePerPage(Module1.Picture_At_Page(IntegerType.FromObject(this.ComboBox3.SelectedValue)));

            for (i = 1; i <= Pic; i++)
            {
                if (Operators.ConditionalCompareObjectEqual(lbl[i].Text, this.ComboBox3.SelectedValue, false))
                {
                    txtLeft[i].BackColor = Color.White;

                    txtRight[i].BackColor = Color.White;
                }
            }

            // VerifyEnabledButtons is called after the page may have changed.
            this.VerifyEnabledButtons();
        }

        private void ToolBar13_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
        {
            int btnIndex = this.ToolBar13.Buttons.IndexOf(e.Button);

            if (btnIndex == 0)
            {
                this.goto_bookmark();
            }
        }

        /// <summary>
        /// Shared click handler for the six picture-number labels. Tag 1 to 6 selects the slot, and
        /// index 0 of each array is null so the Tag indexes directly. With Tag 2, Label8 supplies
        /// the picture number, Label7 the page, and Label115 shows the result. The slot is
        /// highlighted before the read-only check, so the highlight changes even when no bookmark
        /// can be written.
        /// </summary>
        private void Label4_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Label[] bkmLabels = new System.Windows.Forms.Label[7] { null, this.Label114, this.Label115, this.Label116, this.Label117, this.Label118, this.Label119 };
            System.Windows.Forms.Label[] pageLabels = new System.Windows.Forms.Label[7] { null, this.Label3, this.Label7, this.Label11, this.Label15, this.Label19, this.Label23 };
            System.Windows.Forms.Label[] picLabels = new System.Windows.Forms.Label[7] { null, this.Label4, this.Label8, this.Label12, this.Label16, this.Label20, this.Label24 };
            System.Windows.Forms.RichTextBox[] txtLeft = new System.Windows.Forms.RichTextBox[7] { null, this.RichTextBox1, this.RichTextBox3, this.RichTextBox5, this.RichTextBox7, this.RichTextBox9, this.RichTextBox11 };
            System.Windows.Forms.RichTextBox[] txtRight = new System.Windows.Forms.RichTextBox[7] { null, this.RichTextBox2, this.RichTextBox4, this.RichTextBox6, this.RichTextBox8, this.RichTextBox10, this.RichTextBox12 };

            System.Windows.Forms.Label lblPoint = (System.Windows.Forms.Label)sender;
            int i;

            for (i = 1; i <= 6; i++)
            {
                txtLeft[i].BackColor = Color.Gainsboro;
                txtRight[i].BackColor = Color.Gainsboro;
            }

            txtLeft[IntegerType.FromObject(lblPoint.Tag)].BackColor = Color.White;

            txtRight[IntegerType.FromObject(lblPoint.Tag)].BackColor = Color.White;

            // Waits before the labels are read and the database is written.
            this.WaitForThreads();

            if (Module1.DBro == true)
            {
                this.StatusBar1.Panels[0].Text = "Unable to apply bookmark, database Read-Only.";
                return;
            }

            this.Bookmark_Picture(Conversions.ToInteger(picLabels[IntegerType.FromObject(lblPoint.Tag)].Text), Conversions.ToInteger(pageLabels[IntegerType.FromObject(lblPoint.Tag)].Text), bkmLabels[IntegerType.FromObject(lblPoint.Tag)]);
            // Reloads ComboBox3 so it reflects the bookmark just added or removed.
            this.LoadAllBookmark();
        }

        private void Label4_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            System.Windows.Forms.Label[] lbl = new System.Windows.Forms.Label[7] { null, this.Label4, this.Label8, this.Label12, this.Label16, this.Label20, this.Label24 };

            System.Windows.Forms.Label lblPoint = (System.Windows.Forms.Label)sender;
            // Colours the pressed label with the same orange used for "orange" in
            // combo_change_color. MouseUp below sets it back to OldLace.
            lbl[Conversions.ToInteger(lblPoint.Tag)].BackColor = System.Drawing.Color.FromArgb(255, 255, 85, 0);
        }

        private void Label4_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            System.Windows.Forms.Label[] lbl = new System.Windows.Forms.Label[7] { null, this.Label4, this.Label8, this.Label12, this.Label16, this.Label20, this.Label24 };

            System.Windows.Forms.Label lblPoint = (System.Windows.Forms.Label)sender;
            lbl[Conversions.ToInteger(lblPoint.Tag)].BackColor = Color.OldLace;
        }

        /// <summary>
        /// Removes bookmarks in bulk for the entry chosen in ComboBox5: one colour, all colour
        /// types, all custom types, or every row. The toolbar is disabled while it runs. Blank text
        /// stops early and re-enables it. The status text is set before the update runs, and on
        /// failure the catch replaces it with an error message.
        /// </summary>
        private void ToolBar15_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
        {
            this.ToolBar15.Enabled = false;

            if (Strings.StrComp(Strings.Trim(this.ComboBox5.Text), "", Constants.vbTextCompare) == 0)
            {
                this.StatusBar1.Panels[0].Text = "Bookmark type has not specified.";
                this.ToolBar15.Enabled = true;
                return;
            }

            Module1.myConnection.Open();
            System.Data.OleDb.OleDbCommand cmd = Module1.myConnection.CreateCommand();
            cmd.Connection = Module1.myConnection;

            string comboText = this.ComboBox5.Text;
            // These binary compares are case-sensitive. They work because ComboBox5 rejects
            // typing, so its text is always an exact list item.
            if (Strings.StrComp(comboText, "Black", Constants.vbBinaryCompare) == 0 ||
                Strings.StrComp(comboText, "Red", Constants.vbBinaryCompare) == 0 ||
                Strings.StrComp(comboText, "Green", Constants.vbBinaryCompare) == 0 ||
                Strings.StrComp(comboText, "Blue", Constants.vbBinaryCompare) == 0 ||
                Strings.StrComp(comboText, "Indigo", Constants.vbBinaryCompare) == 0 ||
                Strings.StrComp(comboText, "Yellow", Constants.vbBinaryCompare) == 0 ||
                Strings.StrComp(comboText, "Ochre", Constants.vbBinaryCompare) == 0 ||
                Strings.StrComp(comboText, "Magenta", Constants.vbBinaryCompare) == 0 ||
                Strings.StrComp(comboText, "Amaranth", Constants.vbBinaryCompare) == 0 ||
                Strings.StrComp(comboText, "Cyan", Constants.vbBinaryCompare) == 0 ||
                Strings.StrComp(comboText, "Fuchsia", Constants.vbBinaryCompare) == 0 ||
                Strings.StrComp(comboText, "Violet", Constants.vbBinaryCompare) == 0 ||
                Strings.StrComp(comboText, "Brown", Constants.vbBinaryCompare) == 0 ||
                Strings.StrComp(comboText, "Gray", Constants.vbBinaryCompare) == 0 ||
                Strings.StrComp(comboText, "Orange", Constants.vbBinaryCompare) == 0 ||
                Strings.StrComp(comboText, "Pink", Constants.vbBinaryCompare) == 0 ||
                Strings.StrComp(comboText, "Turquoise", Constants.vbBinaryCompare) == 0 ||
                Strings.StrComp(comboText, "Lilac", Constants.vbBinaryCompare) == 0 ||
                Strings.StrComp(comboText, "Lime", Constants.vbBinaryCompare) == 0 ||
                Strings.StrComp(comboText, "Tan", Constants.vbBinaryCompare) == 0 ||
                Strings.StrComp(comboText, "Purple", Constants.vbBinaryCompare) == 0 ||
                Strings.StrComp(comboText, "Amethyst", Constants.vbBinaryCompare) == 0)
            {
                // The colour name goes into the WHERE in proper case. "red" or "Red" both become
                // 'Red'.
                cmd.CommandText = "UPDATE albumtable SET opermilsec=@milsec, bkmtype=@booktype" + " WHERE bkmtype='" + Strings.StrConv(this.ComboBox5.Text, VbStrConv.ProperCase, 0) + "'";
                this.StatusBar1.Panels[0].Text = this.ComboBox5.Text + " " + "Bookmark/s removed.";
            }
            else if (Strings.StrComp(comboText, "Colored Bookmarks Type", Constants.vbBinaryCompare) == 0)
            {
                cmd.CommandText = "UPDATE albumtable SET opermilsec=@milsec, bkmtype=@booktype" + " WHERE bkmtype IN ('black', 'red', 'green', 'blue', 'indigo', 'yellow', 'ochre', 'magenta', 'amaranth', 'cyan', 'fuchsia', 'violet', 'brown', 'gray', 'orange', 'pink', 'turquoise', 'lilac', 'lime', 'tan', 'purple', 'amethyst')";
                this.StatusBar1.Panels[0].Text = "All colored Bookmark/s removed.";
            }
            else if (Strings.StrComp(comboText, "Customized Bookmarks Type", Constants.vbBinaryCompare) == 0)
            {
                // In SQL, a null bkmtype is neither IN nor NOT IN the list, so rows without a type
                // are never matched here.
                cmd.CommandText = "UPDATE albumtable SET opermilsec=@milsec, bkmtype=@booktype" + " WHERE bkmtype NOT IN ('black', 'red', 'green', 'blue', 'indigo', 'yellow', 'ochre', 'magenta', 'amaranth', 'cyan', 'fuchsia', 'violet', 'brown', 'gray', 'orange', 'pink', 'turquoise', 'lilac', 'lime', 'tan', 'purple', 'amethyst')";
                this.StatusBar1.Panels[0].Text = "All customized Bookmark/s removed.";
            }
            else if (Strings.StrComp(comboText, "A L L  Bookmarks Type", Constants.vbBinaryCompare) == 0)
            {
                // With no WHERE clause, every row of albumtable has opermilsec and bkmtype set to
                // null, including rows whose opermilsec held other values.
                cmd.CommandText = "UPDATE albumtable SET opermilsec=@milsec, bkmtype=@booktype";
                this.StatusBar1.Panels[0].Text = "ALL Bookmark/s removed.";
            }

            // If the text matched no branch, CommandText stays empty, so ExecuteNonQuery fails and
            // the catch reports an error.
            try
            {
                // Both markers are filled by position in the order milsec, booktype, and both
                // values are null, which clears the bookmark.
                cmd.Parameters.Add(new System.Data.OleDb.OleDbParameter("@milsec", System.Data.OleDb.OleDbType.WChar)).Value = System.DBNull.Value;
                cmd.Parameters.Add(new System.Data.OleDb.OleDbParameter("@booktype", System.Data.OleDb.OleDbType.WChar)).Value = System.DBNull.Value;

                cmd.CommandTimeout = 30;
                cmd.ExecuteNonQuery();
            }
            catch (Exception)
            {
                // The connection is closed here and again just below. A second Close on an
                // OleDbConnection that is already closed does not throw.
                Module1.myConnection.Close();
                this.StatusBar1.Panels[0].Text = "ERROR on removing Bookmark/s.";
            }

            Module1.myConnection.Close();

            this.ToolBar15.Enabled = true;
        }
    }
}
