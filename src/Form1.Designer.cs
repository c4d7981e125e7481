using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
namespace WindowsApplication1
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        public Form1()
        {
            InitializeComponent();
            this.Load += this.Form1_Load;
        }

        private void InitializeComponent()
        {
        }

        private void Button8_Click(object sender, System.EventArgs e)
        {
            Button8.Enabled = false;
            Button7.Enabled = false;
            Module1.Time_Elapsed1(DateAndTime.Now.Ticks);
            StatusBar1.Panels[3].Text = "Time elapsed...";

            StatusBar1.Panels[0].Text = "Loading Import / Export grid, please wait...";
            gridsel = Conversions.ToBoolean("0");
            string sql = "select numpic,numpage,MovFile,inoutpic,picfile from albumtable order by numpic,numpage";
            Module1.myConnection.Open();
            OleDbCommand myCommand = new OleDbCommand(sql, Module1.myConnection);
            myCommand.CommandTimeout = 30;
            OleDbDataAdapter MyDataAdapter = new OleDbDataAdapter();
            MyDataAdapter.SelectCommand = myCommand;
            DataSet ds = new DataSet();
            MyDataAdapter.Fill(ds, "albumtable");
            myCommand.Dispose();
            Module1.myConnection.Close();
            if (ds.Tables[0].Rows.Count == 0)
            {
                DataGrid3.SetDataBinding(null, null);
                StatusBar1.Panels[0].Text = "No records found.";
                Button8.Enabled = true;
                Button7.Enabled = false;
                return;
            }

            ESC_gbl_search_stop = false;
            DataTable MyDataTable = new DataTable("InOutTable");
            object mydataset = new DataSet();
            DataColumn MyDataColumn = new DataColumn();
            MyDataColumn.DataType = Type.GetType("System.Int32");
            MyDataColumn.ColumnName = "numpic";
            MyDataTable.Columns.Add(MyDataColumn);
            MyDataColumn = new DataColumn();
            MyDataColumn.DataType = Type.GetType("System.Int32");
            MyDataColumn.ColumnName = "numpage";
            MyDataTable.Columns.Add(MyDataColumn);
            MyDataColumn = new DataColumn();
            MyDataColumn.DataType = Type.GetType("System.String");
            MyDataColumn.ColumnName = "movfile";
            MyDataTable.Columns.Add(MyDataColumn);
            MyDataColumn = new DataColumn();
            MyDataColumn.DataType = Type.GetType("System.String");
            MyDataColumn.ColumnName = "inoutpic";
            MyDataTable.Columns.Add(MyDataColumn);
            MyDataColumn = new DataColumn();
            MyDataColumn.DataType = Type.GetType("System.String");
            MyDataColumn.ColumnName = "picfile";
            MyDataTable.Columns.Add(MyDataColumn);

            object buffcurrencymanager = new BindingContext();
            buffcurrencymanager = this.BindingContext[ds, "albumtable"];
            ProgressBar1.Visible = true;
            ProgressBar1.Maximum = Conversions.ToInteger(NewLateBinding.LateGet(buffcurrencymanager, null, "count", new object[0], null, null, null));
            ProgressBar1.Minimum = 0;
            ProgressBar1.Value = 0;
            NewLateBinding.LateSet(buffcurrencymanager, null, "position", new object[] { 0 }, null, null);

            bool stopped = false;
            i = 0;
            while (i <= Conversions.ToInteger(Operators.SubtractObject(NewLateBinding.LateGet(buffcurrencymanager, null, "count", new object[0], null, null, null), 1)))
            {
                ProgressBar1.Value = checked(ProgressBar1.Value + 1);
                Application.DoEvents();
                if (ESC_gbl_search_stop == true)
                {
                    ESC_gbl_search_stop = false;
                    stopped = true;
                    break;
                }

                string moviefile, inoutpic;


                if (Information.IsDBNull(RuntimeHelpers.GetObjectValue(ds.Tables["albumtable"].Rows[i][2])))
                {
                    moviefile = "Nothing";
                }
                else
                {
                    moviefile = Path.GetExtension(Conversions.ToString(ds.Tables["albumtable"].Rows[i][2]));
                }
                if (Information.IsDBNull(RuntimeHelpers.GetObjectValue(ds.Tables["albumtable"].Rows[i][3])))
                {
                    inoutpic = "Out";
                }
                else
                {
                    inoutpic = "In";
                }
                var mDataRow = MyDataTable.NewRow();
                mDataRow["numpic"] = RuntimeHelpers.GetObjectValue(ds.Tables["albumtable"].Rows[i][0]);
                mDataRow["numpage"] = RuntimeHelpers.GetObjectValue(ds.Tables["albumtable"].Rows[i][1]);
                mDataRow["movfile"] = moviefile;
                mDataRow["inoutpic"] = inoutpic;
                mDataRow["picfile"] = RuntimeHelpers.GetObjectValue(ds.Tables["albumtable"].Rows[i][4]);
                MyDataTable.Rows.Add(mDataRow);
                i = checked(i + 1);
            }

            if (!stopped)
            {
                var ts = new DataGridTableStyle();
                ts.AlternatingBackColor = Color.GhostWhite;
                ts.ForeColor = Color.MidnightBlue;
                ts.GridLineColor = Color.RoyalBlue;
                ts.HeaderBackColor = Color.MidnightBlue;
                ts.HeaderFont = new Font("Tahoma", 8.0f, FontStyle.Bold);
                ts.HeaderForeColor = Color.Lavender;
                ts.SelectionBackColor = Color.Teal;
                ts.SelectionForeColor = Color.PaleGreen;
                ts.MappingName = "inOutTable";
                ts.PreferredColumnWidth = 125;
                ts.PreferredRowHeight = 15;

                var TextCol1 = new DataGridTextBoxColumn();
                TextCol1.HeaderText = "Picture #";
                TextCol1.MappingName = "numpic";
                TextCol1.Width = 100;
                TextCol1.Alignment = HorizontalAlignment.Center;

                var TextCol2 = new DataGridTextBoxColumn();
                TextCol2.HeaderText = "Page #";
                TextCol2.MappingName = "numpage";
                TextCol2.Width = 100;
                TextCol2.Alignment = HorizontalAlignment.Center;

                var TextCol3 = new DataGridTextBoxColumn();
                TextCol3.HeaderText = "Movie Type";
                TextCol3.MappingName = "movfile";
                TextCol3.NullText = "Nothing";
                TextCol3.Width = 80;
                TextCol3.Alignment = HorizontalAlignment.Center;

                var TextCol4 = new DataGridTextBoxColumn();
                TextCol4.HeaderText = "In/Out";
                TextCol4.MappingName = "inoutpic";
                TextCol4.NullText = "";
                TextCol4.Width = 60;
                TextCol4.Alignment = HorizontalAlignment.Center;

                var TextCol5 = new DataGridTextBoxColumn();
                TextCol5.HeaderText = "Picture file";
                TextCol5.MappingName = "picfile";
                TextCol5.Width = 610;

                ts.GridColumnStyles.AddRange(new DataGridColumnStyle[] { TextCol1, TextCol2, TextCol3, TextCol4, TextCol5 });

                try
                {
                    this.DataGrid3.TableStyles.Clear();
                    this.DataGrid3.TableStyles.Add(ts);
                }
                catch (System.Exception)
                {
                }
                ((DataSet)mydataset).Tables.Add(MyDataTable);

                DataGrid3.SetDataBinding(RuntimeHelpers.GetObjectValue(mydataset), "InOutTable");
            }

            MyDataTable.Dispose();
            MyDataColumn.Dispose();
            mydataset = null;
            MyDataAdapter.Dispose();
            ds.Dispose();
            StatusBar1.Panels[0].Text = "";
            StatusBar1.Panels[2].Text = "Ready.";

            Module1.Time_Elapsed2(DateAndTime.Now.Ticks);
            StatusBar1.Panels[3].Text = Module1.TimeElapsed.TotalMilliseconds.ToString() + " ms";


            Application.DoEvents();



            ProgressBar1.Visible = false;
            Button8.Enabled = true;



        }

        private void DataGrid4_Navigate(object sender, System.Windows.Forms.NavigateEventArgs ne)
        {
        }
    }
}
