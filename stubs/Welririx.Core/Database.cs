// Stands in for the Welririx.Core framework: its data layer, handed on to SQLite (Microsoft.Data.Sqlite).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Microsoft.Data.Sqlite;
using Welririx.Core.Business;

namespace Welririx.Core.Data
{
	/// <summary>
	/// The SQLite file that components are stored in. Tables are created on first use from each
	/// component's schema; every value goes to SQL as a parameter.
	/// </summary>
	public static class Database
	{
		/// <summary>The database file: the environment variable WELRIRIX_DATABASE, else welririx.db in the working folder.</summary>
		public static string FileName { get; set; } = Environment.GetEnvironmentVariable("WELRIRIX_DATABASE") ?? "welririx.db";

		private static SqliteConnection s_Connection;
		private static string s_OpenFileName;

		private static SqliteConnection Connection
		{
			get
			{
				if (s_Connection == null || s_OpenFileName != FileName)
				{
					if (s_Connection != null)
					{
						s_Connection.Dispose();
					}
					s_Connection = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = FileName }.ToString());
					s_Connection.Open();
					s_OpenFileName = FileName;
				}
				return s_Connection;
			}
		}

		private static SqliteCommand Command(string sql, IList<object> values)
		{
			SqliteCommand command = Connection.CreateCommand();
			command.CommandText = sql;
			for (int i = 0; i < values.Count; i++)
			{
				command.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
			}
			return command;
		}

		internal static int Execute(string sql, params object[] values)
		{
			using (SqliteCommand command = Command(sql, values))
			{
				return command.ExecuteNonQuery();
			}
		}

		private static string Quote(string name)
		{
			return "\"" + name.Replace("\"", "\"\"") + "\"";
		}

		/// <summary>Creates the table unless it exists; run before each use, since a rollback can undo a creation.</summary>
		private static void EnsureTable(SchemaTable table)
		{
			List<string> parts = table.Columns.Values.Select(c => Quote(c.Name) + (c.DataType == "I" ? " INTEGER" : " TEXT") + DefaultClause(c)).ToList();
			parts.Add("PRIMARY KEY (" + string.Join(", ", table.PrimaryKeyColl.Select(Quote)) + ")");
			List<string> unique = table.Columns.Values.Where(c => table.UniqueConstraintColl.Contains(c.CommonID)).Select(c => Quote(c.Name)).ToList();
			if (unique.Count > 0)
			{
				parts.Add("UNIQUE (" + string.Join(", ", unique) + ")");
			}
			Execute("CREATE TABLE IF NOT EXISTS " + Quote(table.Name) + " (" + string.Join(", ", parts) + ")");
		}

		private static string DefaultClause(SchemaColumn column)
		{
			if (string.IsNullOrEmpty(column.DefaultValue))
			{
				return "";
			}
			if (column.DefaultValue == "GETDATE()")
			{
				return " DEFAULT (strftime('%Y-%m-%d %H:%M:%f', 'now', 'localtime'))";
			}
			if (column.DataType == "I")
			{
				return " DEFAULT " + int.Parse(column.DefaultValue, CultureInfo.InvariantCulture);
			}
			return " DEFAULT '" + column.DefaultValue.Replace("'", "''") + "'";
		}

		/// <summary>The next key of a sequence table; the first is 2, since key 1 is a table's null record.</summary>
		internal static int NextKey(string sequenceTable)
		{
			Execute("CREATE TABLE IF NOT EXISTS " + Quote(sequenceTable) + " (SEQ INTEGER NOT NULL)");
			if (Execute("UPDATE " + Quote(sequenceTable) + " SET SEQ = SEQ + 1") == 0)
			{
				Execute("INSERT INTO " + Quote(sequenceTable) + " (SEQ) VALUES (@p0)", 2);
			}
			using (SqliteCommand command = Command("SELECT SEQ FROM " + Quote(sequenceTable), new object[0]))
			{
				return Convert.ToInt32(command.ExecuteScalar());
			}
		}

		private static object Value(IComponentData data, string column)
		{
			return data.IsNull(column) ? null : data.GetValue(column);
		}

		private static string Where(IEnumerable<string> columns, List<object> values, IComponentData data)
		{
			List<string> terms = new List<string>();
			foreach (string column in columns)
			{
				terms.Add(Quote(column) + " = @p" + values.Count);
				values.Add(Value(data, column));
			}
			return terms.Count == 0 ? "" : " WHERE " + string.Join(" AND ", terms);
		}

		/// <summary>Inserts the non-null columns of the row.</summary>
		internal static void Insert(SchemaTable table, IComponentData data)
		{
			EnsureTable(table);
			List<string> columns = table.Columns.Keys.Where(c => !data.IsNull(c)).ToList();
			string sql = "INSERT INTO " + Quote(table.Name) + " (" + string.Join(", ", columns.Select(Quote)) + ") VALUES ("
				+ string.Join(", ", columns.Select((c, i) => "@p" + i)) + ")";
			Execute(sql, columns.Select(c => Value(data, c)).ToArray());
		}

		/// <summary>Writes the dirty columns of the row that are not key columns.</summary>
		internal static void Update(SchemaTable table, IComponentData data, List<string> keyColumns)
		{
			EnsureTable(table);
			List<string> columns = table.Columns.Keys.Where(c => data.IsDirty(c) && !keyColumns.Contains(c)).ToList();
			if (columns.Count > 0)
			{
				List<object> values = columns.Select(c => Value(data, c)).ToList();
				string sql = "UPDATE " + Quote(table.Name) + " SET " + string.Join(", ", columns.Select((c, i) => Quote(c) + " = @p" + i));
				Execute(sql + Where(keyColumns, values, data), values.ToArray());
			}
		}

		internal static void Delete(SchemaTable table, IComponentData data, List<string> keyColumns)
		{
			EnsureTable(table);
			List<object> values = new List<object>();
			string where = Where(keyColumns, values, data);
			Execute("DELETE FROM " + Quote(table.Name) + where, values.ToArray());
		}

		/// <summary>The rows whose columns equal the row's values in the given columns, in key order.</summary>
		internal static List<Dictionary<string, object>> Select(SchemaTable table, IComponentData data, IEnumerable<string> whereColumns)
		{
			EnsureTable(table);
			List<object> values = new List<object>();
			string sql = "SELECT * FROM " + Quote(table.Name) + Where(whereColumns, values, data)
				+ " ORDER BY " + string.Join(", ", table.PrimaryKeyColl.Select(Quote));
			List<Dictionary<string, object>> rows = new List<Dictionary<string, object>>();
			using (SqliteDataReader reader = Command(sql, values).ExecuteReader())
			{
				while (reader.Read())
				{
					Dictionary<string, object> row = new Dictionary<string, object>();
					for (int i = 0; i < reader.FieldCount; i++)
					{
						row[reader.GetName(i)] = reader.GetValue(i);
					}
					rows.Add(row);
				}
			}
			return rows;
		}

		/// <summary>Puts a selected row into a component's row, which is then clean.</summary>
		internal static void Fill(Dictionary<string, object> row, IComponentData data)
		{
			foreach (string column in data.ColumnNames.Where(row.ContainsKey).ToList())
			{
				Type type = data.GetColumnType(column);
				object value = row[column];
				if (value is DBNull)
				{
					data.SetValue(column, NullDefault.For(type));
					data.SetNull(column);
					continue;
				}
				if (type == typeof(int))
				{
					data.SetValue(column, Convert.ToInt32(value));
				}
				else if (type == typeof(DateTime))
				{
					data.SetValue(column, DateTime.Parse(Convert.ToString(value), CultureInfo.InvariantCulture));
				}
				else
				{
					data.SetValue(column, Convert.ToString(value));
				}
				data.SetNotNull(column);
			}
			data.ClearDirty();
		}
	}
}
