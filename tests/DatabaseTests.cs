/*
 * Tests Module1's query helpers, its handling of album passwords and the serialtable row lock,
 * each against a fresh TestAlbum. Rows are added with the same parameterised insert the program
 * runs. The helpers open and close the shared Module1.myConnection themselves, so it must be
 * closed when they are called.
 */
extern alias album;
using System;
using System.Data;
using album::System.Data.OleDb;
using Xunit;

namespace WindowsApplication1.Tests
{
	public class DatabaseTests
	{
		// The insert the program runs when it adds a picture (Form1.LoadFolder.cs).
		private static void AddPicture(int numpic, int numpage, string picfile)
		{
			// Opens and closes the shared connection around the insert, so the connection must be
			// closed on entry.
			Module1.myConnection.Open();
			OleDbCommand command = Module1.myConnection.CreateCommand();
			// Under OLE DB these named placeholders are bound by position, so the Add calls below
			// must follow the VALUES list exactly.
			command.CommandText = "INSERT INTO albumtable (numpic, numpage, picfile, movfile, dbpic, inoutpic, notes17, addnote, refer17, operdata, opermodif, opermilsec ) VALUES (@numpic, @numpage, @picfile, @movfile, @dbpic, @inoutpic, @notes17, @addnote, @refer17, @justnow, @justmod, @milsec)";
			command.Parameters.Add(new OleDbParameter("@numpic", OleDbType.Integer)).Value = numpic;
			command.Parameters.Add(new OleDbParameter("@numpage", OleDbType.Integer)).Value = numpage;
			// Text parameters are given size 255, and the optional columns get DBNull.
			command.Parameters.Add(new OleDbParameter("@picfile", OleDbType.WChar, 255)).Value = picfile;
			command.Parameters.Add(new OleDbParameter("@movfile", OleDbType.WChar, 255)).Value = DBNull.Value;
			command.Parameters.Add(new OleDbParameter("@dbpic", OleDbType.LongVarBinary)).Value = DBNull.Value;
			command.Parameters.Add(new OleDbParameter("@inoutpic", OleDbType.Integer)).Value = DBNull.Value;
			command.Parameters.Add(new OleDbParameter("@notes17", OleDbType.LongVarWChar)).Value = picfile;
			command.Parameters.Add(new OleDbParameter("@addnote", OleDbType.LongVarWChar)).Value = "";
			command.Parameters.Add(new OleDbParameter("@refer17", OleDbType.WChar)).Value = "";
			command.Parameters.Add(new OleDbParameter("@justnow", OleDbType.Date)).Value = DateTime.Now;
			command.Parameters.Add(new OleDbParameter("@justmod", OleDbType.Date)).Value = DateTime.Now;
			command.Parameters.Add(new OleDbParameter("@milsec", OleDbType.WChar)).Value = DBNull.Value;
			command.ExecuteNonQuery();
			Module1.myConnection.Close();
		}

		/// <summary>
		/// Every connection updates the same single row. While one writer holds that row in an
		/// uncommitted transaction, another writer's update fails.
		/// </summary>
		private const string TakeLock = "UPDATE [serialtable] SET [numser]=1 WHERE [serialize]='serialize'";

		[Fact]
		public void ModuleQueriesCountAndFindThePictures()
		{
			using (new TestAlbum())
			{
				for (int n = 1; n <= 7; n++)
					AddPicture(n, (n + 5) / 6, "pic" + n + ".jpg");

				Assert.Equal(7, Module1.TotalRecords());
				Assert.Equal(6, Module1.TotalPicturePerPage(1));
				Assert.Equal(1, Module1.TotalPicturePerPage(2));
				Assert.Equal(2, Module1.Picture_At_Page(7));
				// A picture number that has no row gives page 0.
				Assert.Equal(0, Module1.Picture_At_Page(8));
				// The lookup trims spaces and ignores case, so " PIC7.JPG " finds pic7.jpg.
				Assert.Equal(7, Module1.Picture_Num(" PIC7.JPG "));
				// The connection is opened first, because Picture_Filename is called with it open
				// here.
				Module1.myConnection.Open();
				Assert.Equal("pic7.jpg", Module1.Picture_Filename(7));
				// A picture number that has no row gives an empty string.
				Assert.Equal("", Module1.Picture_Filename(8));
			}
		}

		[Fact]
		public void PasswordOfTheAlbumIsRequired()
		{
			using (new TestAlbum("dbpassalbum.mdb"))
			{
				// Before the right password is set, opening fails with an OleDbException, and it
				// fails again with the wrong one.
				Assert.Throws<OleDbException>(() => Module1.TotalRecords());
				Module1.dbpasswd = "wrong";
				Assert.Throws<OleDbException>(() => Module1.Picture_Filename(1));
				Module1.dbpasswd = "albumpw";
				// With the right password the query runs; the album is empty, so there is no file
				// name.
				Assert.Equal("", Module1.Picture_Filename(1));
			}
		}

		[Fact]
		public void SerialLockIsRefusedToASecondWriter()
		{
			using (new TestAlbum())
			{
				Module1.myConnection.Open();
				OleDbCommand holder = Module1.myConnection.CreateCommand();
				// The holder's update stays uncommitted inside its transaction, keeping the row
				// locked.
				holder.Transaction = Module1.myConnection.BeginTransaction(IsolationLevel.ReadCommitted);
				holder.CommandText = TakeLock;
				holder.ExecuteNonQuery();

				OleDbConnection other = new OleDbConnection(Module1.strCnn);
				other.Open();
				OleDbCommand second = other.CreateCommand();
				second.Transaction = other.BeginTransaction(IsolationLevel.ReadCommitted);
				second.CommandText = TakeLock;
				// The second writer is refused while the lock is held; closing its connection ends
				// its transaction.
				Assert.Throws<OleDbException>(() => { second.ExecuteNonQuery(); });
				other.Close();

				// Once the holder commits, the lock is released and the same update changes
				// exactly one row.
				holder.Transaction.Commit();
				other.Open();
				second.Transaction = other.BeginTransaction(IsolationLevel.ReadCommitted);
				Assert.Equal(1, second.ExecuteNonQuery());
				other.Close();
			}
		}
	}
}
