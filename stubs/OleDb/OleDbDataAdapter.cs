// Stands in for Jet / OLE DB (System.Data.OleDb) where the system has none: the data adapter and its
// command builder, run on SQLite through Mono.Data.Sqlite.
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
	public sealed class OleDbDataAdapter : IDisposable
	{
		internal OleDbCommandBuilder Builder;

		public OleDbCommand SelectCommand { get; set; }

		public OleDbCommand UpdateCommand { get; set; }

		public int Fill(DataSet dataSet, string srcTable)
		{
			using (SqliteCommand command = JetSql.Prepare(SelectCommand))
				return JetSql.Run(() => new SqliteDataAdapter(command).Fill(dataSet, srcTable));
		}

		/// <summary>Writes the table's modified rows back (the program changes rows, it never adds or deletes them here).</summary>
		public int Update(DataSet dataSet, string srcTable)
		{
			int count = 0;
			foreach (DataRow row in dataSet.Tables[srcTable].Rows)
			{
				if (row.RowState != DataRowState.Modified)
					continue;
				OleDbCommand command = UpdateCommand ?? Builder.GetUpdateCommand(row);
				foreach (OleDbParameter parameter in command.Parameters.List)
					parameter.Value = row[parameter.SourceColumn, parameter.SourceVersion];
				count += command.ExecuteNonQuery();
				row.AcceptChanges();
			}
			return count;
		}

		public void Dispose()
		{
		}
	}

	public sealed class OleDbCommandBuilder : IDisposable
	{
		private readonly OleDbDataAdapter adapter;

		public OleDbCommandBuilder(OleDbDataAdapter adapter)
		{
			this.adapter = adapter;
			adapter.Builder = this;
		}

		/// <summary>
		/// UPDATE of the selected columns that belong to the table named after FROM, found by the table's
		/// primary key as it was read; given a row, only the columns it changed (as the builder does per row
		/// when UpdateCommand is not set).
		/// </summary>
		public OleDbCommand GetUpdateCommand(DataRow row = null)
		{
			OleDbCommand select = adapter.SelectCommand;
			string table = Regex.Match(select.CommandText, @"\bfrom\s+\[?(\w+)", RegexOptions.IgnoreCase).Groups[1].Value;
			Dictionary<string, bool> columns = new Dictionary<string, bool>(StringComparer.OrdinalIgnoreCase);
			OleDbDataReader info = new OleDbCommand("PRAGMA table_info([" + table + "])", select.Connection).ExecuteReader();
			while (info.Read())
				columns[(string)info["name"]] = Convert.ToInt32(info["pk"]) != 0;
			info.Close();
			OleDbCommand update = new OleDbCommand(null, select.Connection);
			update.Transaction = select.Transaction;
			string set = "", where = null;
			using (SqliteCommand command = JetSql.Prepare(select))
			using (SqliteDataReader reader = JetSql.Run(command.ExecuteReader))
			{
				for (int i = 0; i < reader.FieldCount; i++)
				{
					string name = reader.GetName(i);
					if (!columns.ContainsKey(name))
						continue;
					if (columns[name])
						where = name;
					if (row != null && object.Equals(row[name, DataRowVersion.Original], row[name]))
						continue;
					set += (set == "" ? "" : ", ") + "[" + name + "] = ?";
					update.Parameters.Add(new OleDbParameter(name, null) { SourceColumn = name, SourceVersion = DataRowVersion.Current });
				}
			}
			if (where == null)
				throw new InvalidOperationException("Dynamic SQL generation for the UpdateCommand is not supported against a SelectCommand that does not return any key column information.");
			update.Parameters.Add(new OleDbParameter(where, null) { SourceColumn = where, SourceVersion = DataRowVersion.Original });
			update.CommandText = "UPDATE [" + table + "] SET " + set + " WHERE [" + where + "] = ?";
			return update;
		}

		public void Dispose()
		{
		}
	}
}
