using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Linq;

namespace HPSQLite
{
	/// <summary>
	/// Access to one table of a SQLite database file. Conditions and field lists are given as
	/// the callers build them; Exists takes its values as parameters.
	/// </summary>
	public class HPSQL : IDisposable
	{
		private readonly SQLiteConnection m_Connection;
		private readonly string m_Table;

		/// <param name="dbFile">the database file; ".db" is added where missing and the name is found whatever its case</param>
		/// <param name="table">the table or view</param>
		public HPSQL(string dbFile, string table)
		{
			m_Table = table;
			m_Connection = new SQLiteConnection("Data Source=" + ChkDBFileName(dbFile));
			m_Connection.Open();
		}

		/// <summary>
		/// The path of a database file: ".db" is added where the name has no extension, and where
		/// no file of that exact name exists, a file of the folder whose name differs only in case
		/// is taken.
		/// </summary>
		public static string ChkDBFileName(string file)
		{
			if (string.IsNullOrEmpty(Path.GetExtension(file)))
				file += ".db";
			if (File.Exists(file))
				return file;
			string match = SCStandard.SCStd.FindFileIgnoreCase(Path.GetDirectoryName(file), Path.GetFileName(file));
			return match.Length > 0 ? match : file;
		}

		/// <summary>
		/// The columns of a table, joined by commas; withoutKey leaves out the INTEGER PRIMARY KEY column.
		/// </summary>
		public static string GetFieldList(string dbFile, string table, bool withoutKey)
		{
			using (HPSQL db = new HPSQL(dbFile, table))
			using (SQLiteCommand cmd = new SQLiteCommand("PRAGMA table_info(\"" + table.Replace("\"", "\"\"") + "\")", db.m_Connection))
			using (SQLiteDataReader reader = cmd.ExecuteReader())
			{
				List<string> fields = new List<string>();
				while (reader.Read())
				{
					bool key = Convert.ToInt32(reader["pk"]) > 0 && string.Equals(reader["type"].ToString(), "INTEGER", StringComparison.OrdinalIgnoreCase);
					if (!(withoutKey && key))
						fields.Add(reader["name"].ToString());
				}
				return string.Join(",", fields);
			}
		}

		/// <summary>
		/// All rows of the table.
		/// </summary>
		public DataTable GetDataTable()
		{
			return GetDataTable("*", "", "");
		}

		/// <summary>
		/// The fields of the rows that fit where (may be empty), sorted by orderBy (may be empty)
		/// and grouped by groupBy (may be empty).
		/// </summary>
		public DataTable GetDataTable(string fields, string where, string orderBy = "", string groupBy = "")
		{
			DataTable table = new DataTable(m_Table);
			using (SQLiteDataAdapter adapter = new SQLiteDataAdapter(BuildSelect(fields, where, orderBy, groupBy), m_Connection))
				adapter.Fill(table);
			return table;
		}

		/// <summary>
		/// As GetDataTable, in a DataSet of one table.
		/// </summary>
		public DataSet GetData(string fields, string where = "", string orderBy = "")
		{
			DataSet ds = new DataSet();
			ds.Tables.Add(GetDataTable(fields, where, orderBy));
			return ds;
		}

		/// <summary>
		/// The field of the first row that fits where, or null.
		/// </summary>
		public object GetValue(string field, string where)
		{
			using (SQLiteCommand cmd = new SQLiteCommand(BuildSelect(field, where, "", "") + " LIMIT 1", m_Connection))
				return cmd.ExecuteScalar();
		}

		/// <summary>
		/// Whether a row has value in field.
		/// </summary>
		public bool Exists(string field, string value)
		{
			return Exists(new[] { field }, new[] { value });
		}

		/// <summary>
		/// Whether a row has each value in its field.
		/// </summary>
		public bool Exists(string[] fields, string[] values)
		{
			using (SQLiteCommand cmd = new SQLiteCommand(m_Connection))
			{
				List<string> conditions = new List<string>();
				for (int i = 0; i < fields.Length; i++)
				{
					conditions.Add(fields[i] + "=@p" + i);
					cmd.Parameters.AddWithValue("@p" + i, values[i]);
				}
				cmd.CommandText = "SELECT 1 FROM " + m_Table + " WHERE " + string.Join(" AND ", conditions) + " LIMIT 1";
				return cmd.ExecuteScalar() != null;
			}
		}

		/// <summary>
		/// Runs a statement and returns the number of rows it changed.
		/// </summary>
		public int Execute(string sql)
		{
			using (SQLiteCommand cmd = new SQLiteCommand(sql, m_Connection))
				return cmd.ExecuteNonQuery();
		}

		private string BuildSelect(string fields, string where, string orderBy, string groupBy)
		{
			string sql = "SELECT " + (string.IsNullOrEmpty(fields) ? "*" : fields) + " FROM " + m_Table;
			if (!string.IsNullOrEmpty(where))
				sql += " WHERE " + where;
			if (!string.IsNullOrEmpty(groupBy))
				sql += " GROUP BY " + groupBy;
			if (!string.IsNullOrEmpty(orderBy))
				sql += " ORDER BY " + orderBy;
			return sql;
		}

		public void Dispose()
		{
			m_Connection.Dispose();
		}
	}
}
