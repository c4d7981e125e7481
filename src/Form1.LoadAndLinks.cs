/*
 * Sets up the main form at load and handles clicks on the six picture slots of a page. Loading
 * decrypts the initialization file, reads a stored key digest and, unless Module1.itsadem is set,
 * a count followed by that many CPU id lines, then encrypts the file again. Next it sets menu
 * ticks and the activation key from the application config and checks the key's digest and the CPU
 * ids, ending the process on any failure. A command-line argument then opens either an .mdb album
 * through MenuItem2 or a single image in Form7. The slot handlers map each sender's Tag (1 to 6)
 * onto parallel label and text box arrays to highlight that slot and open its picture or
 * associated file.
 */
using System;
using System.Drawing;
using System.Configuration;
using System.Windows.Forms;
using System.IO;
using Microsoft.VisualBasic;
using Microsoft.Win32;
using System.Diagnostics;
using System.DirectoryServices;

namespace WindowsApplication1
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		
		/// <summary>
		/// Switches the tab control and the main menus together; false blocks user input during
		/// long work.
		/// </summary>
		private void FormWait(bool ObjWaitStatus)
		{
			TabControl1.Enabled = ObjWaitStatus;
			MenuItem1.Enabled = ObjWaitStatus;
			MenuItem2.Enabled = ObjWaitStatus;
			MenuItem4.Enabled = ObjWaitStatus;
			MenuItem5.Enabled = ObjWaitStatus;
			MenuItem6.Enabled = ObjWaitStatus;
			MenuItem30.Enabled = ObjWaitStatus;
		}
		/// <summary>
		/// Sets the menu ticks from the static AppSettings of the configuration file.
		/// Convert.ToBoolean gives false for a missing key and throws on text that is not a
		/// boolean. Unlike Form1_Load, it leaves MenuItem31 untouched.
		/// </summary>
		private void Save_config_default()
		{
			System.AppDomain currentDomain = System.AppDomain.CurrentDomain;
			mstrCFGFile = currentDomain.SetupInformation.ConfigurationFile;
			mAppSet = ConfigurationSettings.AppSettings;
			MenuItem7.Checked = System.Convert.ToBoolean(mAppSet["TQ7"]);
			MenuItem8.Checked = System.Convert.ToBoolean(mAppSet["TQ8"]);
			MenuItem9.Checked = System.Convert.ToBoolean(mAppSet["TQ9"]);
			MenuItem10.Checked = System.Convert.ToBoolean(mAppSet["TQ10"]);
			MenuItem11.Checked = System.Convert.ToBoolean(mAppSet["TQ11"]);
			MenuItem23.Checked = System.Convert.ToBoolean(mAppSet["DS23"]);
			MenuItem24.Checked = System.Convert.ToBoolean(mAppSet["DS24"]);
			MenuItem25.Checked = System.Convert.ToBoolean(mAppSet["DS25"]);
			MenuItem13.Checked = System.Convert.ToBoolean(mAppSet["TQ13"]);
			MenuItem14.Checked = System.Convert.ToBoolean(mAppSet["TQ14"]);
			MenuItem15.Checked = System.Convert.ToBoolean(mAppSet["TQ15"]);
			MenuItem16.Checked = System.Convert.ToBoolean(mAppSet["TQ16"]);
			MenuItem17.Checked = System.Convert.ToBoolean(mAppSet["TQ17"]);
			MenuItem30.Checked = System.Convert.ToBoolean(mAppSet["TQ18"]);
		}
		
		private void Form1_Load(System.Object sender, System.EventArgs e)
		{
			int n = 0;
			String[] x = new String[2];
			// Empties the page slots before anything else is shown.
			clear_page();
			
			// Double buffering with user painting reduces flicker while the page slots redraw.
			SetStyle(ControlStyles.DoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
			UpdateStyles();
			
			SampleCrypto oCrypto;
			int i;
			
			//feed input/output files
			string appPath = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + "\\";
			string inputFile, saltFile;
			inputFile = appPath + "initdb.dat";
			saltFile = appPath + "initdb2.dat";
			
			//initial checks
			if (!(System.IO.File.Exists(inputFile) & System.IO.File.Exists(saltFile)))
			{
				// Both files are needed to read the key digest, so the process ends without them.
				System.Windows.Forms.MessageBox.Show("Encrypted initialization files not found.");
				Environment.Exit(0);
			}
			
			//create a new instance of our cryptography class and pass it
			//  the encryption algorithm we want to use
			oCrypto = new SampleCrypto("Rijndael");
			
			//configure our encyption object
			oCrypto.Password = "ENCRYPTION_PASSWORD_PLACEHOLDER";
			// Uses the same salt and IV file for the decryption and the encryption that follow.
			oCrypto.SaltIVFile = saltFile;
			oCrypto.SourceFileName = inputFile;
			
			//do the decryption and echo the encrypted (FileEncrypt)
			oCrypto.DecryptFile();
			
			//read decrypted version of passwords
			string reservedpassword;
			StreamReader MyReader;
			
			try
			{
				MyReader = new System.IO.StreamReader(inputFile);
				reservedpassword = MyReader.ReadLine();
				if (!Module1.itsadem)
				{
					n = System.Convert.ToInt32(MyReader.ReadLine());
					x = new String[(n + 1)];
					
					for (i = 1; i <= n; i++)
					{
						x[i] = MyReader.ReadLine();
					}
				}
				MyReader.Close();
				Module1.activekey_sha512bit = reservedpassword;
			}
			catch (Exception exc)
			{
				// A read failure is only written to the console, and loading continues to the
				// checks below.
				Console.WriteLine("The file could not be read:");
				Console.WriteLine(exc.Message);
			}
			
			
			// Runs whether or not the read succeeded.
			oCrypto.EncryptFile();
			
			
			try
			{
				//customize application
				//define configuration settings
				if (!((mcustAppSettings == null)))
				{
					// Disposes the previous settings object before it is replaced.
					mcustAppSettings.Dispose();
				}
				
				System.AppDomain currentDomain = System.AppDomain.CurrentDomain;
				mstrCFGFile = currentDomain.SetupInformation.ConfigurationFile;
				// Any exception in this block, such as a missing key, is shown and ends the
				// process through the catch below.
				mcustAppSettings = new AppSettings(mstrCFGFile, true);
				MenuItem7.Checked = System.Convert.ToBoolean(mcustAppSettings.Item("TQ7").Value.ToString());
				MenuItem8.Checked = System.Convert.ToBoolean(mcustAppSettings.Item("TQ8").Value.ToString());
				MenuItem9.Checked = System.Convert.ToBoolean(mcustAppSettings.Item("TQ9").Value.ToString());
				MenuItem10.Checked = System.Convert.ToBoolean(mcustAppSettings.Item("TQ10").Value.ToString());
				MenuItem11.Checked = System.Convert.ToBoolean(mcustAppSettings.Item("TQ11").Value.ToString());
				// MenuItem31 takes its tick from key TQ12.
				MenuItem31.Checked = System.Convert.ToBoolean(mcustAppSettings.Item("TQ12").Value.ToString());
				MenuItem23.Checked = System.Convert.ToBoolean(mcustAppSettings.Item("DS23").Value.ToString());
				MenuItem24.Checked = System.Convert.ToBoolean(mcustAppSettings.Item("DS24").Value.ToString());
				MenuItem25.Checked = System.Convert.ToBoolean(mcustAppSettings.Item("DS25").Value.ToString());
				MenuItem13.Checked = System.Convert.ToBoolean(mcustAppSettings.Item("TQ13").Value.ToString());
				MenuItem14.Checked = System.Convert.ToBoolean(mcustAppSettings.Item("TQ14").Value.ToString());
				MenuItem15.Checked = System.Convert.ToBoolean(mcustAppSettings.Item("TQ15").Value.ToString());
				MenuItem16.Checked = System.Convert.ToBoolean(mcustAppSettings.Item("TQ16").Value.ToString());
				MenuItem17.Checked = System.Convert.ToBoolean(mcustAppSettings.Item("TQ17").Value.ToString());
				MenuItem30.Checked = System.Convert.ToBoolean(mcustAppSettings.Item("TQ18").Value.ToString());
				Module1.ActKey = mcustAppSettings.Item("ACTIVATIONKEY").Value.ToString();
				
				//display page
				LoadTreeView();
				
				//verify application settings accepted/not altered, returns a boolean value
				string s2;
				string s1;
				
				//integrity check
				s2 = Module1.ActKey;
				// The digest of the configured activation key must equal the one read from the
				// initialization file; any difference ends the process.
				s1 = Module1.GenerateHashDigest(s2);
				if ((String.CompareOrdinal(s1, Module1.activekey_sha512bit) != 0))
				{
					System.Windows.Forms.MessageBox.Show("Applicaton Settings has been altered.");
					Environment.Exit(0);
				}
				
				// The CPU check is skipped when itsadem is set, and receives the lines read into x
				// together with their count.
				if (!Module1.itsadem && !Module1.verifica_cpu(x, n))
				{
					System.Windows.Forms.MessageBox.Show("CPU identification failed.");
					Environment.Exit(0);
				}
				
				StatusBar1.Panels[0].Text = ("Applicaton Settings have been loaded, CPU/s ID verified." + mstrCFGFile);
				
			}
			catch (Exception exc1)
			{
				System.Windows.Forms.MessageBox.Show(exc1.Message, exc1.Source, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
				Environment.Exit(0);
			}
			
			// The splash stays up until this form is enabled near the end of loading.
			Module1.fSplash = new Form5();
			Module1.fSplash.Show();
			Application.DoEvents();
			
			// Interaction.Command returns the arguments after the program name as one string.
			Module1.cur_command = Interaction.Command();
			if ((Interaction.Command() != String.Empty))
			{
				Module1.start_comline = true;
				// Strips one pair of surrounding quotes. For example, "\"a.mdb\"" has length 7, so
				// Mid(2, 5) gives a.mdb.
				if ((Strings.Right(Module1.cur_command, 1).CompareTo("\"") == 0 & Strings.Left(Module1.cur_command, 1).CompareTo("\"") == 0))
				{
					Module1.cur_command = Strings.Mid(Module1.cur_command, 2, Strings.Len(Module1.cur_command) - 2);
				}
				try
				{
					// Splits the argument into folder and file name; any failure here, including
					// the directory change, ends the process.
					Module1.cur_dbfile = System.IO.Path.GetFileName(Module1.cur_command);
					Module1.cur_dbdir = System.IO.Path.GetDirectoryName(Module1.cur_command);
					FileSystem.ChDir(Module1.cur_dbdir);
				}
				catch (Exception exc2)
				{
					System.Windows.Forms.MessageBox.Show("LOAD: Error in change current folder. " + Module1.cur_dbdir, "Error", System.Windows.Forms.MessageBoxButtons.OK);
					Environment.Exit(0);
				}
				if ((System.IO.Directory.Exists(Module1.cur_dbdir)))
				{
					// A non-.mdb argument is shown in Form7 if its extension is in the picture
					// list, and the process ends when that dialog closes. Any other file is
					// refused.
					if (Strings.LCase(System.IO.Path.GetExtension(Module1.cur_dbfile)).CompareTo(".mdb") != 0)
					{
						if (Strings.InStr(".gif .bmp .jpg .png .tif .emf .wmf .rle .ico .tiff .jpeg .exif", Strings.LCase(System.IO.Path.GetExtension(Module1.cur_dbfile))) == 0)
						{
							System.Windows.Forms.MessageBox.Show("LOAD: Cannot load the input file. " + Module1.cur_dbfile, "Error", System.Windows.Forms.MessageBoxButtons.OK);
							Environment.Exit(0);
						}
						else
						{
							//it is an image - a picture
							Form7 fPicture = new Form7();
							Module1.picture_to_display = Module1.cur_command;
							Module1.fSplash.ProgressBar1.Visible = false;
							fPicture.ShowDialog();
							Module1.fSplash.Close();
							Module1.fSplash = null;
							Environment.Exit(0);
						}
					}
					
					// An .mdb file is opened through MenuItem2's handler with the folder and file
					// set above.
					MenuItem2.PerformClick();
					
				}
				else
				{
					// A folder that does not exist clears the command-line state and ends the
					// process.
					Module1.cur_command = String.Empty;
					Module1.cur_dbdir = String.Empty;
					Module1.cur_dbfile = String.Empty;
					System.Windows.Forms.MessageBox.Show("Open folder not found.");
					Environment.Exit(0);
				}
			}
			else
			{
				Module1.start_comline = false;
			}
			
			// Pumps messages until this form becomes enabled, then closes the splash.
			while (!this.Enabled)
			{
				Application.DoEvents();
			}
			
			Module1.fSplash.Close();
			Module1.fSplash.Dispose();
			
		}
		
		
		private void Display_Picture(int Picture_Number, int Page_Number)
		{
			
			// The form is built without arguments; the picture and page reach it through the
			// Module1 fields set before Show. Show is non-modal, so this method returns at once.
			Form6 fPicture = new Form6();
			Module1.Picture_Number = Picture_Number;
			Module1.Page_Number = Page_Number;
			
			
			StatusBar1.Panels[0].Text = Module1.DBdataDir + Module1.Picture_Filename(Picture_Number);
			fPicture.Show();
			
		}
		private void Display_Movie(string Movie_FileName)
		{
			// The file is opened only if its full path stays under DBdir's data folder. For
			// example, "..\\a.mp4" resolves to DBdir itself and is refused. Any exception while
			// starting it shows the same not-found message.
			var startInfo = new ProcessStartInfo(Module1.DBdir + "data\\" + Movie_FileName);
			startInfo.UseShellExecute = true;
			try
			{
				string dataFolder = System.IO.Path.GetFullPath(Module1.DBdir + "data\\");
				string moviePath = System.IO.Path.GetFullPath(Module1.DBdir + "data\\" + Movie_FileName);
				if (!moviePath.StartsWith(dataFolder, StringComparison.OrdinalIgnoreCase))
				{
					StatusBar1.Panels[0].Text = "Associated file not found in DATA folder.";
					return;
				}
				startInfo.FileName = moviePath;
				StatusBar1.Panels[0].Text = Module1.DBdataDir + Module1.Picture_Filename((int) Math.Round(Module1.Picture_Number));
				// Elsewhere than on '/' systems the info is used unchanged, and UseShellExecute
				// opens the file with its associated program.
				Process.Start(Desktop_Opener(startInfo));
			}
			catch (Exception exc)
			{
				StatusBar1.Panels[0].Text = "Associated file not found in DATA folder.";
			}
		}
		// Mono's shell execute does not hand a file or a link on to the desktop's opener: xdg-open is named.
		private static ProcessStartInfo Desktop_Opener(ProcessStartInfo info)
		{
			// Changes the same info instance it returns, quoting the file path as the single
			// argument.
			if (Path.DirectorySeparatorChar == '/')
			{
				info.Arguments = "\"" + info.FileName + "\"";
				info.FileName = "xdg-open";
			}
			return info;
		}
		private void Note_Update(int Picture_Number, int Page_Number)
		{
			
			// The note form also receives its picture and page through Module1 fields.
			Form3 fNote = new Form3();
			Module1.Picture_Number = Picture_Number;
			Module1.Page_Number = Page_Number;
			
			// A read-only album shows the note non-modally. Otherwise the dialog blocks until
			// editing ends, so BigOK below reflects that edit.
			if (Module1.DBro)
			{
				fNote.Show();
			}
			else
			{
				fNote.ShowDialog();
				Application.DoEvents();
			}
			
			// BigOK reports a concurrency failure from the note form and is reset after the
			// message is shown.
			if (Module1.BigOK)
			{
				System.Windows.Forms.MessageBox.Show("Concurrency error during Update. Record not modified.", "Error", System.Windows.Forms.MessageBoxButtons.OK);
				Module1.BigOK = false;
			}
			
		}
		
		private void Label1_Click(System.Object sender, System.EventArgs e)
		{
			Label temp_label = (Label) sender;
			// Index 0 is null so a slot's Tag value (1 to 6) indexes directly; the sender's Tag
			// must hold 1 to 6.
			Label[] pageLabels = {null, Label3, Label7, Label11, Label15, Label19, Label23};
			Label[] pictureLabels = {null, Label4, Label8, Label12, Label16, Label20, Label24};
			
			RichTextBox[] firstBoxes = {null, RichTextBox1, RichTextBox3, RichTextBox5, RichTextBox7, RichTextBox9, RichTextBox11};
			RichTextBox[] secondBoxes = {null, RichTextBox2, RichTextBox4, RichTextBox6, RichTextBox8, RichTextBox10, RichTextBox12};
			
			
			// All six slots are greyed, then only the clicked slot is set to white; the loop
			// counter i is a form field.
			for (i = 1; i <= 6; i++)
			{
				firstBoxes[i].BackColor = Color.Gainsboro;
				secondBoxes[i].BackColor = Color.Gainsboro;
			}
			
			firstBoxes[Convert.ToInt32(temp_label.Tag)].BackColor = Color.White;
			secondBoxes[Convert.ToInt32(temp_label.Tag)].BackColor = Color.White;
			
			
			// The picture number and page number are parsed from the slot's labels, so those
			// labels must hold integers.
			Display_Picture(Convert.ToInt32(pictureLabels[Convert.ToInt32(temp_label.Tag)].Text), Convert.ToInt32(pageLabels[Convert.ToInt32(temp_label.Tag)].Text));
		}
		
		private void Label1_MouseDown(System.Object sender, System.Windows.Forms.MouseEventArgs e)
		{
			Label temp_label = (Label) sender;
			// The slot's picture link turns cyan while pressed and returns to azure on release.
			Label[] pictureLinks = {null, Label1, Label5, Label9, Label13, Label17, Label21};
			pictureLinks[Convert.ToInt32(temp_label.Tag)].BackColor = Color.Cyan;
		}
		
		private void Label1_MouseUp(System.Object sender, System.Windows.Forms.MouseEventArgs e)
		{
			Label temp_label = (Label) sender;
			Label[] pictureLinks = {null, Label1, Label5, Label9, Label13, Label17, Label21};
			pictureLinks[Convert.ToInt32(temp_label.Tag)].BackColor = Color.Azure;
		}
		
		private void Label2_Click(System.Object sender, System.EventArgs e)
		{
			
			Label temp_label = (Label) sender;
			// Label70 to Label75 hold each slot's associated file name, which is opened from the
			// data folder.
			Label[] movieFiles = {null, Label70, Label71, Label72, Label73, Label74, Label75};
			
			RichTextBox[] firstBoxes = {null, RichTextBox1, RichTextBox3, RichTextBox5, RichTextBox7, RichTextBox9, RichTextBox11};
			RichTextBox[] secondBoxes = {null, RichTextBox2, RichTextBox4, RichTextBox6, RichTextBox8, RichTextBox10, RichTextBox12};
			
			for (i = 1; i <= 6; i++)
			{
				firstBoxes[i].BackColor = Color.Gainsboro;
				secondBoxes[i].BackColor = Color.Gainsboro;
			}
			
			firstBoxes[Convert.ToInt32(temp_label.Tag)].BackColor = Color.White;
			secondBoxes[Convert.ToInt32(temp_label.Tag)].BackColor = Color.White;
			
			Display_Movie(movieFiles[Convert.ToInt32(temp_label.Tag)].Text);
		}
		
		private void Label2_MouseDown(System.Object sender, System.Windows.Forms.MouseEventArgs e)
		{
			Label temp_label = (Label) sender;
			// The slot's associated-file link turns light green while pressed and returns to
			// honeydew on release.
			Label[] movieLinks = {null, Label2, Label6, Label10, Label14, Label18, Label22};
			movieLinks[Convert.ToInt32(temp_label.Tag)].BackColor = Color.LightGreen;
		}
		
		private void Label2_MouseUp(System.Object sender, System.Windows.Forms.MouseEventArgs e)
		{
			Label temp_label = (Label) sender;
			Label[] movieLinks = {null, Label2, Label6, Label10, Label14, Label18, Label22};
			movieLinks[Convert.ToInt32(temp_label.Tag)].BackColor = Color.Honeydew;
		}
		
		private void PictureBox1_Click(System.Object sender, System.EventArgs e)
		{
			// Clicking a slot's picture works like clicking its picture link, using the PictureBox
			// Tag.
			PictureBox picture = (PictureBox) sender;
			Label[] pageLabels = {null, Label3, Label7, Label11, Label15, Label19, Label23};
			Label[] pictureLabels = {null, Label4, Label8, Label12, Label16, Label20, Label24};
			
			RichTextBox[] firstBoxes = {null, RichTextBox1, RichTextBox3, RichTextBox5, RichTextBox7, RichTextBox9, RichTextBox11};
			RichTextBox[] secondBoxes = {null, RichTextBox2, RichTextBox4, RichTextBox6, RichTextBox8, RichTextBox10, RichTextBox12};
			
			for (i = 1; i <= 6; i++)
			{
				firstBoxes[i].BackColor = Color.Gainsboro;
				secondBoxes[i].BackColor = Color.Gainsboro;
			}
			
			firstBoxes[Convert.ToInt32(picture.Tag)].BackColor = Color.White;
			secondBoxes[Convert.ToInt32(picture.Tag)].BackColor = Color.White;
			
			
			Display_Picture(Convert.ToInt32(pictureLabels[Convert.ToInt32(picture.Tag)].Text), Convert.ToInt32(pageLabels[Convert.ToInt32(picture.Tag)].Text));
		}
		
		private void TabControl2_Click(System.Object sender, System.EventArgs e)
		{
			// Only highlights the slot and shows its picture file path in the status bar; nothing
			// is opened.
			TabControl tbCur = (TabControl) sender;
			Label[] pictureLabels = {null, Label4, Label8, Label12, Label16, Label20, Label24};
			
			RichTextBox[] firstBoxes = {null, RichTextBox1, RichTextBox3, RichTextBox5, RichTextBox7, RichTextBox9, RichTextBox11};
			RichTextBox[] secondBoxes = {null, RichTextBox2, RichTextBox4, RichTextBox6, RichTextBox8, RichTextBox10, RichTextBox12};
			
			for (i = 1; i <= 6; i++)
			{
				firstBoxes[i].BackColor = Color.Gainsboro;
				secondBoxes[i].BackColor = Color.Gainsboro;
			}
			
			firstBoxes[Convert.ToInt32(tbCur.Tag)].BackColor = Color.White;
			secondBoxes[Convert.ToInt32(tbCur.Tag)].BackColor = Color.White;
			
			StatusBar1.Panels[0].Text = Module1.DBdataDir + Module1.Picture_Filename(Convert.ToInt32(pictureLabels[Convert.ToInt32(tbCur.Tag)].Text));
		}
		
		private void TabControl2_SelectedIndexChanged(System.Object sender, System.EventArgs e)
		{
			
		}

		private void TabControl2_Enter(object sender, EventArgs e)
		{
		}

	}
}
