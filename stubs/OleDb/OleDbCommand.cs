// Stands in for Jet / OLE DB (System.Data.OleDb) where the system has none: commands, their parameters
// and readers, run on SQLite through Mono.Data.Sqlite (the Jet SQL is rewritten by JetSql).
using System;
using System.Collections.Generic;
using System.Globalization;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
	public sealed class OleDbCommand : IDisposable
	{
		private readonly OleDbParameterCollection parameters = new OleDbParameterCollection();

		public OleDbCommand()
		{
		}

		public OleDbCommand(string commandText, OleDbConnection connection)
		{
			CommandText = commandText;
			Connection = connection;
		}

		public string CommandText { get; set; }

		/// <summary>Kept only: a lock held by another connection is waited for at most a second.</summary>
		public int CommandTimeout { get; set; }

		public OleDbConnection Connection { get; set; }

		/// <summary>Kept only: SQLite runs every command of a connection in its open transaction.</summary>
		public OleDbTransaction Transaction { get; set; }

		public OleDbParameterCollection Parameters
		{
			get { return parameters; }
		}

		public int ExecuteNonQuery()
		{
			using (SqliteCommand command = JetSql.Prepare(this))
				return JetSql.Run(command.ExecuteNonQuery);
		}

		public object ExecuteScalar()
		{
			using (SqliteCommand command = JetSql.Prepare(this))
				return JetSql.Run(command.ExecuteScalar);
		}

		public OleDbDataReader ExecuteReader()
		{
			SqliteCommand command = JetSql.Prepare(this);
			return new OleDbDataReader(JetSql.Run(command.ExecuteReader));
		}

		public void Dispose()
		{
		}
	}

	public sealed class OleDbDataReader
	{
		private readonly SqliteDataReader reader;

		internal OleDbDataReader(SqliteDataReader reader)
		{
			this.reader = reader;
		}

		public bool HasRows
		{
			get { return reader.HasRows; }
		}

		public object this[int ordinal]
		{
			get { return reader[ordinal]; }
		}

		public object this[string name]
		{
			get { return reader[name]; }
		}

		public bool Read()
		{
			return JetSql.Run(reader.Read);
		}

		public void Close()
		{
			reader.Close();
		}
	}

	public sealed class OleDbParameterCollection
	{
		internal readonly List<OleDbParameter> List = new List<OleDbParameter>();

		public OleDbParameter Add(OleDbParameter value)
		{
			List.Add(value);
			return value;
		}

		public OleDbParameter AddWithValue(string parameterName, object value)
		{
			return Add(new OleDbParameter(parameterName, value));
		}

		public void Clear()
		{
			List.Clear();
		}
	}

	/// <summary>A parameter binds by position, so its name is not kept.</summary>
	public sealed class OleDbParameter
	{
		private readonly OleDbType? type;
		internal string SourceColumn;
		internal DataRowVersion SourceVersion;

		public OleDbParameter(string name, OleDbType dataType)
		{
			type = dataType;
		}

		public OleDbParameter(string name, OleDbType dataType, int size) : this(name, dataType)
		{
		}

		public OleDbParameter(string name, object value)
		{
			Value = value;
		}

		public object Value { get; set; }

		/// <summary>The value converted to the parameter's type, as OLE DB converts it.</summary>
		internal object JetValue()
		{
			if (Value == null || Value is DBNull || type == null)
				return Value ?? DBNull.Value;
			switch (type.Value)
			{
				case OleDbType.Integer: return Convert.ToInt32(Value, CultureInfo.CurrentCulture);
				case OleDbType.Double: return Convert.ToDouble(Value, CultureInfo.CurrentCulture);
				case OleDbType.Date: return Convert.ToDateTime(Value, CultureInfo.CurrentCulture);
				case OleDbType.LongVarBinary: return Value;
				default: return Convert.ToString(Value, CultureInfo.CurrentCulture);
			}
		}
	}

	public enum OleDbType
	{
		Integer = 3,
		Double = 5,
		Date = 7,
		WChar = 130,
		VarWChar = 202,
		LongVarWChar = 203,
		LongVarBinary = 205
	}
}
