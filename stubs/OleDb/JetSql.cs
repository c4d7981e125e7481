// Stands in for Jet / OLE DB (System.Data.OleDb) where the system has none: the Jet SQL the program
// sends is rewritten here for SQLite (Mono.Data.Sqlite), and the Jet functions SQLite lacks are added.
using System;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
	internal static class JetSql
	{
		private static readonly Regex JetFunction = new Regex(@"\G(lcase|mid|len|left|right)(?=\s*\()", RegexOptions.IgnoreCase);

		/// <summary>
		/// Makes an SQLite command from the Jet text. Parameters bind by position as in OLE DB: every ?
		/// and @name outside quotes takes the next parameter added. Quoted text and parameters compare
		/// without regard to case, #date# literals are read in US month/day order whatever the culture,
		/// "..." is a string, & joins strings.
		/// </summary>
		internal static SqliteCommand Prepare(OleDbCommand command)
		{
			if (command.Connection == null || command.Connection.Sqlite == null)
				throw new InvalidOperationException("The connection's current state is closed.");
			string s = command.CommandText;
			if (Regex.IsMatch(s, @"\bfrom\s+\w+\s+(asc|desc)\s*$", RegexOptions.IgnoreCase))
				throw new OleDbException("Syntax error in FROM clause.", null);
			SqliteCommand result = command.Connection.Sqlite.CreateCommand();
			StringBuilder sql = new StringBuilder();
			int next = 0;
			for (int i = 0; i < s.Length; i++)
			{
				char c = s[i];
				Match f = JetFunction.Match(s, i);
				if (c == '\'' || c == '"')
				{
					StringBuilder text = new StringBuilder();
					int j = i + 1;
					while (j < s.Length && !(s[j] == c && (j + 1 == s.Length || s[j + 1] != c)))
					{
						if (s[j] == c)
							j++;
						text.Append(s[j++]);
					}
					sql.Append('\'').Append(text.Replace("'", "''")).Append("' COLLATE NOCASE");
					i = j;
				}
				else if (c == '#')
				{
					int j = s.IndexOf('#', i + 1);
					Bind(result, sql, DateTime.Parse(s.Substring(i + 1, j - i - 1), CultureInfo.InvariantCulture));
					i = j;
				}
				else if (c == '?' || c == '@')
				{
					while (c == '@' && i + 1 < s.Length && (char.IsLetterOrDigit(s[i + 1]) || s[i + 1] == '_'))
						i++;
					if (next >= command.Parameters.List.Count)
						throw new OleDbException("No value given for one or more required parameters.", null);
					Bind(result, sql, command.Parameters.List[next++].JetValue());
					sql.Append(" COLLATE NOCASE");
				}
				else if (c == '&')
					sql.Append("||");
				else if (c == '[')
				{
					int j = s.IndexOf(']', i);
					sql.Append(s, i, j - i + 1);
					i = j;
				}
				else if (f.Success && (i == 0 || !(char.IsLetterOrDigit(s[i - 1]) || s[i - 1] == '_')))
				{
					switch (f.Value.ToLowerInvariant())
					{
						case "lcase": sql.Append("lower"); break;
						case "mid": sql.Append("substr"); break;
						case "len": sql.Append("length"); break;
						default: sql.Append("jet_" + f.Value); break;
					}
					i += f.Length - 1;
				}
				else
					sql.Append(c);
			}
			// A text column added by ALTER TABLE compares without regard to case, like those in album.sql.
			result.CommandText = Regex.Replace(sql.ToString(), @"^(\s*alter\s+table\s.*\btext\b(\(\d+\))?)\s*$", "$1 COLLATE NOCASE", RegexOptions.IgnoreCase);
			// SQLite waits at most this many seconds for a lock held by another connection.
			result.CommandTimeout = 1;
			return result;
		}

		private static void Bind(SqliteCommand command, StringBuilder sql, object value)
		{
			string name = "@p" + command.Parameters.Count;
			sql.Append(name);
			command.Parameters.AddWithValue(name, value);
		}

		/// <summary>Runs an SQLite call, raising its errors as Jet does.</summary>
		internal static T Run<T>(Func<T> call)
		{
			try
			{
				return call();
			}
			catch (SqliteException e)
			{
				throw new OleDbException(e.Message, e);
			}
		}

		internal static string Text(object value)
		{
			return value is DBNull ? "" : Convert.ToString(value, CultureInfo.CurrentCulture);
		}
	}

	/// <summary>Jet's Left(text, n).</summary>
	[SqliteFunction(Name = "jet_left", Arguments = 2, FuncType = FunctionType.Scalar)]
	internal sealed class JetLeft : SqliteFunction
	{
		public override object Invoke(object[] args)
		{
			string s = JetSql.Text(args[0]);
			return args[0] is DBNull ? args[0] : s.Substring(0, Math.Min(s.Length, Convert.ToInt32(args[1])));
		}
	}

	/// <summary>Jet's Right(text, n).</summary>
	[SqliteFunction(Name = "jet_right", Arguments = 2, FuncType = FunctionType.Scalar)]
	internal sealed class JetRight : SqliteFunction
	{
		public override object Invoke(object[] args)
		{
			string s = JetSql.Text(args[0]);
			return args[0] is DBNull ? args[0] : s.Substring(Math.Max(0, s.Length - Convert.ToInt32(args[1])));
		}
	}

	/// <summary>Jet's String(n, character).</summary>
	[SqliteFunction(Name = "String", Arguments = 2, FuncType = FunctionType.Scalar)]
	internal sealed class JetString : SqliteFunction
	{
		public override object Invoke(object[] args)
		{
			return new string(JetSql.Text(args[1])[0], Convert.ToInt32(args[0]));
		}
	}

	/// <summary>Jet's Format(value, '!@@@...'): the text left-aligned in as many characters as there are @.</summary>
	[SqliteFunction(Name = "Format", Arguments = 2, FuncType = FunctionType.Scalar)]
	internal sealed class JetFormat : SqliteFunction
	{
		public override object Invoke(object[] args)
		{
			string format = JetSql.Text(args[1]);
			int n = format.TrimStart('!').Length;
			return format.StartsWith("!") && format.Trim('!', '@') == "" ? JetSql.Text(args[0]).PadRight(n).Substring(0, n) : JetSql.Text(args[0]);
		}
	}
}
