/*
 * Handles the note panels, the picture preview, and two text exports of the album table.
 * Double-clicking one of six tab controls loads that slot's notes from the database after
 * Note_Update runs. show_picture scales the chosen picture into the preview box and enables the
 * save toolbars. Button5 writes one tab-separated line per record to a file the user picks.
 * Button6 writes each record's non-empty reference text, and optionally its notes, to separate
 * files in DBdir.
 */
using Microsoft.VisualBasic;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic.CompilerServices;
using System.Windows.Forms;
using System.Data.OleDb;
using System.IO;

namespace WindowsApplication1
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Each of the six tab controls carries a Tag from 1 to 6. That value is used as the index
        /// into parallel control arrays, so the handler serves all six slots.
        /// </summary>
        private void TabControl2_DoubleClick(object sender, System.EventArgs e)
        {
            // The handler returns early only when chkUpdWin is already set and the database is
            // writable. In read-only mode the double-click always proceeds. Nothing in this
            // handler clears chkUpdWin again.
            if (Module1.chkUpdWin && !Module1.DBro)
                return;
            Module1.chkUpdWin = true;
            OleDbCommand MyCommand;
            TabControl[] tab;
            Label[] lbl, lblIndex;
            RichTextBox[] richTxtNote, richTxtAdtNote;
            TextBox[] txtReferNote;
            TabControl tbCur;
            OleDbDataReader MyReader;
            
            try
            {
                // Any open connection is closed first, ignoring errors, because the same shared
                // connection is opened again below.
                Module1.myConnection.Close();
            }
            catch (Exception exp)
            {
            }

            tbCur = (TabControl)sender;

            // Index 0 of each array is null so that Tag values 1 to 6 index directly. For example,
            // Tag 3 selects TabControl4, RichTextBox5 and RichTextBox6, TextBox14, Label11 and
            // Label12.
            tab = new TabControl[] { null, TabControl2, TabControl3, TabControl4, TabControl5, TabControl6, TabControl7 };
            richTxtNote = new RichTextBox[] { null, RichTextBox1, RichTextBox3, RichTextBox5, RichTextBox7, RichTextBox9, RichTextBox11 };
            richTxtAdtNote = new RichTextBox[] { null, RichTextBox2, RichTextBox4, RichTextBox6, RichTextBox8, RichTextBox10, RichTextBox12 };
            txtReferNote = new TextBox[] { null, TextBox12, TextBox13, TextBox14, TextBox15, TextBox16, TextBox17 };
            lbl = new Label[] { null, Label3, Label7, Label11, Label15, Label19, Label23 };
            lblIndex = new Label[] { null, Label4, Label8, Label12, Label16, Label20, Label24 };

            if (Module1.DBro)
            {
                // lblIndex holds the slot's picture number; it is used both for the file name
                // shown here and as the numpic key in the query below.
                StatusBar1.Panels[0].Text = "Opening for read..." + Module1.DBdataDir + Module1.Picture_Filename(Conversions.ToInteger(lblIndex[Conversions.ToInteger(tbCur.Tag)].Text));
            }
            else
            {
                StatusBar1.Panels[0].Text = "Opening for update..." + Module1.DBdataDir + Module1.Picture_Filename(Conversions.ToInteger(lblIndex[Conversions.ToInteger(tbCur.Tag)].Text));
            }

            // Every slot's note boxes are greyed, and only the chosen slot is turned white, to
            // mark which panel is active. The loop counter i is a field of the form.
            for (i = 1; i <= 6; i += 1)
            {
                richTxtNote[i].BackColor = Color.Gainsboro;
                richTxtAdtNote[i].BackColor = Color.Gainsboro;
            }
            richTxtNote[Conversions.ToInteger(tbCur.Tag)].BackColor = Color.White;
            richTxtAdtNote[Conversions.ToInteger(tbCur.Tag)].BackColor = Color.White;
            Application.DoEvents();

            // Note_Update is called with the slot's picture number and the lbl value before the
            // notes are read back.
            Note_Update(Conversions.ToInteger(lblIndex[Conversions.ToInteger(tbCur.Tag)].Text), Conversions.ToInteger(lbl[Conversions.ToInteger(tbCur.Tag)].Text));

            Module1.myConnection.Open();
            // The picture number is passed as a parameter. Only the first matching row fills the
            // slot's note, additional note and reference boxes.
            MyCommand = new OleDbCommand ("SELECT notes17,addnote,refer17 FROM albumtable WHERE numpic=?", Module1.myConnection);
            MyCommand.Parameters.AddWithValue("@numpic", Conversions.ToInteger(lblIndex[Conversions.ToInteger(tbCur.Tag)].Text));
            MyReader = MyCommand.ExecuteReader();
            if (MyReader.HasRows)
            {
                MyReader.Read();
                richTxtNote[Conversions.ToInteger(tbCur.Tag)].Text = Conversions.ToString(MyReader[0]);
                richTxtAdtNote[Conversions.ToInteger(tbCur.Tag)].Text = Conversions.ToString(MyReader[1]);
                txtReferNote[Conversions.ToInteger(tbCur.Tag)].Text = Conversions.ToString(MyReader[2]);
            }
            MyReader.Close();
            MyReader = null;
            MyCommand.Dispose();
            Module1.myConnection.Close();

            StatusBar1.Panels[0].Text = "Done on..." + Module1.DBdataDir + Module1.Picture_Filename(Conversions.ToInteger(lblIndex[Conversions.ToInteger(tbCur.Tag)].Text));
        }

        private void RichTextBox1_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            // The clicked link text becomes a ProcessStartInfo, passes through Desktop_Opener, and
            // the result is started as a new process.
            System.Diagnostics.Process.Start(Desktop_Opener(new ProcessStartInfo(e.LinkText)));
        }

        /// <summary>
        /// Loads filePath plus fileName into the preview, with backslashes turned into the platform
        /// separator, and sizes the box from resize_picture.
        /// </summary>
        private void show_picture()
        {
            int w;
            int h;

            StatusBar1.Panels[0].Text = "";

            PictureBox8.Visible = false;

            // The Bitmap stays assigned to the picture box, which keeps the source file open until
            // load_picture disposes it.
            System.Drawing.Image bmp = new System.Drawing.Bitmap((filePath + fileName).Replace('\\', System.IO.Path.DirectorySeparatorChar));

            w = bmp.Width;
            h = bmp.Height;

            object percentMin = 0;
            object percentMax = 0;
            object percentValue = 0;
            object resizeW = 0;
            object resizeH = 0;

            // resize_picture receives the 320 by 158 limits and the original size. Its resizeW and
            // resizeH outputs come back as objects, are converted to int, and then unboxed for the
            // box size.
            Module1.resize_picture(true, 320, 158, w, h, ref percentMin, ref percentMax, ref percentValue, ref resizeW, ref resizeH);
            resizeH = Conversions.ToInteger( resizeH);
            resizeW = Conversions.ToInteger( resizeW);


            PictureBox8.Width = (int)resizeW;
            PictureBox8.Height = (int)resizeH; 

            if (PictureBox8.Image != null)
            {
                PictureBox8.Image.Dispose();
            }
            // The previous preview image is disposed before the new one replaces it, which
            // releases its file.
            PictureBox8.Image = bmp;

            PictureBox8.Refresh();
            PictureBox8.Visible = true;
            bmp = null;
            ToolBar22.Enabled = true;
            ToolBar19.Enabled = true;

            // The message adds " & movie" only when file_movie is non-empty.
            StatusBar1.Panels[0].Text = "Loading picture" + ((Microsoft.VisualBasic.CompilerServices.StringType.StrCmp(file_movie, "", false) != 0) ? " & movie" : "") + ", press the 'Cancel' button to abort.";
        }

        /// <summary>
        /// Exports every record as one tab-separated line, ordered by numpic then numpage, to a
        /// file chosen in a save dialog. Button5 stays disabled while the export runs, and every
        /// exit path enables it again.
        /// </summary>
        private void Button5_Click(object sender, System.EventArgs e)
        {
            Button5.Enabled = false;
            OleDbCommand MyCommand;
            string strFileName, strPath;
            OleDbDataReader MyReader;
            string strMovExt;
            StreamWriter sw = default;
            try
            {
                this.SaveFileDialog1.CheckPathExists = true;
                this.SaveFileDialog1.DereferenceLinks = true;
                this.SaveFileDialog1.DefaultExt = "txt";
                this.SaveFileDialog1.Filter = "Text files (*.txt)|*.txt|All files|*.*";
                this.SaveFileDialog1.RestoreDirectory = true;
                this.SaveFileDialog1.ShowHelp = true;
                this.SaveFileDialog1.Title = "Select a text file to save";
                this.SaveFileDialog1.ValidateNames = true;
                this.SaveFileDialog1.FileName = "allRecords.txt";
                if (this.SaveFileDialog1.ShowDialog().ToString().Equals("OK"))
                {
                    strFileName = Path.GetFileName(SaveFileDialog1.FileName) + "";
                    // strPath always ends with a backslash, because file names are built below by
                    // plain concatenation.
                    strPath = Path.GetDirectoryName(SaveFileDialog1.FileName) + @"\";
                }
                else
                {
                    StatusBar1.Panels[0].Text = "Output file not specified.";
                    Button5.Enabled = true;
                    return;
                }

            }
            catch (Exception exp)
            {
                StatusBar1.Panels[0].Text = exp.Message + this.Text;
                Button5.Enabled = true;
                return;
            }
            // StrCmp treats null as an empty string, so this rejects only a non-empty directory
            // that does not exist.
            if (Microsoft.VisualBasic.CompilerServices.StringType.StrCmp(strPath, null, false) != 0 && !Directory.Exists(strPath))
            {
                StatusBar1.Panels[0].Text = "Directory not exists.";
                Button5.Enabled = true;
                return;
            }


            // An empty file name falls back to DBdir plus "allRecords.txt", which is still
            // appended to strPath when the file is created.
            if (Microsoft.VisualBasic.CompilerServices.StringType.StrCmp(strFileName, null, false)==0)
                strFileName = Module1.DBdir + "allRecords.txt";

            StatusBar1.Panels[0].Text = "Extracting all records to file ... " + strPath + strFileName;
            Module1.Time_Elapsed1(Microsoft.VisualBasic.DateAndTime.Now.Ticks);
            StatusBar1.Panels[3].Text = "Time elapsed...";

            ProgressBar1.Visible = true;
            ProgressBar1.Minimum = 0;
            // The bar's maximum comes from TotalRecords, and the loop below adds one for each row
            // read.
            ProgressBar1.Maximum = Module1.TotalRecords();
            ProgressBar1.Value = 0;


            Module1.myConnection.Open();
            MyCommand = new OleDbCommand("select numpic,numpage,picfile,movfile,operdata,opermodif from albumtable order by numpic,numpage", Module1.myConnection);
            MyReader = MyCommand.ExecuteReader();



            if (MyReader.HasRows)
            {
                try
                {
                    sw = File.CreateText(strPath + strFileName);
                    while (MyReader.Read())
                    {
                        if (!Information.IsDBNull(MyReader[3]))
                        {
                            strMovExt = Strings.LCase(Path.GetExtension (Conversions.ToString (MyReader[3])));
                        }
                        else
                        {
                            strMovExt = "";
                        }
                        // Each line holds numpic, numpage, operdata, opermodif, the movie
                        // extension in brackets, and picfile, separated by tabs. The extension is
                        // lowercased and padded to five characters, so "clip.AVI" gives "[.avi ]"
                        // and a missing movie gives "[     ]".
                        sw.WriteLine(Conversions.ToString( Microsoft.VisualBasic.CompilerServices.ObjectType.StrCatObj ( 
                            Microsoft.VisualBasic.CompilerServices.ObjectType.StrCatObj( 
                            Microsoft.VisualBasic.CompilerServices.ObjectType.StrCatObj( 
                            Microsoft.VisualBasic.CompilerServices.ObjectType.StrCatObj( 
                            Microsoft.VisualBasic.CompilerServices.ObjectType.StrCatObj( 
                            Microsoft.VisualBasic.CompilerServices.ObjectType.StrCatObj( 
                            Microsoft.VisualBasic.CompilerServices.ObjectType.StrCatObj( 
                            Microsoft.VisualBasic.CompilerServices.ObjectType.StrCatObj( 
                            Microsoft.VisualBasic.CompilerServices.ObjectType.StrCatObj( 
                            Microsoft.VisualBasic.CompilerServices.ObjectType.StrCatObj( 
                            Microsoft.VisualBasic.CompilerServices.ObjectType.StrCatObj( 
                            Microsoft.VisualBasic.CompilerServices.ObjectType.StrCatObj(MyReader[0], '\t'), 
                            MyReader[1]), '\t'), MyReader[4]), '\t'), MyReader[5]), '\t'), "["), strMovExt.PadRight(5)), 
                            "]"), '\t'), MyReader[2])) );
                        
                        ProgressBar1.Value +=1;
                        // DoEvents keeps the progress bar and status bar painting during a long
                        // export.
                        Application.DoEvents();
                    }
                    sw.Flush();
                    StatusBar1.Panels[0].Text = "File created.";
                }
                catch (Exception exp)
                {
                    StatusBar1.Panels[0].Text = "Exception: " + exp.Message;
                    // On a write error the reader and connection are closed here, and the finally
                    // block closes the writer before the return completes.
                    MyReader.Close();
                    Module1.myConnection.Close();
                    ProgressBar1.Visible = false;
                    StatusBar1.Panels[2].Text = "Ready.";
                    Button5.Enabled = true;
                    return;
                }
                finally
                {
                    
                    if (sw != null)
                    {
                        sw.Close();
                    }

                }

            }
            else
                StatusBar1.Panels[0].Text = "No records found, file not created.";

            MyReader.Close();
            MyReader = null;


            MyCommand.Dispose();
            Module1.myConnection.Close();


            ProgressBar1.Visible = false;
            StatusBar1.Panels[2].Text = "Ready.";

            Module1.Time_Elapsed2(Microsoft.VisualBasic.DateAndTime.Now.Ticks);
            StatusBar1.Panels[3].Text = Module1.TimeElapsed.TotalMilliseconds + " ms";

            Button5.Enabled = true;
        }

        /// <summary>
        /// For each record, writes its non-empty refer17 text to a file in DBdir. When
        /// RadioButton11 is checked, it also writes notes17 and addnote to their own files. One
        /// shared writer is opened and closed for each file.
        /// </summary>
        private void Button6_Click(object sender, System.EventArgs e)
        {
            Button6.Enabled = false;
            OleDbCommand MyCommand;
            OleDbCommand MyCommand2;
            string strFileName;
            OleDbDataReader MyReader;
            OleDbDataReader MyReader2;
            int intRecord = 0;
            int intRecordLen = 0;
            StreamWriter sw = default;

            Module1.Time_Elapsed1(Microsoft.VisualBasic.DateAndTime.Now.Ticks);
            StatusBar1.Panels[3].Text = "Time elapsed...";
            
            StatusBar1.Panels[0].Text = "Extraction in progress...";

            ProgressBar1.Visible = true;
            ProgressBar1.Minimum = 0;
            ProgressBar1.Maximum = Module1.TotalRecords();
            ProgressBar1.Value = 0;
            
            Application.DoEvents();
            
            Module1.myConnection.Open();
            
            // The largest picture number fixes how wide the number prefix is, so the exported
            // files sort in order. An empty table gives 0.
            MyCommand2 = new OleDbCommand("select max(numpic) from albumtable", Module1.myConnection);
            MyReader2 = MyCommand2.ExecuteReader();
            if (MyReader2.HasRows)
            {
                MyReader2.Read();
                intRecord = Conversions.ToInteger(Interaction.IIf(Information.IsDBNull(MyReader2[0]), 0, MyReader2[0]));
                // For example, a max numpic of 137 gives a width of 3.
                intRecordLen = Strings.Len(intRecord.ToString());
            }
            else
            {
                intRecord = 0;
                intRecordLen = 0;
            }
            MyReader2.Close();
            MyReader2 = null;
            MyCommand2.Dispose();


            MyCommand = new OleDbCommand( "select numpic,numpage,picfile,movfile,notes17,addnote,refer17 from albumtable order by numpic,numpage", Module1.myConnection);
            MyReader = MyCommand.ExecuteReader();



            if (MyReader.HasRows)
            {
                while (MyReader.Read())
                {
                    // picfile becomes part of every exported file name for this record.
                    strFileName = Conversions.ToString(MyReader[2]);
                    // DBNull is first mapped to "", so both a null and an empty column skip the
                    // file.
                    if (Microsoft.VisualBasic.CompilerServices.ObjectType.ObjTst(Interaction.IIf(Information.IsDBNull(MyReader[6]), "", MyReader[6]), "", false) != 0)
                    {
                        try
                        {
                            // The prefix is the absolute picture number, trimmed of the leading
                            // space Conversion.Str adds and padded with zeros. With width 3,
                            // record 5 becomes "005 cat.jpg refer.txt" in DBdir.
                            sw = File.CreateText(Module1.DBdir
                                + Conversion.Str(
                                Microsoft.VisualBasic.CompilerServices.LateBinding.LateGet(null,typeof(Math),"Abs",new object[]{ MyReader[0]},null,null)
                                ).Trim().PadLeft(intRecordLen, '0') + " "
                                + strFileName + " refer.txt");
                            sw.Write(MyReader[6]);
                            sw.Flush();
                        }
                        catch (Exception exp)
                        {
                            StatusBar1.Panels[0].Text = "Exception: " + exp.Message;
                            // Any file error stops the whole export, closing the reader and the
                            // connection. The finally block closes the current writer.
                            MyReader.Close();
                            Module1.myConnection.Close();
                            ProgressBar1.Visible = false;
                            StatusBar1.Panels[2].Text = "Ready.";
                            Button6.Enabled = true;
                            return;
                        }
                        finally
                        {
                            if (sw != null)
                            {
                                sw.Close();
                            }

                        }
                    }

                    if (Microsoft.VisualBasic.CompilerServices.ObjectType.ObjTst(Interaction.IIf(Information.IsDBNull(MyReader[4]), "", MyReader[4]), "", false) != 0)
                    {
                        // notes17 is written only when RadioButton11 is checked; refer17 is
                        // written regardless.
                        if (RadioButton11.Checked) {
                            try
                            {
                                sw = File.CreateText(Module1.DBdir + Conversion.Str(Microsoft.VisualBasic.CompilerServices.LateBinding.LateGet(null, typeof(Math), "Abs", new object[] { MyReader[0] }, null, null)).Trim().PadLeft(intRecordLen, '0') + " " + strFileName + " notes.txt");
                                sw.Write(MyReader[4]);
                                sw.Flush();
                            }
                            catch (Exception exp)
                            {
                                StatusBar1.Panels[0].Text = "Exception: " + exp.Message;
                                MyReader.Close();
                                Module1.myConnection.Close();
                                ProgressBar1.Visible = false;
                                StatusBar1.Panels[2].Text = "Ready.";
                                Button6.Enabled = true;
                                return;
                            }
                            finally
                            {
                                if (sw != null)
                                {
                                    sw.Close();
                                }

                            }
                        }
                    }

                    // addnote follows the same rules as notes17, with the suffix " addnt.txt".
                    if (Microsoft.VisualBasic.CompilerServices.ObjectType.ObjTst(
                        Interaction.IIf(Information.IsDBNull(MyReader[5]), "", MyReader[5])
                        , "", false) != 0) {
                        if (RadioButton11.Checked) {
                            try {
                                sw = File.CreateText(Module1.DBdir + Conversion.Str(Microsoft.VisualBasic.CompilerServices.LateBinding.LateGet(null, typeof(Math), "Abs", new object[] { MyReader[0] }, null, null)).Trim().PadLeft(intRecordLen, '0') + " " + strFileName + " addnt.txt");
                                sw.Write(MyReader[5]);
                                sw.Flush();
                            }
                            catch (Exception exp) {
                                StatusBar1.Panels[0].Text = "Exception: " + exp.Message;
                                MyReader.Close();
                                Module1.myConnection.Close();
                                ProgressBar1.Visible = false;
                                StatusBar1.Panels[2].Text = "Ready.";
                                Button6.Enabled = true;
                                return;
                            }
                            finally {
                                if (sw != null) {
                                    sw.Close();
                                }
                            }
                        }
                    }

                    // The bar advances once for each record, whether or not any file was written
                    // for it.
                    ProgressBar1.Value += 1;
                    Application.DoEvents();

                }

                StatusBar1.Panels[0].Text = "Note(s) extrated.";
            }
            else
                StatusBar1.Panels[0].Text = "No records found, file not created.";

            MyReader.Close();
            MyReader = null;


            MyCommand.Dispose();
            Module1.myConnection.Close();

            ProgressBar1.Visible = false;

            StatusBar1.Panels[2].Text = "Ready.";

            Module1.Time_Elapsed2(Microsoft.VisualBasic.DateAndTime.Now.Ticks);
            StatusBar1.Panels[3].Text = Module1.TimeElapsed.TotalMilliseconds + " ms";
            Button6.Enabled = true;
        }
    }
}
