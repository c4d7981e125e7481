/*
 * Password prompt that puts the typed text into Module1.dbpasswd, or an empty string on Cancel or
 * Escape, and then closes; with no control box, the buttons are the only way out.
 */
using System;
using System.Windows.Forms;

namespace WindowsApplication1
{
	public class Form2 : System.Windows.Forms.Form
	{
		internal System.Windows.Forms.Label Label1;
		internal System.Windows.Forms.TextBox TextBox1;
		internal System.Windows.Forms.Button Button1;
		internal System.Windows.Forms.Button Button2;

		public Form2()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.Label1 = new System.Windows.Forms.Label();
			this.TextBox1 = new System.Windows.Forms.TextBox();
			this.Button1 = new System.Windows.Forms.Button();
			this.Button2 = new System.Windows.Forms.Button();
			this.SuspendLayout();
			//
			// Label1
			//
			this.Label1.Location = new System.Drawing.Point(12, 15);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(70, 20);
			this.Label1.Text = "Password:";
			//
			// TextBox1
			//
			this.TextBox1.Location = new System.Drawing.Point(88, 12);
			this.TextBox1.Name = "TextBox1";
			this.TextBox1.PasswordChar = '*';
			this.TextBox1.Size = new System.Drawing.Size(190, 20);
			this.TextBox1.TabIndex = 0;
			//
			// Button1
			//
			this.Button1.Location = new System.Drawing.Point(122, 45);
			this.Button1.Name = "Button1";
			this.Button1.Size = new System.Drawing.Size(75, 23);
			this.Button1.TabIndex = 1;
			this.Button1.Text = "OK";
			this.Button1.Click += new System.EventHandler(this.Button1_Click);
			//
			// Button2
			//
			this.Button2.Location = new System.Drawing.Point(203, 45);
			this.Button2.Name = "Button2";
			this.Button2.Size = new System.Drawing.Size(75, 23);
			this.Button2.TabIndex = 2;
			this.Button2.Text = "Cancel";
			this.Button2.Click += new System.EventHandler(this.Button2_Click);
			//
			// Form2
			//
			this.AcceptButton = this.Button1;
			this.CancelButton = this.Button2;
			this.ClientSize = new System.Drawing.Size(290, 80);
			this.ControlBox = false;
			this.Controls.Add(this.Label1);
			this.Controls.Add(this.TextBox1);
			this.Controls.Add(this.Button1);
			this.Controls.Add(this.Button2);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "Form2";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Database Password";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private void Button1_Click(object sender, System.EventArgs e)
		{
			// Enter also lands here, because AcceptButton is Button1.
			Module1.dbpasswd = TextBox1.Text;
			this.Close();
		}

		private void Button2_Click(object sender, System.EventArgs e)
		{
			Module1.dbpasswd = "";
			this.Close();
		}
	}
}
