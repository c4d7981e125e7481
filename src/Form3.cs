/*
 * Shows and edits the note fields of the albumtable row picked by Module1.Picture_Number.
 * Form3_Load reads that row, keeps its texts in Module1's Big fields and its opermodif value in a
 * field. Button1_Click then rereads the row inside a transaction and writes only if nothing
 * differs from what was loaded. Module1.BigOK carries the outcome, and closing the form clears
 * Module1.chkUpdWin.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace WindowsApplication1
{
	public class Form3 : System.Windows.Forms.Form
	{
		internal System.Windows.Forms.Label Label1;
		internal System.Windows.Forms.Label Label2;
		internal System.Windows.Forms.Label Label3;
		internal System.Windows.Forms.RichTextBox RichTextBox1;
		internal System.Windows.Forms.RichTextBox RichTextBox2;
		internal System.Windows.Forms.TextBox TextBox1;
		internal System.Windows.Forms.Button Button1;
		internal System.Windows.Forms.Button Button2;
		/// <summary>
		/// Row key, fixed at load so the update targets the row that was read.
		/// </summary>
		private int picnum;
		/// <summary>
		/// Stays DBNull.Value when no row was found at load.
		/// </summary>
		private object opermodif = DBNull.Value;

		public Form3()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.Label1 = new System.Windows.Forms.Label();
			this.Label2 = new System.Windows.Forms.Label();
			this.Label3 = new System.Windows.Forms.Label();
			this.RichTextBox1 = new System.Windows.Forms.RichTextBox();
			this.RichTextBox2 = new System.Windows.Forms.RichTextBox();
			this.TextBox1 = new System.Windows.Forms.TextBox();
			this.Button1 = new System.Windows.Forms.Button();
			this.Button2 = new System.Windows.Forms.Button();
			this.SuspendLayout();
			//
			// Label1
			//
			this.Label1.Location = new System.Drawing.Point(12, 9);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(200, 16);
			this.Label1.Text = "Notes";
			//
			// RichTextBox1
			//
			this.RichTextBox1.Location = new System.Drawing.Point(12, 28);
			this.RichTextBox1.Name = "RichTextBox1";
			this.RichTextBox1.Size = new System.Drawing.Size(460, 120);
			this.RichTextBox1.TabIndex = 0;
			//
			// Label2
			//
			this.Label2.Location = new System.Drawing.Point(12, 156);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(200, 16);
			this.Label2.Text = "Additional notes";
			//
			// RichTextBox2
			//
			this.RichTextBox2.Location = new System.Drawing.Point(12, 175);
			this.RichTextBox2.Name = "RichTextBox2";
			this.RichTextBox2.Size = new System.Drawing.Size(460, 120);
			this.RichTextBox2.TabIndex = 1;
			//
			// Label3
			//
			this.Label3.Location = new System.Drawing.Point(12, 303);
			this.Label3.Name = "Label3";
			this.Label3.Size = new System.Drawing.Size(200, 16);
			this.Label3.Text = "Reference";
			//
			// TextBox1
			//
			this.TextBox1.Location = new System.Drawing.Point(12, 322);
			this.TextBox1.MaxLength = 255;
			this.TextBox1.Name = "TextBox1";
			this.TextBox1.Size = new System.Drawing.Size(460, 20);
			this.TextBox1.TabIndex = 2;
			//
			// Button1
			//
			this.Button1.Location = new System.Drawing.Point(316, 355);
			this.Button1.Name = "Button1";
			this.Button1.Size = new System.Drawing.Size(75, 23);
			this.Button1.TabIndex = 3;
			this.Button1.Text = "Update";
			this.Button1.Click += new System.EventHandler(this.Button1_Click);
			//
			// Button2
			//
			this.Button2.Location = new System.Drawing.Point(397, 355);
			this.Button2.Name = "Button2";
			this.Button2.Size = new System.Drawing.Size(75, 23);
			this.Button2.TabIndex = 4;
			this.Button2.Text = "Cancel";
			this.Button2.Click += new System.EventHandler(this.Button2_Click);
			//
			// Form3
			//
			this.CancelButton = this.Button2;
			this.ClientSize = new System.Drawing.Size(484, 390);
			this.Controls.Add(this.Label1);
			this.Controls.Add(this.RichTextBox1);
			this.Controls.Add(this.Label2);
			this.Controls.Add(this.RichTextBox2);
			this.Controls.Add(this.Label3);
			this.Controls.Add(this.TextBox1);
			this.Controls.Add(this.Button1);
			this.Controls.Add(this.Button2);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Form3";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Notes";
			this.Load += new System.EventHandler(this.Form3_Load);
			this.Closed += new System.EventHandler(this.Form3_Closed);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private void Form3_Load(object sender, System.EventArgs e)
		{
			// Math.Round rounds halves to even by default, so 2.5 becomes 2 and 3.5 becomes 4.
			picnum = (int) Math.Round(Module1.Picture_Number);
			// Cleared first, so a missing row leaves empty strings for the later recheck to
			// compare against.
			Module1.BigNote17 = "";
			Module1.BigAddNote = "";
			Module1.BigRefer17 = "";
			Module1.myConnection.Open();
			OleDbCommand myCommand = new OleDbCommand("select picfile, notes17, addnote, refer17, opermodif from albumtable where numpic=?", Module1.myConnection);
			myCommand.Parameters.AddWithValue("?", picnum);
			OleDbDataReader myReader = myCommand.ExecuteReader();
			if (myReader.Read())
			{
				// DBNull becomes "" here and in the recheck, so a null column and an empty one
				// count as equal.
				this.Text = Information.IsDBNull(myReader["picfile"]) ? "" : Conversions.ToString(myReader["picfile"]);
				Module1.BigNote17 = Information.IsDBNull(myReader["notes17"]) ? "" : Conversions.ToString(myReader["notes17"]);
				Module1.BigAddNote = Information.IsDBNull(myReader["addnote"]) ? "" : Conversions.ToString(myReader["addnote"]);
				Module1.BigRefer17 = Information.IsDBNull(myReader["refer17"]) ? "" : Conversions.ToString(myReader["refer17"]);
				opermodif = myReader["opermodif"];
			}
			myReader.Close();
			myCommand.Dispose();
			Module1.myConnection.Close();

			RichTextBox1.Text = Module1.BigNote17;
			RichTextBox2.Text = Module1.BigAddNote;
			TextBox1.Text = Module1.BigRefer17;
			// When Module1.DBro is true, the fields are view-only and Update is disabled.
			RichTextBox1.ReadOnly = Module1.DBro;
			RichTextBox2.ReadOnly = Module1.DBro;
			TextBox1.ReadOnly = Module1.DBro;
			Button1.Enabled = !Module1.DBro;
		}

		private void Button1_Click(object sender, System.EventArgs e)
		{
			Module1.myConnection.Open();
			OleDbTransaction myTrans = Module1.myConnection.BeginTransaction(IsolationLevel.ReadCommitted);
			OleDbCommand myCommand = Module1.myConnection.CreateCommand();
			myCommand.Connection = Module1.myConnection;
			myCommand.Transaction = myTrans;
			try
			{
				// The row changed under the form when opermodif, set by every update of the row,
				// or one of the texts is no longer what was read.
				myCommand.CommandText = "select notes17, addnote, refer17, opermodif from albumtable where numpic=?";
				myCommand.Parameters.AddWithValue("?", picnum);
				OleDbDataReader myReader = myCommand.ExecuteReader();
				// True when the row is gone or differs from the loaded copy, in which case the
				// update is skipped.
				Module1.BigOK = !myReader.Read()
					|| (Information.IsDBNull(myReader["notes17"]) ? "" : Conversions.ToString(myReader["notes17"])) != Module1.BigNote17
					|| (Information.IsDBNull(myReader["addnote"]) ? "" : Conversions.ToString(myReader["addnote"])) != Module1.BigAddNote
					|| (Information.IsDBNull(myReader["refer17"]) ? "" : Conversions.ToString(myReader["refer17"])) != Module1.BigRefer17
					|| !object.Equals(myReader["opermodif"], opermodif);
				// Closed before the update runs, because the connection cannot run another command
				// while this reader is open.
				myReader.Close();
				if (Module1.BigOK)
				{
					myTrans.Rollback();
				}
				else
				{
					// OleDb binds parameters by position, so the five added below must keep the
					// order of the placeholders.
					myCommand.Parameters.Clear();
					myCommand.CommandText = "update albumtable set notes17 = @notes17, addnote = @addnote, refer17 = @refer17, opermodif = @justmod where numpic = @npic";
					myCommand.CommandTimeout = 30;
					myCommand.Parameters.Add(new OleDbParameter("@notes17", OleDbType.LongVarWChar)).Value = RichTextBox1.Text;
					myCommand.Parameters.Add(new OleDbParameter("@addnote", OleDbType.LongVarWChar)).Value = RichTextBox2.Text;
					myCommand.Parameters.Add(new OleDbParameter("@refer17", OleDbType.VarWChar, 255)).Value = TextBox1.Text;
					// A fresh opermodif makes any other open copy of this row fail its next
					// recheck.
					myCommand.Parameters.Add(new OleDbParameter("@justmod", OleDbType.Date)).Value = DateAndTime.Now;
					myCommand.Parameters.Add(new OleDbParameter("@npic", OleDbType.Integer)).Value = picnum;
					myCommand.ExecuteNonQuery();
					myTrans.Commit();
				}
			}
			catch (OleDbException)
			{
				// A row held by another writer cannot be updated either.
				myTrans.Rollback();
				// Any OleDb failure is reported the same way as a changed row.
				Module1.BigOK = true;
			}
			myCommand.Dispose();
			Module1.myConnection.Close();
			this.Close();
		}

		private void Button2_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void Form3_Closed(object sender, System.EventArgs e)
		{
			// Runs on every close: Update, Cancel or Escape.
			Module1.chkUpdWin = false;
		}
	}
}
