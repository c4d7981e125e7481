/*
 * Shows one album picture in a scrollable panel with a zoom slider. On load it records the form's
 * and the slider's starting size and position in Module1 fields, reads the picture's row by
 * Module1.Picture_Number over a connection of its own, and takes the image either from the row's
 * stored bytes or from a file in the data folder. Module1.resize_picture then supplies the
 * slider's range, its starting value and the first drawn size. draw_picture renders scaled copies
 * into PictureBox1, and every slider move redraws from the kept original. Resizing moves the
 * slider by the recorded offsets, and closing disposes the original.
 */
using System;
using System.Data.OleDb;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace WindowsApplication1
{
	public class Form6 : System.Windows.Forms.Form
	{
		internal System.Windows.Forms.Panel Panel1;
		internal System.Windows.Forms.PictureBox PictureBox1;
		internal System.Windows.Forms.TrackBar TrackBar1;
		/// <summary>
		/// The unscaled picture, kept for the form's lifetime. Every redraw samples from it rather
		/// than from the previous scaled copy, so zooming back and forth loses no detail. It stays
		/// null when there is no row or no file.
		/// </summary>
		private Image origImg;
		/// <summary>
		/// Kept in a field because an image made by Image.FromStream needs its stream to stay open
		/// for as long as the image is used.
		/// </summary>
		private MemoryStream picStream;

		public Form6()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.Panel1 = new System.Windows.Forms.Panel();
			this.PictureBox1 = new System.Windows.Forms.PictureBox();
			this.TrackBar1 = new System.Windows.Forms.TrackBar();
			this.Panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize) this.PictureBox1).BeginInit();
			((System.ComponentModel.ISupportInitialize) this.TrackBar1).BeginInit();
			this.SuspendLayout();
			//
			// Panel1
			//
			this.Panel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.Panel1.AutoScroll = true;
			this.Panel1.Controls.Add(this.PictureBox1);
			this.Panel1.Location = new System.Drawing.Point(0, 0);
			this.Panel1.Name = "Panel1";
			this.Panel1.Size = new System.Drawing.Size(800, 600);
			//
			// PictureBox1
			//
			this.PictureBox1.Location = new System.Drawing.Point(0, 0);
			this.PictureBox1.Name = "PictureBox1";
			this.PictureBox1.Size = new System.Drawing.Size(800, 600);
			this.PictureBox1.TabStop = false;
			//
			// TrackBar1
			//
			this.TrackBar1.Location = new System.Drawing.Point(0, 605);
			this.TrackBar1.Name = "TrackBar1";
			this.TrackBar1.Size = new System.Drawing.Size(800, 45);
			this.TrackBar1.TickFrequency = 10;
			this.TrackBar1.Scroll += new System.EventHandler(this.TrackBar1_Scroll);
			//
			// Form6
			//
			this.ClientSize = new System.Drawing.Size(800, 650);
			this.Controls.Add(this.Panel1);
			this.Controls.Add(this.TrackBar1);
			this.Name = "Form6";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Picture";
			this.Load += new System.EventHandler(this.Form6_Load);
			this.Resize += new System.EventHandler(this.Form6_Resize);
			this.Closed += new System.EventHandler(this.Form6_Closed);
			this.Panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize) this.PictureBox1).EndInit();
			((System.ComponentModel.ISupportInitialize) this.TrackBar1).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private void Form6_Load(object sender, System.EventArgs e)
		{
			// Recorded before any resize so that Form6_Resize can shift the slider by however much
			// the form has grown. These are shared statics, so they hold the values of whichever
			// viewer loaded last.
			Module1.orig_frmzoom_Width = this.Width;
			Module1.orig_frmzoom_Height = this.Height;
			Module1.orig_frmzoom_Slider1_Width = TrackBar1.Width;
			Module1.orig_frmzoom_Slider1_Top = TrackBar1.Top;

			// its own connection to the open album (open_db's connection string), so several viewers may be open
			OleDbConnection secondConnection = new OleDbConnection(Module1.strCnn);
			secondConnection.Open();
			OleDbCommand mySecondCommand = new OleDbCommand("select picfile, inoutpic, dbpic from albumtable where numpic=?", secondConnection);
			// OLE DB binds the ? placeholder by position, so the parameter's name plays no part.
			// Math.Round rounds midpoints to even, so 2.5 becomes 2 and 3.5 becomes 4.
			mySecondCommand.Parameters.AddWithValue("?", (int) Math.Round(Module1.Picture_Number));
			OleDbDataReader mySecondReader = mySecondCommand.ExecuteReader();
			// Only the first matching row is read. With no row nothing is loaded, and the null
			// check below disables the slider.
			if (mySecondReader.HasRows)
			{
				mySecondReader.Read();
				string picfile = Information.IsDBNull(mySecondReader["picfile"]) ? "" : Conversions.ToString(mySecondReader["picfile"]);
				this.Text = picfile;
				// A non-zero inoutpic means the picture's bytes are in dbpic; null or 0 means a
				// file in the data folder. The result goes into the shared Module1.dbimage flag.
				Module1.dbimage = !Information.IsDBNull(mySecondReader["inoutpic"]) && Conversions.ToInteger(mySecondReader["inoutpic"]) != 0;
				if (Module1.dbimage)
				{
					picStream = new MemoryStream((byte[]) mySecondReader["dbpic"]);
					origImg = Image.FromStream(picStream);
				}
				else if (File.Exists(Module1.DBdir + "data\\" + picfile))
				{
					// Backslashes are converted to the platform's separator before loading, so the
					// built path also resolves where the separator is '/'. An image loaded with
					// Image.FromFile holds its file until it is disposed, which Form6_Closed does.
					origImg = Image.FromFile((Module1.DBdir + "data\\" + picfile).Replace('\\', Path.DirectorySeparatorChar));
				}
			}
			// The byte array read from dbpic does not depend on the reader, so closing everything
			// here leaves a stream-backed image usable.
			mySecondReader.Close();
			mySecondCommand.Dispose();
			secondConnection.Close();
			secondConnection.Dispose();

			// With nothing to show, the slider is disabled, which also keeps TrackBar1_Scroll from
			// ever running with a null origImg.
			if (origImg == null)
			{
				TrackBar1.Enabled = false;
				return;
			}

			// resize_picture returns its results through ref object parameters, so boxed zeros go
			// in and each result is converted back to int.
			object percentMin = 0;
			object percentMax = 0;
			object percentValue = 0;
			object resizeW = 0;
			object resizeH = 0;
			Module1.resize_picture(false, Panel1.ClientSize.Width, Panel1.ClientSize.Height, origImg.Width, origImg.Height, ref percentMin, ref percentMax, ref percentValue, ref resizeW, ref resizeH);
			TrackBar1.Minimum = Conversions.ToInteger(percentMin);
			TrackBar1.Maximum = Conversions.ToInteger(percentMax);
			// Setting TrackBar.Value outside Minimum..Maximum throws, so the value is clamped
			// first. For example, with a range of 0..200 a returned value of -30 becomes 0.
			TrackBar1.Value = Math.Max(TrackBar1.Minimum, Math.Min(TrackBar1.Maximum, Conversions.ToInteger(percentValue)));
			draw_picture(Conversions.ToInteger(resizeW), Conversions.ToInteger(resizeH));
		}

		/// <summary>
		/// Draws origImg into a new w×h bitmap, then sizes PictureBox1 to match so that the
		/// auto-scrolling panel shows scroll bars whenever the image is larger than the panel.
		/// </summary>
		private void draw_picture(int w, int h)
		{
			// A Bitmap cannot be created with a zero or negative side, so each side is raised to
			// at least 1. A slider value that works out to a width of 0 therefore draws a picture
			// 1 pixel wide.
			w = Math.Max(w, 1);
			h = Math.Max(h, 1);
			Image resultImg = new Bitmap(w, h);
			Graphics g = Graphics.FromImage(resultImg);
			// ZQlty values 1 to 5 choose the interpolation mode; any other value leaves the
			// Graphics default in place.
			switch (Module1.ZQlty)
			{
				case 1:
					g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor;
					break;
				case 2:
					g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.Bilinear;
					break;
				case 3:
					g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.Bicubic;
					break;
				case 4:
					g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBilinear;
					break;
				case 5:
					g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
					break;
			}
			g.DrawImage(origImg, new Rectangle(0, 0, w, h), 0, 0, origImg.Width, origImg.Height, GraphicsUnit.Pixel);
			g.Dispose();
			// The previous scaled bitmap is disposed before it is replaced, so repeated redraws do
			// not pile up bitmaps. It is never origImg, because only fresh bitmaps are ever
			// assigned here.
			if (PictureBox1.Image != null)
			{
				PictureBox1.Image.Dispose();
			}
			PictureBox1.Size = new Size(w, h);
			PictureBox1.Image = resultImg;
		}

		private void TrackBar1_Scroll(object sender, System.EventArgs e)
		{
			// The scale is 1 + Value/100, so the slider adds a percentage of the original size. A
			// value of 50 draws a 400×300 picture at 600×450, -50 draws it at 200×150, and 0 draws
			// it at its own size.
			draw_picture((int) Math.Round(origImg.Width * (1 + TrackBar1.Value / 100d)), (int) Math.Round(origImg.Height * (1 + TrackBar1.Value / 100d)));
		}

		private void Form6_Resize(object sender, System.EventArgs e)
		{
			// Skipped while no starting width has been recorded, which is the case for a resize
			// that comes before any Form6 has loaded.
			if (Module1.orig_frmzoom_Width == 0)
			{
				return;
			}
			// The slider keeps its original margins. If the form becomes 200 pixels wider, the
			// slider grows by 200; if it becomes 100 taller, the slider moves down by 100.
			TrackBar1.Width = Module1.orig_frmzoom_Slider1_Width + this.Width - Module1.orig_frmzoom_Width;
			TrackBar1.Top = Module1.orig_frmzoom_Slider1_Top + this.Height - Module1.orig_frmzoom_Height;
		}

		private void Form6_Closed(object sender, System.EventArgs e)
		{
			// origImg is null when nothing loaded. When it came from a file, disposing it releases
			// that file.
			if (origImg != null)
			{
				origImg.Dispose();
			}
		}
	}
}
