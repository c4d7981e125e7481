/*
 * Five near-identical methods each load one picture, fit it into a fixed slot and show it in
 * PictureBox2 through PictureBox6. Each method first moves itself onto the UI thread. It then
 * writes the slot bounds into the shared Module1.constWPictureSize and constHPictureSize fields
 * from MenuItem31. The image is read from a file under Module1.DBdir's data folder or from that
 * slot's byte-array field, chosen by the slot's inoutpic flag. It is scaled with the interpolation
 * picked by Module1.TQlty. Afterwards the source image and stream are released and the slot's byte
 * field is cleared.
 */
using System;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
namespace WindowsApplication1
{
	public partial class Form1 : Form
	{
		/// <summary>
		/// Fills slot 2 from thr2inoutpic, thr2picfile and thr2dbpic, and enables Label5 together
		/// with the box. thread_Picture3 to thread_Picture6 repeat every step for their own fields
		/// and controls, so a change to sizing or cleanup here must be made in all five.
		/// </summary>
		private void thread_Picture2()
		{
			// Called from another thread, the method queues itself on the UI thread with
			// BeginInvoke and returns at once. Every control and Module1 access below therefore
			// runs on the UI thread, and the caller does not wait for the picture.
			if (InvokeRequired) { BeginInvoke(new System.Threading.ThreadStart(thread_Picture2)); return; }
			// Declared outside the try so the release steps after it can reach whatever was
			// opened.
			MemoryStream picStream = null;
			Image origImg = null;
			// The slot bounds are shared Module1 fields rewritten on every call: 120 by 120 when
			// MenuItem31 is checked, otherwise 334 by 168. All sizing below reads them, so they
			// are set before the try.
			if (MenuItem31.Checked)
			{
				Module1.constWPictureSize = 120;
				Module1.constHPictureSize = 120;
			}
			else
			{
				Module1.constWPictureSize = 334;
				Module1.constHPictureSize = 168;
			}
			string strPath;
			byte[] picbyte;
			int origW;
			int origH;
			try
			{
				// The box first takes the full slot size and is shrunk to the computed thumbnail
				// size further down.
				PictureBox2.Width = Module1.constWPictureSize;
				PictureBox2.Height = Module1.constHPictureSize;
				// A flag of 0 means the picture is a file named by thr2picfile in the data folder
				// under Module1.DBdir. Any other value means the encoded image bytes are already
				// in thr2dbpic.
				if (thr2inoutpic == 0)
				{
					if ((File.Exists(Module1.DBdir + "data\\" + thr2picfile)))
					{
						strPath = Module1.DBdir + "data\\" + thr2picfile;
						// Backslashes in the stored path become the platform separator, so the
						// same stored name works where the separator is a slash. Image.FromFile
						// keeps the file open until origImg is disposed at the end.
						origImg = Image.FromFile(strPath.Replace('\\', System.IO.Path.DirectorySeparatorChar));
						Label5.Enabled = true;
						PictureBox2.Enabled = true;
					}
					else
					{
						// With no file the method leaves before anything is opened. The box keeps
						// the slot size set above and whatever image it already showed.
						return;
					}
				}
				else
				{
					picbyte = thr2dbpic;
					// Image.FromStream needs its stream open while the image is in use, so
					// picStream is closed only after origImg has been disposed below.
					picStream = new MemoryStream(picbyte);
					origImg = Image.FromStream(picStream);
					Label5.Enabled = true;
					PictureBox2.Enabled = true;
				}
				origW = origImg.Width;
				origH = origImg.Height;
				int thumbH;
				int thumbW;
				// Both sides must be strictly smaller than the slot for the picture to keep its
				// own size; for example 100 by 50 in a 334 by 168 slot stays 100 by 50. The single
				// & evaluates both comparisons.
				if ((origW < Module1.constWPictureSize & origH < Module1.constHPictureSize))
				{
					thumbW = origW;
					thumbH = origH;
				}
				else 
				{
					if ((origW > origH))
					{
						thumbW = Module1.constWPictureSize;
						// 1 - (origW - W) / origW equals W / origW, so the height shrinks by the
						// same factor as the width. In a 334 by 168 slot, 1000 by 500 gives 334 by
						// 0.334 * 500 = 167, which fits. 400 by 300 would give height 0.835 * 300
						// = 250.5, which Math.Round's to-even rule makes 250. That exceeds 168, so
						// the height becomes 168 and the width 0.56 * 400 = 224.
						thumbH = (int)Math.Round(((1 - (origW - Module1.constWPictureSize) / (double)origW) * origH));
						if ((thumbH > Module1.constHPictureSize))
						{
							thumbH = Module1.constHPictureSize;
							thumbW = (int)Math.Round(((1 - (origH - Module1.constHPictureSize) / (double)origH) * origW));
						}
					}
					else 
					{
						// A picture at least as tall as wide has its width scaled by the height
						// factor H / origH; for example 300 by 600 in a 334 by 168 slot gives 0.28
						// * 300 = 84.
						thumbW = (int)Math.Round(((1 - (origH - Module1.constHPictureSize) / (double)origH) * origW));
						if ((thumbW > Module1.constWPictureSize))
						{
							thumbW = Module1.constWPictureSize;
							thumbH = (int)Math.Round(((1 - (origW - Module1.constWPictureSize) / (double)origW) * origH));
						}
						thumbH = Module1.constHPictureSize;
					}
				}
				// Rounding can give 0 for a very thin picture: 2000 by 1 scaled to width 334 gives
				// height round(0.167) = 0. The clamp keeps both sides at least 1, because a Bitmap
				// of zero width or height cannot be created.
				thumbW = Conversion.Int(thumbW) <= 0 ? 1 : thumbW;
				thumbH = Conversion.Int(thumbH) <= 0 ? 1 : thumbH;
				PictureBox2.Width = thumbW;
				PictureBox2.Height = thumbH;
				// TQlty 6 selects GetThumbnailImage, and any other value draws into a new bitmap.
				// Values 1 to 5 pick the interpolation mode, and other values keep the Graphics
				// default.
				if (Module1.TQlty != 6)
				{
					Image resultImg = new Bitmap(thumbW, thumbH);
					Graphics g = Graphics.FromImage(resultImg);
					switch (Module1.TQlty)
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

					// Draws the whole source, in pixels, into the whole thumbnail. The result
					// holds its own pixels and stays valid after origImg and picStream are
					// released.
					g.DrawImage(origImg, new Rectangle(0, 0, thumbW, thumbH), 0, 0, origW, origH, GraphicsUnit.Pixel);
					// The thumbnail stays referenced by the box, so it is not disposed. Only the
					// Graphics used to draw it is disposed, once drawing is finished.
					PictureBox2.Image = resultImg;
					resultImg = null;
					g.Dispose();
				}
				else
				{
					// A new image of the computed size is produced from origImg, with no abort
					// callback passed.
					Image resultImg = origImg.GetThumbnailImage(thumbW, thumbH, null, IntPtr.Zero);
					PictureBox2.Image = resultImg;
					resultImg = null;
				}
			}
			catch (ThreadAbortException ex)
			{
				// If the thread is aborted inside the try, ResetAbort cancels the abort so
				// execution carries on into the release steps below. The ProjectData calls record
				// and then clear the Visual Basic error state around it. Any other exception is
				// not caught here and leaves the method before those steps.
				ProjectData.SetProjectError(ex);
				Thread.ResetAbort();
				ProjectData.ClearProjectError();
			}
			// Disposing the source image releases the file taken by Image.FromFile, or the image
			// built on picStream. This is done before the stream is closed.
			if (origImg != null)
			{
				origImg.Dispose();
			}
			// picStream exists only on the byte-array path.
			if ((thr2inoutpic != 0) && picStream != null)
			{
				picStream.Close();
			}
			origW = 0;
			origH = 0;
			strPath = null;
			picbyte = null;
			picStream = null;
			// Clearing thr2dbpic drops the bytes. A later call on the byte path needs new bytes
			// stored first, because new MemoryStream throws on a null array.
			thr2dbpic = null;
		}
		/// <summary>
		/// Same steps as thread_Picture2 for slot 3, driven by thr3inoutpic, thr3picfile and
		/// thr3dbpic, with Label9 enabled alongside PictureBox3.
		/// </summary>
		private void thread_Picture3()
		{
			if (InvokeRequired) { BeginInvoke(new System.Threading.ThreadStart(thread_Picture3)); return; }
			MemoryStream picStream = null;
			Image origImg = null;
			if (MenuItem31.Checked)
			{
				Module1.constWPictureSize = 120;
				Module1.constHPictureSize = 120;
			}
			else
			{
				Module1.constWPictureSize = 334;
				Module1.constHPictureSize = 168;
			}
			string strPath;
			byte[] picbyte;
			int origW;
			int origH;
			try
			{
				PictureBox3.Width = Module1.constWPictureSize;
				PictureBox3.Height = Module1.constHPictureSize;
				if (thr3inoutpic == 0)
				{
					if ((File.Exists(Module1.DBdir + "data\\" + thr3picfile)))
					{
						strPath = Module1.DBdir + "data\\" + thr3picfile;
						origImg = Image.FromFile(strPath.Replace('\\', System.IO.Path.DirectorySeparatorChar));
						Label9.Enabled = true;
						PictureBox3.Enabled = true;
					}
					else
					{
						return;
					}
				}
				else
				{
					picbyte = thr3dbpic;
					picStream = new MemoryStream(picbyte);
					origImg = Image.FromStream(picStream);
					Label9.Enabled = true;
					PictureBox3.Enabled = true;
				}
				origW = origImg.Width;
				origH = origImg.Height;
				int thumbH;
				int thumbW;
				// Same fit rule as slot 2: in the 120 by 120 layout, 640 by 480 becomes 120 by
				// (120 / 640) * 480 = 90.
				if ((origW < Module1.constWPictureSize & origH < Module1.constHPictureSize))
				{
					thumbW = origW;
					thumbH = origH;
				}
				else 
				{
					if ((origW > origH))
					{
						thumbW = Module1.constWPictureSize;
						thumbH = (int)Math.Round(((1 - (origW - Module1.constWPictureSize) / (double)origW) * origH));
						if ((thumbH > Module1.constHPictureSize))
						{
							thumbH = Module1.constHPictureSize;
							thumbW = (int)Math.Round(((1 - (origH - Module1.constHPictureSize) / (double)origH) * origW));
						}
					}
					else 
					{
						thumbW = (int)Math.Round(((1 - (origH - Module1.constHPictureSize) / (double)origH) * origW));
						if ((thumbW > Module1.constWPictureSize))
						{
							thumbW = Module1.constWPictureSize;
							thumbH = (int)Math.Round(((1 - (origW - Module1.constWPictureSize) / (double)origW) * origH));
						}
						thumbH = Module1.constHPictureSize;
					}
				}
				thumbW = Conversion.Int(thumbW) <= 0 ? 1 : thumbW;
				thumbH = Conversion.Int(thumbH) <= 0 ? 1 : thumbH;
				PictureBox3.Width = thumbW;
				PictureBox3.Height = thumbH;
				if (Module1.TQlty != 6)
				{
					Image resultImg = new Bitmap(thumbW, thumbH);
					Graphics g = Graphics.FromImage(resultImg);
					switch (Module1.TQlty)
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

					g.DrawImage(origImg, new Rectangle(0, 0, thumbW, thumbH), 0, 0, origW, origH, GraphicsUnit.Pixel);
					PictureBox3.Image = resultImg;
					resultImg = null;
					g.Dispose();
				}
				else
				{
					Image resultImg = origImg.GetThumbnailImage(thumbW, thumbH, null, IntPtr.Zero);
					PictureBox3.Image = resultImg;
					resultImg = null;
				}
			}
			catch (ThreadAbortException ex)
			{
				ProjectData.SetProjectError(ex);
				Thread.ResetAbort();
				ProjectData.ClearProjectError();
			}
			if (origImg != null)
			{
				origImg.Dispose();
			}
			if ((thr3inoutpic != 0) && picStream != null)
			{
				picStream.Close();
			}
			origW = 0;
			origH = 0;
			strPath = null;
			picbyte = null;
			picStream = null;
			// Only reaching the end clears thr3dbpic. The early return for a missing file leaves
			// every slot field as it was.
			thr3dbpic = null;
		}
		/// <summary>
		/// Same steps as thread_Picture2 for slot 4, driven by thr4inoutpic, thr4picfile and
		/// thr4dbpic, with Label13 enabled alongside PictureBox4.
		/// </summary>
		private void thread_Picture4()
		{
			if (InvokeRequired) { BeginInvoke(new System.Threading.ThreadStart(thread_Picture4)); return; }
			MemoryStream picStream = null;
			Image origImg = null;
			if (MenuItem31.Checked)
			{
				Module1.constWPictureSize = 120;
				Module1.constHPictureSize = 120;
			}
			else
			{
				Module1.constWPictureSize = 334;
				Module1.constHPictureSize = 168;
			}
			string strPath;
			byte[] picbyte;
			int origW;
			int origH;
			try
			{
				PictureBox4.Width = Module1.constWPictureSize;
				PictureBox4.Height = Module1.constHPictureSize;
				if (thr4inoutpic == 0)
				{
					if ((File.Exists(Module1.DBdir + "data\\" + thr4picfile)))
					{
						strPath = Module1.DBdir + "data\\" + thr4picfile;
						origImg = Image.FromFile(strPath.Replace('\\', System.IO.Path.DirectorySeparatorChar));
						Label13.Enabled = true;
						PictureBox4.Enabled = true;
					}
					else
					{
						return;
					}
				}
				else
				{
					picbyte = thr4dbpic;
					picStream = new MemoryStream(picbyte);
					origImg = Image.FromStream(picStream);
					Label13.Enabled = true;
					PictureBox4.Enabled = true;
				}
				origW = origImg.Width;
				origH = origImg.Height;
				int thumbH;
				int thumbW;
				if ((origW < Module1.constWPictureSize & origH < Module1.constHPictureSize))
				{
					thumbW = origW;
					thumbH = origH;
				}
				else 
				{
					if ((origW > origH))
					{
						thumbW = Module1.constWPictureSize;
						thumbH = (int)Math.Round(((1 - (origW - Module1.constWPictureSize) / (double)origW) * origH));
						if ((thumbH > Module1.constHPictureSize))
						{
							thumbH = Module1.constHPictureSize;
							thumbW = (int)Math.Round(((1 - (origH - Module1.constHPictureSize) / (double)origH) * origW));
						}
					}
					else 
					{
						thumbW = (int)Math.Round(((1 - (origH - Module1.constHPictureSize) / (double)origH) * origW));
						if ((thumbW > Module1.constWPictureSize))
						{
							thumbW = Module1.constWPictureSize;
							thumbH = (int)Math.Round(((1 - (origW - Module1.constWPictureSize) / (double)origW) * origH));
						}
						thumbH = Module1.constHPictureSize;
					}
				}
				// The clamp to 1 matters here too, since the Bitmap below is created with these
				// exact sizes.
				thumbW = Conversion.Int(thumbW) <= 0 ? 1 : thumbW;
				thumbH = Conversion.Int(thumbH) <= 0 ? 1 : thumbH;
				PictureBox4.Width = thumbW;
				PictureBox4.Height = thumbH;
				if (Module1.TQlty != 6)
				{
					Image resultImg = new Bitmap(thumbW, thumbH);
					Graphics g = Graphics.FromImage(resultImg);
					switch (Module1.TQlty)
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

					g.DrawImage(origImg, new Rectangle(0, 0, thumbW, thumbH), 0, 0, origW, origH, GraphicsUnit.Pixel);
					PictureBox4.Image = resultImg;
					resultImg = null;
					g.Dispose();
				}
				else
				{
					Image resultImg = origImg.GetThumbnailImage(thumbW, thumbH, null, IntPtr.Zero);
					PictureBox4.Image = resultImg;
					resultImg = null;
				}
			}
			catch (ThreadAbortException ex)
			{
				ProjectData.SetProjectError(ex);
				Thread.ResetAbort();
				ProjectData.ClearProjectError();
			}
			if (origImg != null)
			{
				origImg.Dispose();
			}
			if ((thr4inoutpic != 0) && picStream != null)
			{
				picStream.Close();
			}
			origW = 0;
			origH = 0;
			strPath = null;
			picbyte = null;
			picStream = null;
			thr4dbpic = null;
		}
		/// <summary>
		/// Same steps as thread_Picture2 for slot 5, driven by thr5inoutpic, thr5picfile and
		/// thr5dbpic, with Label17 enabled alongside PictureBox5.
		/// </summary>
		private void thread_Picture5()
		{
			if (InvokeRequired) { BeginInvoke(new System.Threading.ThreadStart(thread_Picture5)); return; }
			MemoryStream picStream = null;
			Image origImg = null;
			if (MenuItem31.Checked)
			{
				Module1.constWPictureSize = 120;
				Module1.constHPictureSize = 120;
			}
			else
			{
				Module1.constWPictureSize = 334;
				Module1.constHPictureSize = 168;
			}
			string strPath;
			byte[] picbyte;
			int origW;
			int origH;
			try
			{
				PictureBox5.Width = Module1.constWPictureSize;
				PictureBox5.Height = Module1.constHPictureSize;
				if (thr5inoutpic == 0)
				{
					if ((File.Exists(Module1.DBdir + "data\\" + thr5picfile)))
					{
						strPath = Module1.DBdir + "data\\" + thr5picfile;
						origImg = Image.FromFile(strPath.Replace('\\', System.IO.Path.DirectorySeparatorChar));
						Label17.Enabled = true;
						PictureBox5.Enabled = true;
					}
					else
					{
						return;
					}
				}
				else
				{
					picbyte = thr5dbpic;
					picStream = new MemoryStream(picbyte);
					origImg = Image.FromStream(picStream);
					Label17.Enabled = true;
					PictureBox5.Enabled = true;
				}
				origW = origImg.Width;
				origH = origImg.Height;
				int thumbH;
				int thumbW;
				if ((origW < Module1.constWPictureSize & origH < Module1.constHPictureSize))
				{
					thumbW = origW;
					thumbH = origH;
				}
				else 
				{
					if ((origW > origH))
					{
						thumbW = Module1.constWPictureSize;
						thumbH = (int)Math.Round(((1 - (origW - Module1.constWPictureSize) / (double)origW) * origH));
						if ((thumbH > Module1.constHPictureSize))
						{
							thumbH = Module1.constHPictureSize;
							thumbW = (int)Math.Round(((1 - (origH - Module1.constHPictureSize) / (double)origH) * origW));
						}
					}
					else 
					{
						thumbW = (int)Math.Round(((1 - (origH - Module1.constHPictureSize) / (double)origH) * origW));
						if ((thumbW > Module1.constWPictureSize))
						{
							thumbW = Module1.constWPictureSize;
							thumbH = (int)Math.Round(((1 - (origW - Module1.constWPictureSize) / (double)origW) * origH));
						}
						thumbH = Module1.constHPictureSize;
					}
				}
				thumbW = Conversion.Int(thumbW) <= 0 ? 1 : thumbW;
				thumbH = Conversion.Int(thumbH) <= 0 ? 1 : thumbH;
				PictureBox5.Width = thumbW;
				PictureBox5.Height = thumbH;
				// The quality choice is the shared Module1.TQlty, so every slot and the record
				// detail picture follow the same setting.
				if (Module1.TQlty != 6)
				{
					Image resultImg = new Bitmap(thumbW, thumbH);
					Graphics g = Graphics.FromImage(resultImg);
					switch (Module1.TQlty)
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

					g.DrawImage(origImg, new Rectangle(0, 0, thumbW, thumbH), 0, 0, origW, origH, GraphicsUnit.Pixel);
					PictureBox5.Image = resultImg;
					resultImg = null;
					g.Dispose();
				}
				else
				{
					Image resultImg = origImg.GetThumbnailImage(thumbW, thumbH, null, IntPtr.Zero);
					PictureBox5.Image = resultImg;
					resultImg = null;
				}
			}
			catch (ThreadAbortException ex)
			{
				ProjectData.SetProjectError(ex);
				Thread.ResetAbort();
				ProjectData.ClearProjectError();
			}
			if (origImg != null)
			{
				origImg.Dispose();
			}
			if ((thr5inoutpic != 0) && picStream != null)
			{
				picStream.Close();
			}
			origW = 0;
			origH = 0;
			strPath = null;
			picbyte = null;
			picStream = null;
			thr5dbpic = null;
		}
		/// <summary>
		/// Same steps as thread_Picture2 for slot 6, driven by thr6inoutpic, thr6picfile and
		/// thr6dbpic, with Label21 enabled alongside PictureBox6.
		/// </summary>
		private void thread_Picture6()
		{
			if (InvokeRequired) { BeginInvoke(new System.Threading.ThreadStart(thread_Picture6)); return; }
			MemoryStream picStream = null;
			Image origImg = null;
			if (MenuItem31.Checked)
			{
				Module1.constWPictureSize = 120;
				Module1.constHPictureSize = 120;
			}
			else
			{
				Module1.constWPictureSize = 334;
				Module1.constHPictureSize = 168;
			}
			string strPath;
			byte[] picbyte;
			int origW;
			int origH;
			try
			{
				PictureBox6.Width = Module1.constWPictureSize;
				PictureBox6.Height = Module1.constHPictureSize;
				if (thr6inoutpic == 0)
				{
					if ((File.Exists(Module1.DBdir + "data\\" + thr6picfile)))
					{
						strPath = Module1.DBdir + "data\\" + thr6picfile;
						origImg = Image.FromFile(strPath.Replace('\\', System.IO.Path.DirectorySeparatorChar));
						Label21.Enabled = true;
						PictureBox6.Enabled = true;
					}
					else
					{
						return;
					}
				}
				else
				{
					picbyte = thr6dbpic;
					picStream = new MemoryStream(picbyte);
					origImg = Image.FromStream(picStream);
					Label21.Enabled = true;
					PictureBox6.Enabled = true;
				}
				origW = origImg.Width;
				origH = origImg.Height;
				int thumbH;
				int thumbW;
				if ((origW < Module1.constWPictureSize & origH < Module1.constHPictureSize))
				{
					thumbW = origW;
					thumbH = origH;
				}
				else 
				{
					if ((origW > origH))
					{
						thumbW = Module1.constWPictureSize;
						thumbH = (int)Math.Round(((1 - (origW - Module1.constWPictureSize) / (double)origW) * origH));
						if ((thumbH > Module1.constHPictureSize))
						{
							thumbH = Module1.constHPictureSize;
							thumbW = (int)Math.Round(((1 - (origH - Module1.constHPictureSize) / (double)origH) * origW));
						}
					}
					else 
					{
						thumbW = (int)Math.Round(((1 - (origH - Module1.constHPictureSize) / (double)origH) * origW));
						if ((thumbW > Module1.constWPictureSize))
						{
							thumbW = Module1.constWPictureSize;
							thumbH = (int)Math.Round(((1 - (origW - Module1.constWPictureSize) / (double)origW) * origH));
						}
						thumbH = Module1.constHPictureSize;
					}
				}
				thumbW = Conversion.Int(thumbW) <= 0 ? 1 : thumbW;
				thumbH = Conversion.Int(thumbH) <= 0 ? 1 : thumbH;
				PictureBox6.Width = thumbW;
				PictureBox6.Height = thumbH;
				if (Module1.TQlty != 6)
				{
					Image resultImg = new Bitmap(thumbW, thumbH);
					Graphics g = Graphics.FromImage(resultImg);
					switch (Module1.TQlty)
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

					g.DrawImage(origImg, new Rectangle(0, 0, thumbW, thumbH), 0, 0, origW, origH, GraphicsUnit.Pixel);
					PictureBox6.Image = resultImg;
					resultImg = null;
					g.Dispose();
				}
				else
				{
					Image resultImg = origImg.GetThumbnailImage(thumbW, thumbH, null, IntPtr.Zero);
					PictureBox6.Image = resultImg;
					resultImg = null;
				}
			}
			catch (ThreadAbortException ex)
			{
				ProjectData.SetProjectError(ex);
				Thread.ResetAbort();
				ProjectData.ClearProjectError();
			}
			if (origImg != null)
			{
				origImg.Dispose();
			}
			// The stream and image are locals of this call, so slots never share them; only the
			// Module1 size fields are common to all slots.
			if ((thr6inoutpic != 0) && picStream != null)
			{
				picStream.Close();
			}
			origW = 0;
			origH = 0;
			strPath = null;
			picbyte = null;
			picStream = null;
			thr6dbpic = null;
		}
	}
}
