// Stands in for Jet / OLE DB (System.Data.OleDb) where the system has none: a connection to a .mdb
// file that is an SQLite database, opened through Mono.Data.Sqlite.
// The database password is kept in the file in the table MSysPassword, one row whose pwd column holds
// the password as plain text; a file without that table or row has no password. Open compares it with
// "Jet OLEDB:Database Password" of the connection string.
using System;
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
	public sealed class OleDbConnection : IDisposable
	{
		private readonly string connectionString;
		internal SqliteConnection Sqlite;

		public OleDbConnection()
		{
		}

		public OleDbConnection(string connectionString)
		{
			this.connectionString = connectionString;
		}

		public void Open()
		{
			if (Sqlite != null)
				throw new InvalidOperationException("The connection was not closed. The connection's current state is open.");
			string path = "", password = "";
			foreach (string part in (connectionString ?? "").Split(';'))
			{
				string[] pair = part.Split(new char[] { '=' }, 2);
				string key = pair[0].Trim().ToLowerInvariant();
				if (key == "data source")
					path = pair[1].Trim().Replace('\\', '/');
				else if (key == "jet oledb:database password")
					password = pair[1].Trim();
			}
			if (!File.Exists(path))
				throw new OleDbException("Could not find file '" + path + "'.", null);
			SqliteConnection connection = new SqliteConnection("Data Source=" + path + ";FailIfMissing=True");
			try
			{
				JetSql.Run(() => { connection.Open(); return 0; });
				SqliteCommand command = connection.CreateCommand();
				command.CommandText = "SELECT count(*) FROM sqlite_master WHERE name = 'MSysPassword'";
				if (Convert.ToInt32(JetSql.Run(command.ExecuteScalar)) != 0)
				{
					command.CommandText = "SELECT pwd FROM MSysPassword";
					object kept = JetSql.Run(command.ExecuteScalar);
					if (kept != null && !(kept is DBNull) && (string)kept != password)
						throw new OleDbException("Not a valid password.", null);
				}
			}
			catch
			{
				connection.Dispose();
				throw;
			}
			Sqlite = connection;
		}

		public void Close()
		{
			if (Sqlite != null)
				Sqlite.Dispose();
			Sqlite = null;
		}

		public void Dispose()
		{
			Close();
		}

		public OleDbCommand CreateCommand()
		{
			return new OleDbCommand(null, this);
		}

		public OleDbTransaction BeginTransaction()
		{
			return new OleDbTransaction(this);
		}

		public OleDbTransaction BeginTransaction(IsolationLevel isolationLevel)
		{
			return new OleDbTransaction(this);
		}

		internal void Run(string sql)
		{
			OleDbCommand command = new OleDbCommand(sql, this);
			command.ExecuteNonQuery();
		}
	}

	/// <summary>
	/// A transaction on the connection's SQLite database. BEGIN takes no lock: the first write takes it,
	/// so a row held by another writer shows as an OleDbException at that write.
	/// </summary>
	public sealed class OleDbTransaction
	{
		private OleDbConnection connection;
		private readonly SqliteConnection begunOn;

		internal OleDbTransaction(OleDbConnection connection)
		{
			connection.Run("BEGIN");
			this.connection = connection;
			begunOn = connection.Sqlite;
		}

		public OleDbConnection Connection
		{
			get { return connection != null && connection.Sqlite == begunOn ? connection : null; }
		}

		public void Commit()
		{
			End("COMMIT");
		}

		public void Rollback()
		{
			End("ROLLBACK");
		}

		private void End(string sql)
		{
			if (Connection == null)
				throw new InvalidOperationException("This OleDbTransaction has completed; it is no longer usable.");
			connection.Run(sql);
			connection = null;
		}
	}

	public sealed class OleDbException : DbException
	{
		internal OleDbException(string message, Exception inner) : base(message, inner)
		{
		}
	}
}
