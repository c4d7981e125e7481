/*
 * A fixed "Information" dialog whose only button, OK, both accepts and cancels it, closing with
 * DialogResult.OK.
 */
using System;
using System.Windows.Forms;

namespace WindowsApplication1
{
	public class Form8 : System.Windows.Forms.Form
	{
		internal System.Windows.Forms.Button Button1;

		public Form8()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.Button1 = new System.Windows.Forms.Button();
			this.SuspendLayout();
			//
			// Button1
			//
			this.Button1.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.Button1.Location = new System.Drawing.Point(112, 65);
			this.Button1.Name = "Button1";
			this.Button1.Size = new System.Drawing.Size(75, 23);
			this.Button1.TabIndex = 0;
			this.Button1.Text = "OK";
			//
			// Form8
			//
			this.AcceptButton = this.Button1;
			this.CancelButton = this.Button1;
			this.ClientSize = new System.Drawing.Size(300, 100);
			this.Controls.Add(this.Button1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Form8";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Information";
			this.ResumeLayout(false);
		}
	}
}
