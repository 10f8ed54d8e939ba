using System;
using System.Data;
using System.Linq;

namespace braraVia.ADO
{
	/// <summary>
	/// Helpers for SQLite database files.
	/// </summary>
	public static class SQLite
	{
		/// <summary>
		/// A connection to the database file; the caller opens it.
		/// </summary>
		public static System.Data.SQLite.SQLiteConnection Open(string path)
		{
			return new System.Data.SQLite.SQLiteConnection("Data Source=" + path);
		}

		/// <summary>
		/// Runs VACUUM on the database file. Returns false and sets msg when it fails.
		/// </summary>
		public static bool Vacuum(string path, ref string msg)
		{
			try
			{
				using (var oConn = Open(path))
				{
					oConn.Open();
					using (var cmd = new System.Data.SQLite.SQLiteCommand("vacuum", oConn))
						cmd.ExecuteNonQuery();
				}
				return true;
			}
			catch (Exception ex)
			{
				msg = ex.Message;
				return false;
			}
		}

		/// <summary>
		/// An insert command into the table of that name for all columns of the table, each
		/// parameter bound to its source column, for a data adapter's Update.
		/// </summary>
		public static System.Data.SQLite.SQLiteCommand CreateInsertCommand(System.Data.SQLite.SQLiteConnection conn, DataTable table)
		{
			var columns = table.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToList();
			var cmd = new System.Data.SQLite.SQLiteCommand(
				"insert into " + table.TableName + " (" + string.Join(", ", columns) + ") values (" + string.Join(", ", columns.Select(c => "@" + c)) + ")", conn);
			foreach (var c in columns)
				cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@" + c) { SourceColumn = c });
			return cmd;
		}
	}
}
