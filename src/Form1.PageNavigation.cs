/*
 * Handles page navigation, sort-order selection and a few small controls on the album form.
 * Keyboard and toolbar navigation work the same way: they disable the navigation controls, set
 * Module1.cur_numpage from TextBox7 and Label63, and load the page through LoadAllPictures, either
 * inline or on a fresh thr0 thread. They then write the page number back to TextBox7 and TrackBar1
 * and call VerifyEnabledButtons. AbortAllThreads stops and joins thr0 to thr6 before a threaded
 * load starts. The sort checkboxes build the comma-separated column list order_by with a running
 * counter seq_ord, and Button26 resets both.
 */
#pragma warning disable format
namespace WindowsApplication1
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Resets every sort checkbox and its sequence label together with order_by and seq_ord,
        /// since the click handlers below refuse to uncheck a box. After this the next box clicked
        /// gets number 1.
        /// </summary>
        private void Button26_Click(object sender, System.EventArgs e)
        {
            this.CheckBox3.Checked = false;
            this.CheckBox3.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.CheckBox4.Checked = false;
            this.CheckBox4.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.CheckBox5.Checked = false;
            this.CheckBox5.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.CheckBox7.Checked = false;
            this.CheckBox7.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.CheckBox8.Checked = false;
            this.CheckBox8.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.CheckBox9.Checked = false;
            this.CheckBox9.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.order_by = "";
            this.seq_ord = 0;
            this.Label79.Text = "";
            this.Label80.Text = "";
            this.Label81.Text = "";
            this.Label82.Text = "";
            this.Label83.Text = "";
            this.Label113.Text = "";
        }

        /// <summary>
        /// Click runs after the box has toggled, so Checked here is the new state. A box that
        /// already shows a number in Label79 keeps that number; otherwise seq_ord is advanced.
        /// Example: from a reset state, clicking CheckBox3 and then CheckBox4 gives Label79 "1",
        /// Label80 "2" and order_by "picfile,movfile".
        /// </summary>
        private void CheckBox3_Click(object sender, System.EventArgs e)
        {
            if (this.CheckBox3.Checked)
            {
                this.seq_ord = System.Convert.ToInt32(
                    (System.Convert.ToString(this.Label79.Text) == ""
                        ? (this.seq_ord + 1)
                        : Microsoft.VisualBasic.Conversion.Val(this.Label79.Text))
                );
                // InStr returns 0 when the column name is absent, so each name is appended at most
                // once, with a comma only when order_by already holds something.
                this.order_by = System.Convert.ToString(
                    (Microsoft.VisualBasic.Strings.InStr(this.order_by, "picfile") == 0
                        ? (this.order_by
                            + (System.Convert.ToString(this.order_by) == "" ? "picfile" : ",picfile"))
                        : this.order_by)
                );
            }
            else
            {
                // Unchecking is refused: the box is checked again, and Label79 is then rewritten
                // with the current seq_ord.
                this.CheckBox3.Checked = true;
            }
            this.Label79.Text = System.Convert.ToString(this.seq_ord);
            // Panel 0 shows the order list built so far.
            this.StatusBar1.Panels[0].Text = this.order_by;
        }

        /// <summary>
        /// Same steps as CheckBox3_Click for the movfile column, numbered in Label80.
        /// </summary>
        private void CheckBox4_Click(object sender, System.EventArgs e)
        {
            if (this.CheckBox4.Checked)
            {
                this.seq_ord = System.Convert.ToInt32(
                    (System.Convert.ToString(this.Label80.Text) == ""
                        ? (this.seq_ord + 1)
                        : Microsoft.VisualBasic.Conversion.Val(this.Label80.Text))
                );
                this.order_by = System.Convert.ToString(
                    (Microsoft.VisualBasic.Strings.InStr(this.order_by, "movfile") == 0
                        ? (this.order_by
                            + (System.Convert.ToString(this.order_by) == "" ? "movfile" : ",movfile"))
                        : this.order_by)
                );
            }
            else
            {
                this.CheckBox4.Checked = true;
            }
            this.Label80.Text = System.Convert.ToString(this.seq_ord);
            this.StatusBar1.Panels[0].Text = this.order_by;
        }

        /// <summary>
        /// Same steps for the refer17 column, numbered in Label81.
        /// </summary>
        private void CheckBox5_Click(object sender, System.EventArgs e)
        {
            if (this.CheckBox5.Checked)
            {
                this.seq_ord = System.Convert.ToInt32(
                    (System.Convert.ToString(this.Label81.Text) == ""
                        ? (this.seq_ord + 1)
                        : Microsoft.VisualBasic.Conversion.Val(this.Label81.Text))
                );
                this.order_by = System.Convert.ToString(
                    (Microsoft.VisualBasic.Strings.InStr(this.order_by, "refer17") == 0
                        ? (this.order_by
                            + (System.Convert.ToString(this.order_by) == "" ? "refer17" : ",refer17"))
                        : this.order_by)
                );
            }
            else
            {
                this.CheckBox5.Checked = true;
            }
            this.Label81.Text = System.Convert.ToString(this.seq_ord);
            this.StatusBar1.Panels[0].Text = this.order_by;
        }

        /// <summary>
        /// Same steps for the operdata column, numbered in Label82.
        /// </summary>
        private void CheckBox7_Click(object sender, System.EventArgs e)
        {
            if (this.CheckBox7.Checked)
            {
                this.seq_ord = System.Convert.ToInt32(
                    (System.Convert.ToString(this.Label82.Text) == ""
                        ? (this.seq_ord + 1)
                        : Microsoft.VisualBasic.Conversion.Val(this.Label82.Text))
                );
                this.order_by = System.Convert.ToString(
                    (Microsoft.VisualBasic.Strings.InStr(this.order_by, "operdata") == 0
                        ? (this.order_by
                            + (System.Convert.ToString(this.order_by) == "" ? "operdata" : ",operdata"))
                        : this.order_by)
                );
            }
            else
            {
                this.CheckBox7.Checked = true;
            }
            this.Label82.Text = System.Convert.ToString(this.seq_ord);
            this.StatusBar1.Panels[0].Text = this.order_by;
        }

        /// <summary>
        /// Same steps for the opermodif column, numbered in Label83.
        /// </summary>
        private void CheckBox8_Click(object sender, System.EventArgs e)
        {
            if (this.CheckBox8.Checked)
            {
                this.seq_ord = System.Convert.ToInt32(
                    (System.Convert.ToString(this.Label83.Text) == ""
                        ? (this.seq_ord + 1)
                        : Microsoft.VisualBasic.Conversion.Val(this.Label83.Text))
                );
                this.order_by = System.Convert.ToString(
                    (Microsoft.VisualBasic.Strings.InStr(this.order_by, "opermodif") == 0
                        ? (this.order_by
                            + (System.Convert.ToString(this.order_by) == "" ? "opermodif" : ",opermodif"))
                        : this.order_by)
                );
            }
            else
            {
                this.CheckBox8.Checked = true;
            }
            this.Label83.Text = System.Convert.ToString(this.seq_ord);
            this.StatusBar1.Panels[0].Text = this.order_by;
        }

        private void CheckBox8_CheckedChanged(object sender, System.EventArgs e)
        {
        }

        private void CheckBox9_CheckedChanged(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Same steps for the opermilsec column, numbered in Label113.
        /// </summary>
        private void CheckBox9_Click(object sender, System.EventArgs e)
        {
            if (this.CheckBox9.Checked)
            {
                this.seq_ord = System.Convert.ToInt32(
                    (System.Convert.ToString(this.Label113.Text) == ""
                        ? (this.seq_ord + 1)
                        : Microsoft.VisualBasic.Conversion.Val(this.Label113.Text))
                );
                this.order_by = System.Convert.ToString(
                    (Microsoft.VisualBasic.Strings.InStr(this.order_by, "opermilsec") == 0
                        ? (this.order_by
                            + (System.Convert.ToString(this.order_by) == "" ? "opermilsec" : ",opermilsec"))
                        : this.order_by)
                );
            }
            else
            {
                this.CheckBox9.Checked = true;
            }
            this.Label113.Text = System.Convert.ToString(this.seq_ord);
            this.StatusBar1.Panels[0].Text = this.order_by;
        }

        private void CheckBox1_CheckedChanged(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// CheckBox1 and CheckBox2 number themselves in the order they are checked: the first gets
        /// 1 and the second 2, shown in Label35 and Label88. Example: checking CheckBox2 and then
        /// CheckBox1 leaves Label88 "1" and Label35 "2". Unchecking a box clears only its own
        /// label.
        /// </summary>
        private void CheckBox1_Click(object sender, System.EventArgs e)
        {
            if (this.CheckBox1.CheckState == System.Windows.Forms.CheckState.Unchecked)
            {
                this.Label35.Text = "";
                return;
            }
            this.Label35.Text = System.Convert.ToString(
                (System.Convert.ToString(this.Label88.Text) == "" ? 1 : 2)
            );
        }

        private void CheckBox2_CheckedChanged(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Mirror of CheckBox1_Click, with Label88 as this box's number and Label35 as the other
        /// box's.
        /// </summary>
        private void CheckBox2_Click(object sender, System.EventArgs e)
        {
            if (this.CheckBox2.CheckState == System.Windows.Forms.CheckState.Unchecked)
            {
                this.Label88.Text = "";
                return;
            }
            this.Label88.Text = System.Convert.ToString(
                (System.Convert.ToString(this.Label35.Text) == "" ? 1 : 2)
            );
        }

        private void DataGrid1_Navigate(
            object sender,
            System.Windows.Forms.NavigateEventArgs ne
        ) { }

        /// <summary>
        /// Double-clicking the grid hands it to SearchSelect_DataGrid.
        /// </summary>
        private void DataGrid1_DoubleClick(object sender, System.EventArgs e)
        {
            this.SearchSelect_DataGrid(this.DataGrid1);
        }

        /// <summary>
        /// Each call has its own try block, so a null field or a thread in a state that rejects the
        /// call skips only that one step. All seven threads are asked to abort before any Join. The
        /// Join calls then wait for each to end, and only after that are the fields cleared and the
        /// shared connection closed.
        /// </summary>
        private void AbortAllThreads()
        {
            try
            {
                this.thr0.Abort();
            }
            catch (System.Exception ex)
            {
                // Exceptions from any step are recorded and cleared straight away, so one thread's
                // failure never makes AbortAllThreads throw.
                Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
                Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
            }
            try
            {
                this.thr1.Abort();
            }
            catch (System.Exception ex)
            {
                Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
                Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
            }
            try
            {
                this.thr2.Abort();
            }
            catch (System.Exception ex)
            {
                Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
                Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
            }
            try
            {
                this.thr3.Abort();
            }
            catch (System.Exception ex)
            {
                Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
                Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
            }
            try
            {
                this.thr4.Abort();
            }
            catch (System.Exception ex)
            {
                Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
                Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
            }
            try
            {
                this.thr5.Abort();
            }
            catch (System.Exception ex)
            {
                Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
                Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
            }
            try
            {
                this.thr6.Abort();
            }
            catch (System.Exception ex)
            {
                Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
                Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
            }
            try
            {
                // Joins start only after all seven aborts have been requested; Join blocks the
                // calling thread until that thread has ended.
                this.thr0.Join();
            }
            catch (System.Exception ex)
            {
                Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
                Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
            }
            try
            {
                this.thr1.Join();
            }
            catch (System.Exception ex)
            {
                Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
                Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
            }
            try
            {
                this.thr2.Join();
            }
            catch (System.Exception ex)
            {
                Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
                Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
            }
            try
            {
                this.thr3.Join();
            }
            catch (System.Exception ex)
            {
                Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
                Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
            }
            try
            {
                this.thr4.Join();
            }
            catch (System.Exception ex)
            {
                Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
                Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
            }
            try
            {
                this.thr5.Join();
            }
            catch (System.Exception ex)
            {
                Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
                Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
            }
            try
            {
                this.thr6.Join();
            }
            catch (System.Exception ex)
            {
                Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
                Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
            }
            try
            {
                // After this, thr0 to thr6 are null until a handler or LoadAllPictures creates
                // them again.
                this.thr0 = null;
            }
            catch (System.Exception ex)
            {
                Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
                Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
            }
            try
            {
                this.thr1 = null;
            }
            catch (System.Exception ex)
            {
                Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
                Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
            }
            try
            {
                this.thr2 = null;
            }
            catch (System.Exception ex)
            {
                Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
                Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
            }
            try
            {
                this.thr3 = null;
            }
            catch (System.Exception ex)
            {
                Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
                Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
            }
            try
            {
                this.thr4 = null;
            }
            catch (System.Exception ex)
            {
                Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
                Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
            }
            try
            {
                this.thr5 = null;
            }
            catch (System.Exception ex)
            {
                Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
                Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
            }
            try
            {
                this.thr6 = null;
            }
            catch (System.Exception ex)
            {
                Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
                Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
            }
            try
            {
                // The shared connection is closed last, after every thread has been joined.
                Module1.myConnection.Close();
            }
            catch (System.Exception ex)
            {
                Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
                Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
            }
        }

        /// <summary>
        /// Only four key characters navigate: '(' goes to page 1, 'U' to the page held in Label63,
        /// '%' back one page and the apostrophe forward one page. Every other key is left unhandled
        /// and returns at once.
        /// </summary>
        private void Form1_KeyPress(
            object sender,
            System.Windows.Forms.KeyPressEventArgs e
        )
        {
            if (e.KeyChar != '(' && e.KeyChar != 'U' && e.KeyChar != '%' && e.KeyChar != '\'')
            {
                e.Handled = false;
                return;
            }
            // Navigation controls are disabled before the load starts; VerifyEnabledButtons runs
            // at the end.
            this.Panel1.Enabled = false;
            this.ToolBarButton3.Enabled = false;
            this.ToolBarButton4.Enabled = false;
            this.ToolBarButton5.Enabled = false;
            this.ToolBarButton6.Enabled = false;
            // With MenuItem25 or MenuItem24 checked the load runs on thr0. A new Thread is built
            // each time because a Thread object can be started only once, and the old threads are
            // stopped first so no earlier load is still running.
            if (this.MenuItem25.Checked || this.MenuItem24.Checked)
            {
                this.AbortAllThreads();
                // thr0 is only created here. It is started in the branch for the pressed key,
                // after cur_numpage has been set, because LoadAllPictures reads cur_numpage.
                this.thr0 = new System.Threading.Thread(new System.Threading.ThreadStart(this.LoadAllPictures))
                {
                    IsBackground = true
                };
            }
            if (e.KeyChar == '%')
            {
                // Previous page: TextBox7 "5" gives page 4, while TextBox7 "1" keeps page 1. The
                // move is made only while Label63 is no more than Module1.Num_Pages. Val reads the
                // leading number of the text, and Math.Round turns an entry such as "4.6" minus 1
                // into 4.
                if (
                    Microsoft.VisualBasic.Conversion.Val(this.TextBox7.Text.Trim()) > 1.0
                    && Microsoft.VisualBasic.Conversion.Val(this.Label63.Text.Trim())
                        <= Module1.Num_Pages
                )
                {
                    Module1.cur_numpage = (int)System.Math.Round(
                        Microsoft.VisualBasic.Conversion.Val(this.TextBox7.Text.Trim()) - 1.0
                    );
                }
                else
                {
                    Module1.cur_numpage = (int)System.Math.Round(
                        Microsoft.VisualBasic.Conversion.Val(this.TextBox7.Text.Trim())
                    );
                }
                if (this.MenuItem25.Checked || this.MenuItem24.Checked)
                {
                    this.thr0.Start();
                }
                else
                {
                    // Without a threaded mode the load runs inline and has finished before the
                    // track bar is moved.
                    this.LoadAllPictures();
                }
                // TrackBar1.Value accepts only values within its Minimum and Maximum, so the page
                // number must lie in that range when it gets here.
                this.TrackBar1.Value = Module1.cur_numpage;
            }
            if (e.KeyChar == '\'')
            {
                // Next page: with Label63 "10", TextBox7 "9" gives page 10 and TextBox7 "10" stays
                // at 10, so the page never passes the value in Label63.
                if (
                    Microsoft.VisualBasic.Conversion.Val(this.TextBox7.Text.Trim())
                    < Microsoft.VisualBasic.Conversion.Val(this.Label63.Text.Trim())
                )
                {
                    Module1.cur_numpage = (int)System.Math.Round(
                        Microsoft.VisualBasic.Conversion.Val(this.TextBox7.Text.Trim()) + 1.0
                    );
                }
                else
                {
                    Module1.cur_numpage = (int)System.Math.Round(
                        Microsoft.VisualBasic.Conversion.Val(this.TextBox7.Text.Trim())
                    );
                }
                if (this.MenuItem25.Checked || this.MenuItem24.Checked)
                {
                    this.thr0.Start();
                }
                else
                {
                    this.LoadAllPictures();
                }
                this.TrackBar1.Value = Module1.cur_numpage;
            }
            // '(' always goes to page 1.
            if (e.KeyChar == '(')
            {
                Module1.cur_numpage = 1;
                if (this.MenuItem25.Checked || this.MenuItem24.Checked)
                {
                    this.thr0.Start();
                }
                else
                {
                    this.LoadAllPictures();
                }
                this.TrackBar1.Value = 1;
            }
            // 'U' goes to the page number held in Label63, rounded to a whole number.
            if (e.KeyChar == 'U')
            {
                Module1.cur_numpage = (int)System.Math.Round(
                    Microsoft.VisualBasic.Conversion.Val(this.Label63.Text.Trim())
                );
                if (this.MenuItem25.Checked || this.MenuItem24.Checked)
                {
                    this.thr0.Start();
                }
                else
                {
                    this.LoadAllPictures();
                }
                this.TrackBar1.Value = Module1.cur_numpage;
            }
            // Str puts a leading space before a non-negative number and Trim drops it, so page 7
            // is written as "7". Abs keeps a minus sign out of the box.
            this.TextBox7.Text = Microsoft
                .VisualBasic
                .Conversion
                .Str(System.Math.Abs(Module1.cur_numpage))
                .Trim();
            // DoEvents processes pending window messages, which can include the load that thr0
            // queues with BeginInvoke, before VerifyEnabledButtons runs.
            System.Windows.Forms.Application.DoEvents();
            this.VerifyEnabledButtons();
        }

        /// <summary>
        /// The toolbar follows the same steps as Form1_KeyPress, with the button index in place of
        /// the key: 0 first page, 1 previous, 2 next, 3 last.
        /// </summary>
        private void ToolBar2_ButtonClick(
            object sender,
            System.Windows.Forms.ToolBarButtonClickEventArgs e
        )
        {
            this.Panel1.Enabled = false;
            this.ToolBarButton3.Enabled = false;
            this.ToolBarButton4.Enabled = false;
            this.ToolBarButton5.Enabled = false;
            this.ToolBarButton6.Enabled = false;
            if (this.MenuItem25.Checked || this.MenuItem24.Checked)
            {
                this.AbortAllThreads();
                // The replacement thr0 is a background thread, so it does not keep the process
                // running. It is created here but started only after the chosen button has set
                // cur_numpage.
                this.thr0 = new System.Threading.Thread(new System.Threading.ThreadStart(this.LoadAllPictures))
                {
                    IsBackground = true
                };
            }
            // IndexOf gives the button's position in ToolBar2.Buttons. A button beyond index 3
            // changes no page but still rewrites TextBox7 and calls VerifyEnabledButtons.
            switch (this.ToolBar2.Buttons.IndexOf(e.Button))
            {
                case 0:
                    Module1.cur_numpage = 1;
                    if (this.MenuItem25.Checked || this.MenuItem24.Checked)
                    {
                        this.thr0.Start();
                    }
                    else
                    {
                        this.LoadAllPictures();
                    }
                    this.TrackBar1.Value = 1;
                    break;
                case 1:
                    if (
                        Microsoft.VisualBasic.Conversion.Val(this.TextBox7.Text.Trim()) > 1.0
                        && Microsoft
                            .VisualBasic
                            .Conversion
                            .Val(this.Label63.Text.Trim()) <= Module1.Num_Pages
                    )
                    {
                        // Same previous-page rule as the '%' key: TextBox7 "3" gives page 2, and
                        // page 1 stays 1.
                        Module1.cur_numpage = (int)System.Math.Round(
                            Microsoft.VisualBasic.Conversion.Val(this.TextBox7.Text.Trim()) - 1.0
                        );
                    }
                    else
                    {
                        Module1.cur_numpage = (int)System.Math.Round(
                            Microsoft.VisualBasic.Conversion.Val(this.TextBox7.Text.Trim())
                        );
                    }
                    if (this.MenuItem25.Checked || this.MenuItem24.Checked)
                    {
                        this.thr0.Start();
                    }
                    else
                    {
                        this.LoadAllPictures();
                    }
                    this.TrackBar1.Value = Module1.cur_numpage;
                    break;
                case 2:
                    if (
                        Microsoft.VisualBasic.Conversion.Val(this.TextBox7.Text.Trim())
                        < Microsoft.VisualBasic.Conversion.Val(this.Label63.Text.Trim())
                    )
                    {
                        // Same next-page rule as the apostrophe key, capped at the number in
                        // Label63.
                        Module1.cur_numpage = (int)System.Math.Round(
                            Microsoft.VisualBasic.Conversion.Val(this.TextBox7.Text.Trim()) + 1.0
                        );
                    }
                    else
                    {
                        Module1.cur_numpage = (int)System.Math.Round(
                            Microsoft.VisualBasic.Conversion.Val(this.TextBox7.Text.Trim())
                        );
                    }
                    if (this.MenuItem25.Checked || this.MenuItem24.Checked)
                    {
                        this.thr0.Start();
                    }
                    else
                    {
                        this.LoadAllPictures();
                    }
                    this.TrackBar1.Value = Module1.cur_numpage;
                    break;
                case 3:
                    // The last page is the value in Label63, rounded to a whole page number.
                    Module1.cur_numpage = (int)System.Math.Round(
                        Microsoft.VisualBasic.Conversion.Val(this.Label63.Text.Trim())
                    );
                    if (this.MenuItem25.Checked || this.MenuItem24.Checked)
                    {
                        this.thr0.Start();
                    }
                    else
                    {
                        this.LoadAllPictures();
                    }
                    this.TrackBar1.Value = Module1.cur_numpage;
                    break;
            }
            // The page number is written back without the leading space that Str adds.
            this.TextBox7.Text = Microsoft
                .VisualBasic
                .Conversion
                .Str(System.Math.Abs(Module1.cur_numpage))
                .Trim();
            System.Windows.Forms.Application.DoEvents();
            this.VerifyEnabledButtons();
        }

        /// <summary>
        /// Jumps to the page and picture held in cur_pagenum and selpicnum, then highlights the
        /// notes of the slot that shows that picture.
        /// </summary>
        private void PictureBox7_Click(object sender, System.EventArgs e)
        {
            // TrackBar1 and TextBox7 are set to the target page before the load, so later
            // navigation starts from it.
            this.TrackBar1.Value = this.cur_pagenum;
            this.TextBox7.Text = Microsoft
                .VisualBasic
                .Conversion
                .Str(System.Math.Abs(this.cur_pagenum))
                .Trim();
            // grid_select and grid_selpicnum are set before the load starts, so they are already
            // in place while LoadAllPictures runs.
            this.grid_select = true;
            this.grid_selpicnum = (int)this.selpicnum;
            Module1.cur_numpage = this.cur_pagenum;
            // Here thr0 is started without IsBackground, so it is a foreground thread, unlike in
            // the keyboard and toolbar handlers.
            if (this.MenuItem24.Checked || this.MenuItem25.Checked)
            {
                this.AbortAllThreads();
                this.thr0 = new System.Threading.Thread(new System.Threading.ThreadStart(this.LoadAllPictures));
                this.thr0.Start();
            }
            else
            {
                // Without a threaded mode the page is loaded inline before the tab switch.
                this.LoadAllPictures();
            }
            this.TabControl1.SelectedTab = this.TabPage1;
            System.Windows.Forms.Application.DoEvents();
            // The highlight below reads Label4 to Label24, so it comes after DoEvents and
            // WaitForThreads have given the load its chance to finish.
            this.WaitForThreads();
            // Index 0 of each array is null so slots can be addressed as 1 to 6, matching the
            // slots of LoadAllPictures. For example, Label4 holds slot 1's numpic and RichTextBox1
            // and RichTextBox2 hold its notes.
            System.Windows.Forms.Label[] picNumLabels = new System.Windows.Forms.Label[] { null, this.Label4, this.Label8, this.Label12, this.Label16, this.Label20, this.Label24 };
            System.Windows.Forms.RichTextBox[] notes = new System.Windows.Forms.RichTextBox[]
            {
                null,
                this.RichTextBox1,
                this.RichTextBox3,
                this.RichTextBox5,
                this.RichTextBox7,
                this.RichTextBox9,
                this.RichTextBox11
            };
            System.Windows.Forms.RichTextBox[] addNotes = new System.Windows.Forms.RichTextBox[]
            {
                null,
                this.RichTextBox2,
                this.RichTextBox4,
                this.RichTextBox6,
                this.RichTextBox8,
                this.RichTextBox10,
                this.RichTextBox12
            };
            int slot = 1;
            // All six slot note boxes are first set to Gainsboro, so only a match found below ends
            // up white.
            while (true)
            {
                notes[slot].BackColor = System.Drawing.Color.Gainsboro;
                addNotes[slot].BackColor = System.Drawing.Color.Gainsboro;
                if (slot == 6)
                {
                    break;
                }
                slot = slot + 1;
            }
            slot = 1;
            while (true)
            {
                // StrCmp with false compares the texts exactly. Example: selpicnum 3 and Label12
                // "3" turn RichTextBox5 and RichTextBox6 white. Every slot whose label matches is
                // highlighted, and none is if no label matches.
                if (Microsoft.VisualBasic.CompilerServices.StringType.StrCmp(picNumLabels[slot].Text, this.selpicnum.ToString(), false) == 0)
                {
                    notes[slot].BackColor = System.Drawing.Color.White;
                    addNotes[slot].BackColor = System.Drawing.Color.White;
                }
                if (slot == 6)
                {
                    break;
                }
                slot = slot + 1;
            }
            this.VerifyEnabledButtons();
        }

        /// <summary>
        /// Same steps as PictureBox7_Click, started from a click on the group box.
        /// </summary>
        private void GroupBox19_Click(object sender, System.EventArgs e)
        {
            this.TrackBar1.Value = this.cur_pagenum;
            this.TextBox7.Text = Microsoft
                .VisualBasic
                .Conversion
                .Str(System.Math.Abs(this.cur_pagenum))
                .Trim();
            this.grid_select = true;
            this.grid_selpicnum = (int)this.selpicnum;
            Module1.cur_numpage = this.cur_pagenum;
            if (this.MenuItem24.Checked || this.MenuItem25.Checked)
            {
                this.AbortAllThreads();
                this.thr0 = new System.Threading.Thread(new System.Threading.ThreadStart(this.LoadAllPictures));
                this.thr0.Start();
            }
            else
            {
                this.LoadAllPictures();
            }
            // As in PictureBox7_Click, the form switches to TabPage1 and waits before the labels
            // are compared.
            this.TabControl1.SelectedTab = this.TabPage1;
            System.Windows.Forms.Application.DoEvents();
            this.WaitForThreads();
            System.Windows.Forms.Label[] picNumLabels = new System.Windows.Forms.Label[] { null, this.Label4, this.Label8, this.Label12, this.Label16, this.Label20, this.Label24 };
            System.Windows.Forms.RichTextBox[] notes = new System.Windows.Forms.RichTextBox[]
            {
                null,
                this.RichTextBox1,
                this.RichTextBox3,
                this.RichTextBox5,
                this.RichTextBox7,
                this.RichTextBox9,
                this.RichTextBox11
            };
            System.Windows.Forms.RichTextBox[] addNotes = new System.Windows.Forms.RichTextBox[]
            {
                null,
                this.RichTextBox2,
                this.RichTextBox4,
                this.RichTextBox6,
                this.RichTextBox8,
                this.RichTextBox10,
                this.RichTextBox12
            };
            int slot = 1;
            while (true)
            {
                notes[slot].BackColor = System.Drawing.Color.Gainsboro;
                addNotes[slot].BackColor = System.Drawing.Color.Gainsboro;
                if (slot == 6)
                {
                    break;
                }
                slot = slot + 1;
            }
            slot = 1;
            while (true)
            {
                // Exact text match against selpicnum, as in PictureBox7_Click.
                if (Microsoft.VisualBasic.CompilerServices.StringType.StrCmp(picNumLabels[slot].Text, this.selpicnum.ToString(), false) == 0)
                {
                    notes[slot].BackColor = System.Drawing.Color.White;
                    addNotes[slot].BackColor = System.Drawing.Color.White;
                }
                if (slot == 6)
                {
                    break;
                }
                slot = slot + 1;
            }
            this.VerifyEnabledButtons();
        }

        private void RichTextBox13_TextChanged(object sender, System.EventArgs e)
        {
        }

        private void RichTextBox13_LinkClicked(
            object sender,
            System.Windows.Forms.LinkClickedEventArgs e
        )
        {
            // The clicked link text is wrapped in a ProcessStartInfo and passed through
            // Desktop_Opener, and its result is handed to Process.Start.
            System.Diagnostics.Process.Start(Desktop_Opener(new System.Diagnostics.ProcessStartInfo(e.LinkText)));
        }

        private void RichTextBox14_TextChanged(object sender, System.EventArgs e)
        {
        }

        private void RichTextBox14_LinkClicked(
            object sender,
            System.Windows.Forms.LinkClickedEventArgs e
        )
        {
            // Same as RichTextBox13_LinkClicked, for RichTextBox14.
            System.Diagnostics.Process.Start(Desktop_Opener(new System.Diagnostics.ProcessStartInfo(e.LinkText)));
        }

        private void TextBox1_TextChanged(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Enter, seen as a carriage return, runs search_text. The key is not marked handled, so it
        /// still reaches the text box.
        /// </summary>
        private void TextBox1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                this.search_text();
            }
        }

        private void TextBox3_TextChanged(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Enter here also runs search_text, as in TextBox1.
        /// </summary>
        private void TextBox3_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                this.search_text();
            }
        }

        private void TreeView1_AfterSelect(
            object sender,
            System.Windows.Forms.TreeViewEventArgs e
        ) { }

        private void ToolBar3_ButtonClick(
            object sender,
            System.Windows.Forms.ToolBarButtonClickEventArgs e
        )
        {
            // Only the first button of ToolBar3 has an action: ProjectData.EndApp ends the
            // application.
            int index = this.ToolBar3.Buttons.IndexOf(e.Button);
            if (index == 0)
            {
                Microsoft.VisualBasic.CompilerServices.ProjectData.EndApp();
            }
        }

        /// <summary>
        /// The CheckedChanged handlers stay empty; the sort boxes react only through their Click
        /// handlers above.
        /// </summary>
        private void CheckBox3_CheckedChanged(object sender, System.EventArgs e)
        {
        }

        private void CheckBox4_CheckedChanged(object sender, System.EventArgs e)
        {
        }

        private void CheckBox5_CheckedChanged(object sender, System.EventArgs e)
        {
        }

        private void CheckBox6_CheckedChanged(object sender, System.EventArgs e)
        {
        }

        private void CheckBox7_CheckedChanged(object sender, System.EventArgs e)
        {
        }

        private void CheckBox10_CheckedChanged(object sender, System.EventArgs e)
        {
        }

        private void CheckBox11_CheckedChanged(object sender, System.EventArgs e)
        {
        }

        private void RichTextBox16_TextChanged(object sender, System.EventArgs e)
        {
        }

        private void TextBox12_TextChanged(object sender, System.EventArgs e)
        {
        }

        private void TreeView1_BeforeExpand(object sender, System.Windows.Forms.TreeViewCancelEventArgs e)
        {
        }

    }
}
#pragma warning restore format
