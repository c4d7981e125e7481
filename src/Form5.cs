/*
 * Borderless splash window with a title, a loading caption and a marquee bar that needs no value;
 * it holds no logic.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WindowsApplication1
{
	public class Form5 : System.Windows.Forms.Form
	{
		internal System.Windows.Forms.ProgressBar ProgressBar1;
		internal System.Windows.Forms.Label Label1;
		internal System.Windows.Forms.Label Label2;

		public Form5()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.ProgressBar1 = new System.Windows.Forms.ProgressBar();
			this.Label1 = new System.Windows.Forms.Label();
			this.Label2 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			//
			//Label1
			//
			this.Label1.Font = new System.Drawing.Font("Tahoma", 24.0F, System.Drawing.FontStyle.Bold);
			this.Label1.ForeColor = System.Drawing.Color.MidnightBlue;
			this.Label1.Location = new System.Drawing.Point(12, 24);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(336, 48);
			this.Label1.Text = "Album";
			this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//Label2
			//
			this.Label2.Location = new System.Drawing.Point(12, 80);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(336, 20);
			this.Label2.Text = "Loading...";
			this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//ProgressBar1
			//
			this.ProgressBar1.Location = new System.Drawing.Point(12, 112);
			this.ProgressBar1.Name = "ProgressBar1";
			this.ProgressBar1.Size = new System.Drawing.Size(336, 16);
			this.ProgressBar1.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
			//
			//Form5
			//
			this.BackColor = System.Drawing.Color.Lavender;
			this.ClientSize = new System.Drawing.Size(360, 144);
			this.Controls.Add(this.ProgressBar1);
			this.Controls.Add(this.Label2);
			this.Controls.Add(this.Label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "Form5";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Album";
			this.ResumeLayout(false);
		}
	}
}
