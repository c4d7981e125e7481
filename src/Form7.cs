/*
 * Displays the picture file named by Module1.picture_to_display on a black background and refits
 * it to the client area on every resize. Load reads the file into memory and calls the resize
 * handler once. Each resize asks Module1.resize_picture for the target size and swaps a freshly
 * scaled bitmap into the centred PictureBox.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace WindowsApplication1
{
	public class Form7 : System.Windows.Forms.Form
	{
		internal System.Windows.Forms.PictureBox PictureBox1;
		/// <summary>
		/// The unscaled picture, loaded once; every rescale samples from it.
		/// </summary>
		private System.Drawing.Image objbitmap_img;

		public Form7()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.PictureBox1 = new System.Windows.Forms.PictureBox();
			this.SuspendLayout();
			//
			//PictureBox1
			//
			this.PictureBox1.BackColor = System.Drawing.Color.Black;
			this.PictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.PictureBox1.Name = "PictureBox1";
			this.PictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			//
			//Form7
			//
			this.ClientSize = new System.Drawing.Size(800, 600);
			this.Controls.Add(this.PictureBox1);
			this.Name = "Form7";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Album";
			this.Load += new System.EventHandler(this.Form7_Load);
			this.Resize += new System.EventHandler(this.Form7_Resize);
			this.ResumeLayout(false);
		}

		private void Form7_Load(object sender, System.EventArgs e)
		{
			this.Text = Module1.picture_to_display;
			// read through a managed stream, so that a path with backslashes opens here too
			objbitmap_img = Image.FromStream(new System.IO.MemoryStream(System.IO.File.ReadAllBytes(Module1.picture_to_display)));
			Form7_Resize(sender, e);
		}

		private void Form7_Resize(object sender, System.EventArgs e)
		{
			// Resize can fire before Load has assigned the image, and nothing is drawn until it
			// has.
			if (objbitmap_img == null)
			{
				return;
			}
			object percentMin = 0;
			object percentMax = 0;
			object percentValue = 0;
			object refNewWidth = 0;
			object refNewHeight = 0;
			Module1.resize_picture(true, this.ClientSize.Width, this.ClientSize.Height, objbitmap_img.Width, objbitmap_img.Height, ref percentMin, ref percentMax, ref percentValue, ref refNewWidth, ref refNewHeight);
			// The results come back boxed and may be fractional, so they are rounded, with
			// midpoints going to even.
			int NewWidth = (int)System.Math.Round(Conversions.ToDouble(refNewWidth));
			int NewHeight = (int)System.Math.Round(Conversions.ToDouble(refNewHeight));

			Bitmap objBitmapScal = new Bitmap(NewWidth, NewHeight);
			Graphics objGraphics = Graphics.FromImage(objBitmapScal);
			objGraphics.DrawImage(objbitmap_img, new Rectangle(0, 0, NewWidth, NewHeight), 0, 0, objbitmap_img.Width, objbitmap_img.Height, GraphicsUnit.Pixel);
			objGraphics.Dispose();
			// The previous scaled bitmap is disposed before its replacement is set.
			if (PictureBox1.Image != null)
			{
				PictureBox1.Image.Dispose();
			}
			PictureBox1.Image = objBitmapScal;
		}
	}
}
