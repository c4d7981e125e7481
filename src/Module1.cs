/*
 * Static helpers and shared state for a picture album kept in an OLE DB database table named
 * albumtable, where each row links a picture number, a file name and a page number. The query
 * methods share the static myConnection: each opens it, runs one command and closes it again, so
 * it must hold a connection string and be closed before any of them is called. Picture_Filename is
 * the exception and builds its own connection from DBdir, DBfile and dbpasswd, so it works whether
 * or not the shared connection is open. The file also computes scale-to-fit sizes for the picture
 * box, sends files to the Recycle Bin through shell32, compares WMI processor IDs, hashes strings
 * with SHA-512, and checks input text for WinForms Validating events.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace WindowsApplication1
{
	internal static partial class Module1
	{
		
		public static string KeyUser;
		public static string ActKey;
		public static string activekey_sha512bit;
		public const int absoluteWPictureSize = 334;
		public const int absoluteHPictureSize = 168;
		/// <summary>
		/// Holds the raw digest from the latest GenerateHashDigest call; each call overwrites it.
		/// </summary>
		private static byte[] hash = null;
		
		/// <summary>
		/// Hashes the UTF-16 little-endian bytes of strSource with SHA-512 and returns the 64-byte
		/// digest as an 88-character Base64 string.
		/// </summary>
		public static string GenerateHashDigest(string strSource)
		{
			byte[] sourceBytes;
			System.Text.UnicodeEncoding encoding = new System.Text.UnicodeEncoding();
			sourceBytes = encoding.GetBytes(strSource);
			System.Security.Cryptography.SHA512Managed mySH = new System.Security.Cryptography.SHA512Managed();
			hash = mySH.ComputeHash(sourceBytes);
			return Convert.ToBase64String(hash);
		}
		
		
		/// <summary>
		/// Counts only the root nodes in the_treeview.Nodes; child nodes are not included.
		/// </summary>
		public static int NodeCount(TreeView the_treeview)
		{
			int tmpNodeCount = 0;
			
			foreach (TreeNode tmpNode in the_treeview.Nodes) tmpNodeCount= tmpNodeCount  + 1;
			
			return tmpNodeCount;
		}
		
		// Mono's DataGrid keeps its selected rows through SetDataBinding: unselect them while they are bound.
		public static void UnSelectRows(DataGrid the_datagrid)
		{
			// With no DataSource the grid is left as it is; otherwise every row position known to
			// the binding manager is unselected, from the last down to 0.
			if (the_datagrid.DataSource != null)
				for (int row = the_datagrid.BindingContext[the_datagrid.DataSource, the_datagrid.DataMember].Count - 1; row >= 0; row--)
					the_datagrid.UnSelect(row);
		}
		
		/// <summary>
		/// Returns the number of rows in albumtable; the finally block closes the shared connection
		/// even if the query throws.
		/// </summary>
		public static int TotalRecords()
		{
			int x;
			OleDbCommand mycommand = new OleDbCommand("SELECT Count(*) FROM albumtable", myConnection);
			myConnection.Open();
			try
			{
				x = Conversions.ToInteger(mycommand.ExecuteScalar());
				mycommand.Dispose();
			}
			finally
			{
				myConnection.Close();
			}
			return x;
		}
		
		/// <summary>
		/// Counts the rows whose numpage equals pagenumber, using the same open/query/close pattern
		/// as TotalRecords.
		/// </summary>
		public static int TotalPicturePerPage(int pagenumber)
		{
			
			int x;
			OleDbCommand mycommand = new OleDbCommand("SELECT Count(*) FROM albumtable WHERE numpage=" + pagenumber.ToString(), myConnection);
			myConnection.Open();
			try
			{
				x = Conversions.ToInteger(mycommand.ExecuteScalar());
				mycommand.Dispose();
			}
			finally
			{
				myConnection.Close();
			}
			return x;
		}

		/// <summary>
		/// Returns the picfile of the row whose numpic equals picnum, or an empty string when there
		/// is no such row or the field is DBNull.
		/// </summary>
		public static string Picture_Filename(int picnum)
		{
            string mycnn;
			// The password clause is added to the connection string only when dbpasswd is
			// non-empty.
			if (!string.IsNullOrEmpty(dbpasswd))
			{
				mycnn = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + DBdir + DBfile + ";Jet OLEDB:Database Locking Mode=1;Jet OLEDB:Database Password = " + dbpasswd;
			}
			else
			{
				mycnn = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + DBdir + DBfile + ";Jet OLEDB:Database Locking Mode=1";
			}
			
			OleDbConnection secondConnection = new OleDbConnection(mycnn);
			secondConnection.Open();
			
			OleDbCommand mySecondCommand = new OleDbCommand("select picfile from albumtable where numpic=" + picnum.ToString(), secondConnection);
			OleDbDataReader mySecondReader = mySecondCommand.ExecuteReader();
			string picname;
			if (mySecondReader.HasRows)
			{
				// Only the first matching row is read.
				mySecondReader.Read();
				picname = Conversions.ToString(Interaction.IIf(Information.IsDBNull(mySecondReader["picfile"]), "", mySecondReader["picfile"]));
			}
			else
			{
				picname = "";
			}
			
			
			mySecondReader.Close();
			mySecondReader = null;

			mySecondCommand.Dispose();
			secondConnection.Close();
			secondConnection.Dispose();
			
			return picname;
		}
		
		
		/// <summary>
		/// Copies idsha from the first row of sha512bit into activekey_sha512bit; with no rows the
		/// field keeps its earlier value.
		/// </summary>
		public static void verifica_sha512bit()
		{
			myConnection.Open();
			OleDbCommand myCommand = new OleDbCommand("select idsha from sha512bit", myConnection);
			OleDbDataReader myReader = myCommand.ExecuteReader();

			if (myReader.HasRows)
			{
				myReader.Read();
				activekey_sha512bit = Conversions.ToString(myReader["idsha"]);
			}
			
			
			myReader.Close();
			myReader = null;

			myCommand.Dispose();
			myConnection.Close();		
		}
		
		/// <summary>
		/// Returns true if any processor reported by WMI on the local machine has a ProcessorID
		/// equal to one of numcpu[1] through numcpu[numarr]; numcpu[0] is never read, so the array
		/// needs at least numarr + 1 elements.
		/// </summary>
		public static bool verifica_cpu(string[] numcpu, int numarr)
		{
            bool vc = false;
			int i = 0;
			
			string strComputer = ".";
			
			// Using WMI with impersonation
			object objWMIService = Interaction.GetObject(@"winmgmts:{impersonationLevel=impersonate}!\\" + strComputer + @"\root\cimv2", null);
            
			// Retrieve the processor information.
            object colItems = NewLateBinding.LateGet(objWMIService, null, "ExecQuery", new object[] { "Select * from Win32_Processor" }, null, null, null);
            
			// The full processor list is walked once for each i, and a match does not end the
			// loops early.
			for (i = 1; i <= numarr; i++)
			{
				foreach (object objItem in (IEnumerable) RuntimeHelpers.GetObjectValue(colItems))
				{
					// The last argument, false, makes this a binary (case-sensitive) comparison
					// rather than a text one.
					if (Operators.ConditionalCompareObjectEqual(NewLateBinding.LateGet(objItem, null, "ProcessorID", new object[0], null, null, null), numcpu[i], false))
					{
						vc = true;
					}
					
			        // Lets queued window messages run while WMI is enumerated.
			        Application.DoEvents();
				}
			}
			
			
			if (vc)
			{
				return true;
			}
			else
			{
				return false;
			}
		}
		
		/// <summary>
		/// Looks up a picture number by file name, with the trimmed name passed as a positional OLE
		/// DB parameter; returns 0 when no row matches or numpic is DBNull.
		/// </summary>
		public static int Picture_Num(string picname)
		{
			myConnection.Open();
			OleDbCommand myCommand = new OleDbCommand("select numpic from albumtable where picfile=?", myConnection);
			myCommand.Parameters.AddWithValue("?", Strings.Trim(picname));
			int numpic;
			try
			{
				OleDbDataReader myReader = myCommand.ExecuteReader();
				if (myReader.HasRows)
				{
					myReader.Read();
					numpic = Conversions.ToInteger(Interaction.IIf(Information.IsDBNull(myReader["numpic"]), 0, myReader["numpic"]));
				}
				else
				{
					numpic = 0;
				}
				
				myReader.Close();
				myReader = null;
				
				myCommand.Dispose();
			}
			finally
			{
				myConnection.Close();
			}
			return numpic;
		}
		
		/// <summary>
		/// Returns the page that holds picture picnum, or 0 when the row is missing or numpage is
		/// DBNull. Conversion.Str puts a leading space before a non-negative number, which the SQL
		/// tolerates.
		/// </summary>
		public static int Picture_At_Page(int picnum)
		{
			int numpage = 0;
			try
			{
				myConnection.Open();
				OleDbCommand myCommand = new OleDbCommand("select numpage from albumtable where numpic=" + Conversion.Str(picnum), myConnection);
				OleDbDataReader myReader = myCommand.ExecuteReader();
				if (myReader.HasRows)
				{
					myReader.Read();
					numpage = Conversions.ToInteger(Interaction.IIf(Information.IsDBNull(myReader["numpage"]), 0, myReader["numpage"]));
				}
				else
				{
					
					numpage = 0;
				}
				
				myReader.Close();
				myReader = null;

				myCommand.Dispose();
				myConnection.Close();
				return numpage;
				
			}
			catch (Exception ex)
			{
				// On failure the connection is closed, the message is shown on the default
				// desktop, and numpage is returned as it stood, which is 0 unless the read had
				// already set it.
				ProjectData.SetProjectError(ex);
				myConnection.Close();
				System.Windows.Forms.MessageBox.Show(ex.Message.ToString(), "errore", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
				ProjectData.ClearProjectError();
			}
			
			return numpage;
		}
		
		/// <summary>
		/// Computes the display size of a picture of origW x origH inside a box of picW x picH, and
		/// returns through the ref arguments the size and the limits of the zoom percentage.
		/// Arithmetic and comparisons are late-bound on object values.
		/// </summary>
		public static void resize_picture(object no_form, object picW, object picH, object origW, object origH, ref object percentMin, ref object percentMax, ref object percentValue, ref object resizeW, ref object resizeH)
		{
            double PercentW;
			double PercentH;
			double mosspW;
			double mosspZ;

			if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(no_form, true, false)))
			{
				mosspW = 0;
				mosspZ = 0;
			}
			else
			{
				mosspW = 525;
				mosspZ = 787.5;
			}
			
			// Default limits, which both branches below overwrite in part.
			percentMax = 100d;
			percentValue = 0d;
			percentMin = -100d;
			resizeW = 0;
			resizeH = 0;
			
			// no picture enlargment
			if (Conversions.ToBoolean(Operators.AndObject(Operators.ConditionalCompareObjectLess(origW, picW, false), Operators.ConditionalCompareObjectLess(origH, picH, false))))
			{
				resizeW = origW;
				resizeH = origH;
				
				PercentW = Conversions.ToDouble(Operators.MultiplyObject(Operators.SubtractObject(Operators.DivideObject(picW, origW), 1), 100));
				PercentH = Conversions.ToDouble(Operators.MultiplyObject(Operators.SubtractObject(Operators.DivideObject(picH, origH), 1), 100));
				if ((Operators.ConditionalCompareObjectGreaterEqual(Operators.AddObject(origH, Operators.DivideObject(Operators.MultiplyObject(origH, PercentW), 100)), picH, false)))
				{
					percentMax = PercentH;
				}
				else if ((Operators.ConditionalCompareObjectGreaterEqual(Operators.AddObject(origW, Operators.DivideObject(Operators.MultiplyObject(origW, PercentH), 100)), picW, false)))
				{
					percentMax = PercentW;
				}

                else if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(origW, origH, false)))
				{
					percentMax = PercentW;
				}
				else
				{
					percentMax = PercentH;
				}
			}
			else
			{
				// Otherwise the picture shrinks to fit, keeping its aspect ratio: the longer side
				// is set to the box side first, and the other side is clamped if it still
				// overflows. Example: 668x200 in 334x168 gives 334 x (1 - 334/668) * 200 = 100, so
				// percentValue = 100/200*100 - 100 = -50.
				if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(origW, origH, false)))
				{
					resizeW = picW;
					resizeH = Operators.MultiplyObject(Operators.SubtractObject(1, Operators.DivideObject(Operators.SubtractObject(origW, picW), origW)), origH);
					if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(resizeH, picH, false)))
					{
						resizeH = picH;
						resizeW = Operators.MultiplyObject(Operators.SubtractObject(1, Operators.DivideObject(Operators.SubtractObject(origH, picH), origH)), origW);
					}
					percentValue = Operators.SubtractObject(Operators.MultiplyObject(Operators.DivideObject(resizeH, origH), 100), 100);
				}
				else
				{
					resizeW = Operators.MultiplyObject(Operators.SubtractObject(1, Operators.DivideObject(Operators.SubtractObject(origH, picH), origH)), origW);
					resizeH = picH;
					if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(resizeW, picW, false)))
					{
						resizeW = picW;
						resizeH = Operators.MultiplyObject(Operators.SubtractObject(1, Operators.DivideObject(Operators.SubtractObject(origW, picW), origW)), origH);
					}
					percentValue = Operators.SubtractObject(Operators.MultiplyObject(Operators.DivideObject(resizeW, origW), 100), 100);
				}
				
				// A reduced picture cannot be zoomed above its fitted size.
				percentMax = percentValue;
			}
			

			// Conversion.Int floors the value, so any size whose integer part is 0 or below
			// becomes 1, which keeps each dimension at least one unit.
			resizeW = Interaction.IIf(Operators.ConditionalCompareObjectLessEqual(Conversion.Int(resizeW), 0, false), 1, resizeW);
			resizeH = Interaction.IIf(Operators.ConditionalCompareObjectLessEqual(Conversion.Int(resizeH), 0, false), 1, resizeH);
			
			percentMin = -99d;
		}

		/// <summary>
		/// Stores the current time, as ticks, in TimeElapsed1; call it before Time_Elapsed2.
		/// </summary>
		public static void Time_Elapsed1(long Now_in_ticks)
		{
			
			TimeElapsed1 = new System.TimeSpan(DateAndTime.Now.Ticks);
		}
		
		/// <summary>
		/// Stores the current time in TimeElapsed2 and sets TimeElapsed to the time since the last
		/// Time_Elapsed1 call.
		/// </summary>
		public static void Time_Elapsed2(long Now_in_ticks)
		{
			
			TimeElapsed2 = new System.TimeSpan(DateAndTime.Now.Ticks);
			TimeElapsed = TimeElapsed2.Subtract(TimeElapsed1);
		}
		
		/// <summary>
		/// Deletes sPath through the shell with undo allowed, which sends it to the Recycle Bin
		/// without asking the user. An exception is shown in a message box, and 0 is returned in
		/// every case.
		/// </summary>
		public static int ToRecycleBin(ref string sPath)
		{
			SHFILEOPSTRUCT FileOp = new SHFILEOPSTRUCT();
			
			FileOp.wFunc = FO_DELETE;
			// SHFileOperation reads pFrom as a list ended by two null characters; the explicit
			// "\0" plus the terminator the marshaler adds gives that ending.
			FileOp.pFrom = sPath + "\0";
			FileOp.pTo = "\0";
			FileOp.fFlags = FOF_ALLOWUNDO | FOF_NOCONFIRMATION;
			FileOp.lpszProgressTitle = "Sending " + sPath + " to the Recycle Bin";
			
			try
			{
				SHFileOperation(ref FileOp);
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				Interaction.MsgBox(ex.Message);
				ProjectData.ClearProjectError();
			}
			
			return 0;


		}
		
		private const short FO_DELETE = 3;
		private const short FOF_ALLOWUNDO = 64;
		private const short FOF_NOCONFIRMATION = 16;
		
		/// <summary>
		/// Sequential ANSI layout, to match the SHFileOperationA entry point declared below.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet=CharSet.Ansi)]
		private struct SHFILEOPSTRUCT
		{
			public int hwnd;
			public int wFunc;
			public string pFrom;
			public string pTo;
			public short fFlags;
			public bool fAnyOperationsAborted;
			public int hNameMappings;
			public string lpszProgressTitle;
		}
		
		[DllImport("shell32.dll", EntryPoint="SHFileOperationA", CharSet=CharSet.Ansi, SetLastError=true, ExactSpelling=true)]
		private static extern int SHFileOperation(ref SHFILEOPSTRUCT lpFileOp);


		/// <summary>
		/// VBByRefStr lets the native function write the generated file name back into
		/// lpTempFileName.
		/// </summary>
		[DllImport("kernel32", EntryPoint="GetTempFileNameA", CharSet=CharSet.Ansi, SetLastError=true, ExactSpelling=true)]
		public static extern long GetTempFileName( [MarshalAs(UnmanagedType.VBByRefStr)] ref string lpszPath, [MarshalAs(UnmanagedType.VBByRefStr)] ref string lpPrefixString, long wUnique, [MarshalAs(UnmanagedType.VBByRefStr)] ref string lpTempFileName);
		
		public static bool DBro = false;
		
		public static bool itsadem = true;
		
		/// <summary>
		/// Computed once, when the class is first initialized.
		/// </summary>
		public static string dbpassinit = Conversion.Hex(-6144374445604806927L);
		
		/// <summary>
		/// Start with the same values as absoluteWPictureSize and absoluteHPictureSize; unlike
		/// those constants, these can be reassigned.
		/// </summary>
		public static int constWPictureSize = 334;
		public static int constHPictureSize = 168;
		
		/// <summary>
		/// Created during static initialization, so the form object exists as soon as Module1 is
		/// first used.
		/// </summary>
		public static Form5 fSplash = new Form5();
		
		public static int cur_numpage;
		
		public static TimeSpan TimeElapsed;
		public static TimeSpan TimeElapsed1;
		public static TimeSpan TimeElapsed2;
		
		public static int TQlty;
		public static int ZQlty;
		
		public static double Picture_Number;
		public static double Page_Number;
		
		
		/// <summary>
		/// The connection shared by the query methods above; they open and close it around each
		/// query, so it stays closed between calls.
		/// </summary>
		public static OleDbConnection myConnection = new OleDbConnection();
		
		public const int int_NumOfDisplay = 6;
		
		
		public static bool WrkPrg = false;
		public static bool start_comline = false;
		
		public static bool database_opened = false;
		
		public static bool chkUpdWin = false;
		
		public static long Num_Pages;
		public static long NumPictures;
		
		public static string strCnn;
		public static string dbpasswd;
		
		public static object MyAttr;
		
		public static int orig_frmzoom_Width;
		public static int orig_frmzoom_Height;
		public static int orig_frmzoom_Slider1_Width;
		public static int orig_frmzoom_Slider1_Top;
		
		public static bool dbimage = false;
		
		public static OleDbCommand BigCmd;
		public static OleDbTransaction BigTrans;
		public static string BigNote17;
		public static string BigAddNote;
		public static string BigRefer17;
		public static bool BigOK;
		public static OleDbDataAdapter BigDA;
		public static DataSet BigDS;
		
		public static int Current_Page;
		
		public static string cur_command;
		public static string cur_dbdir;
		public static string cur_dbfile;
		public static string picture_to_display;

		
		
		/// <summary>
		/// File extensions separated by spaces, each with its leading dot. Every entry in
		/// InDdPictures also appears in SupportedPictures.
		/// </summary>
		public const string SupportedPictures = ".gif .bmp .jpg .png .tif .emf .wmf .rle .ico .tiff .jpeg .exif";
		public const string InDdPictures = ".png .tif .rle .wmf .ico .emf .exif";
		
		
         /// <summary>
         /// Validating helper: when obblig is true and the trimmed text is empty, it cancels the
         /// event, which keeps focus on the control, and shows a message.
         /// </summary>
         public static void controllo_testo(string testo, System.ComponentModel.CancelEventArgs e, string msgtesto, bool obblig) 
         {

             if (obblig & Strings.Trim(testo) == "")
             {
                 e.Cancel = true;
                 MessageBox.Show(Strings.Trim(testo) + " Inserimento del testo obbligatorio", "Input non valido", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                 return;
             }
          }
         
		
		/// <summary>
		/// Like controllo_testo, and also rejects non-empty text that Conversions.ToDate cannot
		/// parse, showing msgtesto.
		/// </summary>
		public static void controllo_data(string testo, System.ComponentModel.CancelEventArgs e, string msgtesto, bool obblig) 
		{
		
		
			if (obblig & Strings.Trim(testo) == "")
			{
				e.Cancel = true;
				MessageBox.Show(Strings.Trim(testo) + " Inserimento della data obbligatorio", "Input non valido", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
		
			// Only a null or empty string returns here; text made only of spaces still goes to the
			// date parse.
			if (string.IsNullOrEmpty(testo))
				return;
			
			try
			{
				DateTime tmpDate = Conversions.ToDate(Strings.Trim(testo));
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				e.Cancel = true;
				System.Windows.Forms.MessageBox.Show(msgtesto, "Input non valido", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				ProjectData.ClearProjectError();
			}
		}
		
		public static void controllo_double(string testo, System.ComponentModel.CancelEventArgs e, string msgtesto, bool obblig) 
		{
		
		
			if (obblig & Strings.Trim(testo) == "")
			{
				e.Cancel = true;
				MessageBox.Show(Strings.Trim(testo) + " Inserimento del valore numerico decimale obbligatorio", "Input non valido", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			
			// An empty optional value is accepted.
			if (Strings.Trim(testo) == "")
				return;
			
			try
			{
				double tmpDouble = Conversions.ToDouble(Strings.Trim(testo));
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				e.Cancel = true;
				MessageBox.Show(msgtesto, "Input non valido", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				ProjectData.ClearProjectError();
			}
		}
		
		/// <summary>
		/// Rejects non-empty text that int.Parse cannot read, including values outside the Int32
		/// range, which throw OverflowException and are caught below.
		/// </summary>
		public static void controllo_integer(string testo, System.ComponentModel.CancelEventArgs e, string msgtesto, bool obblig) 
		{
		
		
			if (obblig & Strings.Trim(testo) == "")
			{
				e.Cancel = true;
				MessageBox.Show(Strings.Trim(testo) + " Value integer number mandatory.", "Input not valid", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			
			// An empty optional value is accepted.
			if (Strings.Trim(testo) == "")
				return;
			
			try
			{
				int tmpInteger = int.Parse(Strings.Trim(testo));
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				e.Cancel = true;
				MessageBox.Show(msgtesto, "Input not valid", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				ProjectData.ClearProjectError();
			}
		}
	}
	
}
