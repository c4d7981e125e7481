/*
 * Shows the full record of a picture picked in a search grid, keeps the page slider and page box
 * in step with the page shown, and exports the text columns of selected search rows to text files.
 * SearchSelect_DataGrid and Button20_Click each open and close the shared Module1.myConnection
 * themselves. Page loading runs through scroll_the_page and scroll_page. Slider movement loads a
 * page only on mouse release or after a key event, with trackbar1_kup and trackbar1_kdown carrying
 * key presses into the Scroll handling.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Drawing.Drawing2D;
using Microsoft.VisualBasic.CompilerServices; // Conversions, etc.
using Microsoft.VisualBasic;

namespace WindowsApplication1
{
public partial class Form1 : System.Windows.Forms.Form
{
        /// <summary>
        /// Reads the picture and page numbers from columns 0 and 1 of the grid's current row into
        /// selpicnum and cur_pagenum. It then fetches that albumtable row, fills the detail
        /// controls, shows its picture scaled into PictureBox7 and switches to TabPage17. Open runs
        /// before the try, so if the connection is already open the resulting exception bypasses
        /// the finally.
        /// </summary>
        private void SearchSelect_DataGrid(DataGrid DG)
        {
            selpicnum = Conversions.ToLong(DG[DG.CurrentRowIndex, 0]);
            cur_pagenum = Conversions.ToInteger(DG[DG.CurrentRowIndex, 1]);
            Module1.myConnection.Open();
            int WidthBitmap, HeigthBitmap;
            System.IO.MemoryStream m;
            Image objBitmapScal = default;
            Graphics objGraphics = default;

            Bitmap objbitmap_img = default;
            double NewWidth = default, NewHeight = default, SR = default, PropWidth = default, PropHeight = default;
            object refSR, refPropWidth, refPropHeight, refNewWidth, refNewHeight;

            try
            {
                // Conversion.Str puts a leading space before non-negative numbers, and Math.Abs
                // removes any sign; picture 42 on page 3 gives "where numpic= 42 and numpage= 3".
                // The two extra columns are selected only when MenuItem30 is checked, and they are
                // read back under the same condition.
                OleDbCommand rs = new OleDbCommand("select numpic,numpage,movfile,picfile,notes17,refer17,addnote," + "inoutpic,dbpic" + Interaction.IIf(MenuItem30.Checked, ",operdata,opermodif", "") + " from albumtable where numpic=" + Conversion.Str(System.Math.Abs(selpicnum)) + " and numpage=" + Conversion.Str(System.Math.Abs(cur_pagenum)), Module1.myConnection);
                rs.CommandTimeout = 30;
                OleDbDataReader dr = rs.ExecuteReader();
                // Only the first row is read. HasRows decides whether the fields below are filled;
                // with no match the controls keep their previous text.
                dr.Read();
                if (dr.HasRows)
                {
                    RichTextBox13.Clear();
                    RichTextBox13.Text = Conversions.ToString(Interaction.IIf(Information.IsDBNull(dr["notes17"]), "", dr["notes17"]));
                    TextBox4.Text = "";
                    TextBox4.Text = Conversions.ToString(Interaction.IIf(Information.IsDBNull(dr["refer17"]), "", dr["refer17"]));
                    RichTextBox14.Clear();
                    RichTextBox14.Text = Conversions.ToString(Interaction.IIf(Information.IsDBNull(dr["addnote"]), "", dr["addnote"]));
                    Label30.Text = "";
                    Label30.Text = Conversions.ToString(Interaction.IIf(Information.IsDBNull(dr["numpic"]), "", dr["numpic"]));
                    Label28.Text = "";
                    Label28.Text = Conversions.ToString(Interaction.IIf(Information.IsDBNull(dr["numpage"]), "", dr["numpage"]));
                    if (MenuItem30.Checked)
                    {
                        Label53.Text = "";
                        Label53.Text = Conversions.ToString(Interaction.IIf(Information.IsDBNull(dr["operdata"]), "", dr["operdata"]));
                        Label37.Text = "";
                        Label37.Text = Conversions.ToString(Interaction.IIf(Information.IsDBNull(dr["opermodif"]), "", dr["opermodif"]));
                    }
                    Label31.Text = "";
                    // Label31 shows "Outside" when inoutpic is DBNull and "Inside" for any stored
                    // value. The same DBNull test below picks the file path or the dbpic bytes.
                    Label31.Text = Conversions.ToString(Interaction.IIf(Information.IsDBNull(dr["inoutpic"]), "Outside", "Inside"));
                    TextBox6.Text = "";
                    TextBox6.Text = Conversions.ToString(Interaction.IIf(Information.IsDBNull(dr["movfile"]), "", dr["movfile"]));
                    // Label85 gets the lowercased extension of the attached file name, so
                    // "Clip.AVI" gives ".avi". It is empty when movfile is empty.
                    Label85.Text = Strings.LCase(System.IO.Path.GetExtension(TextBox6.Text));
                    TextBox5.Text = "";
                    TextBox5.Text = Conversions.ToString(Interaction.IIf(Information.IsDBNull(dr["picfile"]), "", dr["picfile"]));
                    StatusBar1.Panels[0].Text = TextBox5.Text + Interaction.IIf(Operators.CompareString(TextBox6.Text, "", false) != 0, " have attached file.", " have not an attached file.");
                }

                // The previous image is disposed and cleared before loading, so a record without a
                // usable picture leaves the box empty.
                if (PictureBox7.Image != null)
                {
                    PictureBox7.Image.Dispose();
                }
                PictureBox7.Image = null;
                // An outside picture is loaded from the data folder under Module1.DBdir only when
                // the file exists. A missing file leaves PictureBox7 empty.
                if (dr.HasRows && Information.IsDBNull(dr["inoutpic"]))
                {
                    if (System.IO.File.Exists(Module1.DBdir + @"data\" + TextBox5.Text))
                    {
                        // The box is set to 320 by 158 first because resize_picture receives the
                        // box size as its bounds. Its NewWidth and NewHeight outputs then become
                        // both the box size and the scaled bitmap size.
                        PictureBox7.Width = 320;
                        PictureBox7.Height = 158;

                        objbitmap_img = (Bitmap)Image.FromFile((Module1.DBdir + @"data\" + TextBox5.Text).Replace('\\', System.IO.Path.DirectorySeparatorChar));
                        HeigthBitmap = objbitmap_img.Height;
                        WidthBitmap = objbitmap_img.Width;
                        refSR = SR;
                        refPropWidth = PropWidth;
                        refPropHeight = PropHeight;
                        refNewWidth = NewWidth;
                        refNewHeight = NewHeight;
                        Module1.resize_picture(true, PictureBox7.Width, PictureBox7.Height, WidthBitmap, HeigthBitmap, ref refSR, ref refPropWidth, ref refPropHeight, ref refNewWidth, ref refNewHeight);
                        NewHeight = Conversions.ToDouble(refNewHeight);
                        NewWidth = Conversions.ToDouble(refNewWidth);
                        PropHeight = Conversions.ToDouble(refPropHeight);
                        PropWidth = Conversions.ToDouble(refPropWidth);
                        SR = Conversions.ToDouble(refSR);

                        PictureBox7.Width = (int)System.Math.Round(NewWidth);
                        PictureBox7.Height = (int)System.Math.Round(NewHeight);

                        // TQlty 6 uses GetThumbnailImage, and values 1 to 5 set the interpolation
                        // mode. On the thumbnail path objGraphics stays null.
                        if (Module1.TQlty != 6)
                        {
                            objBitmapScal = new Bitmap((int)System.Math.Round(NewWidth), (int)System.Math.Round(NewHeight));
                            objGraphics = Graphics.FromImage(objBitmapScal);
                            switch (Module1.TQlty)
                            {
                                case 1:
                                    objGraphics.InterpolationMode = InterpolationMode.NearestNeighbor;
                                    break;
                                case 2:
                                    objGraphics.InterpolationMode = InterpolationMode.Bilinear;
                                    break;
                                case 3:
                                    objGraphics.InterpolationMode = InterpolationMode.Bicubic;
                                    break;
                                case 4:
                                    objGraphics.InterpolationMode = InterpolationMode.HighQualityBilinear;
                                    break;
                                case 5:
                                    objGraphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
                                    break;
                            }
                            objGraphics.DrawImage(objbitmap_img, new Rectangle(0, 0, (int)System.Math.Round(NewWidth), (int)System.Math.Round(NewHeight)), 0, 0, WidthBitmap, HeigthBitmap, GraphicsUnit.Pixel);
                        }
                        else
                        {
                            objBitmapScal = objbitmap_img.GetThumbnailImage((int)System.Math.Round(NewWidth), (int)System.Math.Round(NewHeight), null, System.IntPtr.Zero);
                        }
                        // These labels report the source image's own pixel size and resolution,
                        // not those of the scaled copy.
                        Label97.Text = Conversions.ToString(objbitmap_img.Size.Width);
                        Label96.Text = Conversions.ToString(objbitmap_img.Size.Height);
                        Label98.Text = Conversions.ToString(objbitmap_img.HorizontalResolution);
                        Label99.Text = Conversions.ToString(objbitmap_img.VerticalResolution);
                        // The byte length shown comes from the path built on Module1.DBdataDir
                        // plus the picture file name.
                        System.IO.FileInfo InfoFile = new System.IO.FileInfo(Module1.DBdataDir + TextBox5.Text);
                        Label108.Text = Conversions.ToString(InfoFile.Length);
                        PictureBox7.Image = objBitmapScal;
                        PictureBox7.Refresh();
                        PictureBox7.Visible = true;
                        PictureBox7.Enabled = true;
                    }
                }
                else if (dr.HasRows)
                {
                    // An inside picture comes from the dbpic column; the cast to byte[] throws if
                    // that column is DBNull.
                    byte[] picbytes = (byte[])dr["dbpic"];
                    m = new System.IO.MemoryStream(picbytes);
                    objbitmap_img = (Bitmap)Image.FromStream(m);
                    PictureBox7.Width = 320;
                    PictureBox7.Height = 158;
                    HeigthBitmap = objbitmap_img.Height;
                    WidthBitmap = objbitmap_img.Width;
                    refSR = SR;
                    refPropWidth = PropWidth;
                    refPropHeight = PropHeight;
                    refNewWidth = NewWidth;
                    refNewHeight = NewHeight;
                    Module1.resize_picture(true, PictureBox7.Width, PictureBox7.Height, WidthBitmap, HeigthBitmap, ref refSR, ref refPropWidth, ref refPropHeight, ref refNewWidth, ref refNewHeight);
                    NewHeight = Conversions.ToDouble(refNewHeight);
                    NewWidth = Conversions.ToDouble(refNewWidth);
                    PropHeight = Conversions.ToDouble(refPropHeight);
                    PropWidth = Conversions.ToDouble(refPropWidth);
                    SR = Conversions.ToDouble(refSR);
                    PictureBox7.Width = (int)System.Math.Round(NewWidth);
                    PictureBox7.Height = (int)System.Math.Round(NewHeight);

                    if (Module1.TQlty != 6)
                    {
                        objBitmapScal = new Bitmap((int)System.Math.Round(NewWidth), (int)System.Math.Round(NewHeight));
                        objGraphics = Graphics.FromImage(objBitmapScal);
                        switch (Module1.TQlty)
                        {
                            case 1:
                                objGraphics.InterpolationMode = InterpolationMode.NearestNeighbor;
                                break;
                            case 2:
                                objGraphics.InterpolationMode = InterpolationMode.Bilinear;
                                break;
                            case 3:
                                objGraphics.InterpolationMode = InterpolationMode.Bicubic;
                                break;
                            case 4:
                                objGraphics.InterpolationMode = InterpolationMode.HighQualityBilinear;
                                break;
                            case 5:
                                objGraphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
                                break;
                        }
                        objGraphics.DrawImage(objbitmap_img, new Rectangle(0, 0, (int)System.Math.Round(NewWidth), (int)System.Math.Round(NewHeight)), 0, 0, WidthBitmap, HeigthBitmap, GraphicsUnit.Pixel);
                    }
                    else
                    {
                        objBitmapScal = objbitmap_img.GetThumbnailImage((int)System.Math.Round(NewWidth), (int)System.Math.Round(NewHeight), null, System.IntPtr.Zero);
                    }
                    Label97.Text = Conversions.ToString(objbitmap_img.Size.Width);
                    Label96.Text = Conversions.ToString(objbitmap_img.Size.Height);
                    Label98.Text = Conversions.ToString(objbitmap_img.HorizontalResolution);
                    Label99.Text = Conversions.ToString(objbitmap_img.VerticalResolution);
                    // The stream is closed once the scaled copy exists and the labels have been
                    // read from the source image. PictureBox7 is then given the separate scaled
                    // bitmap.
                    m.Close();
                    m = null;

                    PictureBox7.Image = objBitmapScal;
                    PictureBox7.Refresh();
                    PictureBox7.Visible = true;
                    PictureBox7.Enabled = true;
                }
                // The reader is closed and the command disposed inside the try. The finally closes
                // the connection whether or not loading the picture threw.
                dr.Close();
                dr = null;
                rs.Dispose();
            }
            finally
            {
                Module1.myConnection.Close();
            }
            // objbitmap_img is disposed first because objGraphics is null on the thumbnail path
            // and when no picture was loaded. The exception from disposing a null reference is
            // swallowed, and objBitmapScal is left alive because PictureBox7 shows it.
            try
            {
                objbitmap_img.Dispose();
                objGraphics.Dispose();
            }
            catch (Exception)
            {
            }
            WidthBitmap = 0;
            HeigthBitmap = 0;
            objBitmapScal = null;
            // The detail tab is selected even when no row matched.
            TabControl8.SelectedTab = TabPage17;
        }
        /// <summary>
        /// Loads the page under the slider. TextBox7 is set to TrackBar1's value before go_to_page
        /// runs. The slider is disabled for the duration so further input on it is not handled
        /// mid-load, and focus returns to it afterwards so keyboard stepping can continue.
        /// </summary>
        private void scroll_page()
        {
            TextBox7.Text = Conversions.ToString(TrackBar1.Value);
            TrackBar1.Enabled = false;
            go_to_page();
            TrackBar1.Enabled = true;
            TrackBar1.Focus();
        }

        private void TrackBar1_MouseWheel(object sender, MouseEventArgs e)
        {
            // Mono's TrackBar moves after this handler: load the page it ends on.
            BeginInvoke(new MethodInvoker(scroll_page));
        }
        /// <summary>
        /// Releasing the mouse loads the page the slider was dragged to. During a drag, Scroll only
        /// updates TextBox7 and the buttons, because neither key flag is set.
        /// </summary>
        private void TrackBar1_MouseUp(object sender, MouseEventArgs e)
        {
            scroll_page();
        }
        /// <summary>
        /// Runs on every Scroll and on KeyDown. If the slider value differs from
        /// Module1.Current_Page, Panel3 is enabled. The page is loaded at once only when a key
        /// handler has set trackbar1_kup or trackbar1_kdown, and both flags are then cleared so the
        /// next mouse-driven Scroll does not load. When the value equals the current page, Panel3
        /// is disabled; VerifyEnabledButtons runs in every case.
        /// </summary>
        private void scroll_the_page()
        {
            TextBox7.Text = Conversions.ToString(TrackBar1.Value);
            if (Conversions.ToDouble(TextBox7.Text) != Module1.Current_Page)
            {
                Panel3.Enabled = true;
                if (trackbar1_kup | trackbar1_kdown)
                {
                    scroll_page();
                    trackbar1_kup = false;
                    trackbar1_kdown = false;
                }
            }
            else
            {
                Panel3.Enabled = false;
            }
            VerifyEnabledButtons();
        }

        private void TrackBar1_Scroll(object sender, EventArgs e)
        {
            scroll_the_page();
        }
        private void TrackBar1_KeyUp(object sender, KeyEventArgs e)
        {
            // KeyUp only raises the flag; the next scroll_the_page call loads the page and clears
            // it.
            trackbar1_kup = true;
        }
        private void TrackBar1_KeyDown(object sender, KeyEventArgs e)
        {
            // Setting the flag before calling scroll_the_page makes that call load the page when
            // the value has changed.
            trackbar1_kdown = true;
            // Mono's TrackBar moves (and raises Scroll) before this handler runs.
            scroll_the_page();
        }
        private void TextBox7_TextChanged(object sender, EventArgs e)
        {
            // Any change to the page box, typed or copied from the slider, enables Panel3.
            Panel3.Enabled = true;
        }
        private void TextBox7_Validating(object sender, CancelEventArgs e)
        {
            // Module1.controllo_integer receives the CancelEventArgs together with the message for
            // non-integer text.
            Module1.controllo_integer(TextBox7.Text, e, "Enter an integer number.", false);
        }
        private void TextBox7_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter (character 13) jumps to the page typed in TextBox7 and refreshes the
            // navigation buttons.
            if (e.KeyChar == 13)
            {
                go_to_page();
                VerifyEnabledButtons();
            }
        }
        private void TabControl13_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Refreshes the character counts of RichTextBox15, RichTextBox16 and TextBox18 in
            // Label62, Label61 and Label60 whenever the tab changes.
            Label62.Text = Conversions.ToString(RichTextBox15.TextLength);
            Label61.Text = Conversions.ToString(RichTextBox16.TextLength);
            Label60.Text = Conversions.ToString(TextBox18.TextLength);
        }
        /// <summary>
        /// Writes the refer17, notes17 and addnote text of each selected search row to text files
        /// in Module1.DBdir and reports the elapsed time. Time_Elapsed1 is called at the start and
        /// Time_Elapsed2 at the end, after which Module1.TimeElapsed is shown in milliseconds.
        /// </summary>
        private void Button20_Click(object sender, EventArgs e)
        {
            System.IO.StreamWriter f = default;
            Button20.Enabled = false;
            Module1.Time_Elapsed1(DateAndTime.Now.Ticks);
            StatusBar1.Panels[3].Text = "Time elapsed...";
            StatusBar1.Panels[0].Text = "Extraction in progress...";
            // DoEvents lets the disabled button and the status text repaint before the loop
            // starts.
            Application.DoEvents();
            int i, k;
            int cur_pic_num;
            // The grid's data source is cast to a DataSet, and every row of its first table is
            // tested for selection by its index.
            DataSet DS = (DataSet)DataGrid2.DataSource;
            //Searching the nums of pictures which comes down from
            //the Searching on the table

            for (i = 0, k = DS.Tables[0].Rows.Count - 1; i <= k; i++)
            {
                //And I search if there is any selected picture reservation
                //For put out on back down some DataGrid
                if (DataGrid2.IsSelected(i))
                {
                    //This row is selected
                    cur_pic_num = Conversions.ToInteger(DataGrid2[i, 0]);
                    try
                    {
                        Module1.myConnection.Open();
                        // The query matches numpic alone, so every page row of that picture is
                        // exported. File.CreateText replaces an existing file, so rows that build
                        // the same file name overwrite each other.
                        OleDbCommand rs = new OleDbCommand("select numpic,numpage,picfile,movfile,notes17,addnote,refer17 from albumtable where numpic=" + (Conversion.Str(cur_pic_num)), Module1.myConnection);
                        OleDbDataReader dr = rs.ExecuteReader();
                        if (dr.HasRows)
                        {
                            while (dr.Read())
                            {
                                // fn is the lowercased file name of picfile. Files are named
                                // "<numpic> <fn> <kind>.txt"; numpic 42 with picfile "Photo.JPG"
                                // gives "42 photo.jpg refer.txt", and Trim strips the leading
                                // space Conversion.Str adds.
                                string fn = Strings.LCase(System.IO.Path.GetFileName(Conversions.ToString(dr[2])));
                                // The refer file is written whenever refer17 is non-null and
                                // non-empty, regardless of RadioButton11.
                                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectNotEqual(Interaction.IIf(Information.IsDBNull(dr[6]), "", dr[6]), "", false)))
                                {
                                    try
                                    {
                                        f = System.IO.File.CreateText(Module1.DBdir + Conversion.Str(System.Math.Abs(Conversions.ToDouble(dr[0]))).Trim() + " " + fn + " refer.txt");
                                        f.Write(dr[6]);
                                        f.Flush();
                                    }
                                    catch (Exception ex)
                                    {
                                        // A write failure ends the whole export. The reader and
                                        // connection are closed, the message is shown and the
                                        // button is re-enabled before returning, and the finally
                                        // still closes the writer.
                                        StatusBar1.Panels[0].Text = "Exception: " + ex.Message;
                                        dr.Close();
                                        Module1.myConnection.Close();
                                        StatusBar1.Panels[2].Text = ("Ready.");
                                        Button20.Enabled = true;
                                        return;
                                    }
                                    finally
                                    {
                                        if (f != null) { f.Close(); }
                                    }
                                }

                                // The notes and addnt files are written only when RadioButton11 is
                                // checked and the column's text length is non-zero.
                                if (Strings.Len(dr[4]) != 0 && RadioButton11.Checked)
                                {
                                    try
                                    {
                                        f = System.IO.File.CreateText(Module1.DBdir + Conversion.Str(System.Math.Abs(Conversions.ToDouble(dr[0]))).Trim() + " " + fn + " notes.txt");
                                        f.Write(dr[4]);
                                        f.Flush();
                                    }
                                    catch (Exception ex)
                                    {
                                        StatusBar1.Panels[0].Text = "Exception: " + ex.Message;
                                        dr.Close();
                                        Module1.myConnection.Close();
                                        StatusBar1.Panels[2].Text = ("Ready.");
                                        Button20.Enabled = true;
                                        return;
                                    }
                                    finally
                                    {
                                        if (f != null) { f.Close(); }
                                    }
                                }
                                if (Strings.Len(dr[5]) != 0 && RadioButton11.Checked)
                                {
                                    try
                                    {
                                        f = System.IO.File.CreateText(Module1.DBdir + Conversion.Str(System.Math.Abs(Conversions.ToDouble(dr[0]))).Trim() + " " + fn + " addnt.txt");
                                        f.Write(dr[5]);
                                        f.Flush();
                                    }
                                    catch (Exception ex)
                                    {
                                        StatusBar1.Panels[0].Text = "Exception: " + ex.Message;
                                        dr.Close();
                                        Module1.myConnection.Close();
                                        StatusBar1.Panels[2].Text = ("Ready.");
                                        Button20.Enabled = true;
                                        return;
                                    }
                                    finally
                                    {
                                        if (f != null) { f.Close(); }
                                    }
                                }
                                // DoEvents between rows keeps the form responsive during a long
                                // export.
                                System.Windows.Forms.Application.DoEvents();
                            }
                            // Each picture overwrites this status text, so after the loop it
                            // reflects the last selected picture.
                            StatusBar1.Panels[0].Text = ("Note(s) extrated.");
                        }
                        else
                        {
                            StatusBar1.Panels[0].Text = ("No records found, file not created.");
                        }
                        dr.Close();
                        dr = null;
                        rs.Dispose();
                        cur_pic_num = 0;

                        // The connection is closed after each picture so the next selected row can
                        // open it again.
                        Module1.myConnection.Close();
                    }
                    catch (Exception ex)
                    {
                        // A query failure closes the connection, and break skips the remaining
                        // selected rows. The finishing status and timing below still run.
                        StatusBar1.Panels[0].Text = "Exception: " + ex.Message;
                        Module1.myConnection.Close();
                        break;
                    }
                }
            }
            StatusBar1.Panels[2].Text = ("Ready.");
            Module1.Time_Elapsed2(DateAndTime.Now.Ticks);
            StatusBar1.Panels[3].Text = (Module1.TimeElapsed.TotalMilliseconds) + " ms";
            Button20.Enabled = true;
        }
}
}
