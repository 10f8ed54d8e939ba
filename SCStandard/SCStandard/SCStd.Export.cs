using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.IO.Compression;
using System.Linq;
using HPSQLite;

namespace SCStandard
{
	public static partial class SCStd
	{
		#region Objektexport
		/// <summary>
		/// Writes the objects of a profile into a .FEDX file, the zip archive that the object import
		/// reads: OED_OBJECTS.XML (the OBJEKTE rows as a data set), each object's preview as
		/// "&lt;PREVIEW&gt;.dwg", and the blocks (*.DWG), line type files (*.LIN) and hatch files
		/// (*.PAT) named in the fields FELDER/BLOECKE, LINIENTYPEN and SCHRAFFURMUSTER.
		/// </summary>
		/// <param name="UniqueID">the profile</param>
		/// <param name="FileName">the .FEDX file; an existing file is replaced</param>
		/// <param name="OnlySelected">true: only the objects of CodeList; false: the whole profile</param>
		/// <param name="CodeList">the codes as a quoted, comma-separated list, e.g. 'A','B'</param>
		public static void ExportProfile(string UniqueID, string FileName, bool OnlySelected, string CodeList)
		{
			DataTable objects = new DataTable("OBJEKTE");
			using (SQLiteConnection connection = new SQLiteConnection("Data Source=" + HPSQL.ChkDBFileName(Path.Combine(GetDBKDir(), "SCObjects.db"))))
			{
				connection.Open();
				string sql = "select * from OBJEKTE where UNIQUEID=@UNIQUEID";
				if (OnlySelected)
					sql += " and CODE_NR in (" + CodeList + ")";
				using (SQLiteCommand command = new SQLiteCommand(sql + " order by ID", connection))
				{
					command.Parameters.AddWithValue("@UNIQUEID", UniqueID);
					using (SQLiteDataAdapter adapter = new SQLiteDataAdapter(command))
						adapter.Fill(objects);
				}
			}

			// Empty text fields are written as "", so that every row carries every text column
			// (the import reads PREVIEW, TYPUS and PARENT_ID of each row as text).
			foreach (DataRow row in objects.Rows)
				foreach (DataColumn column in objects.Columns)
					if (column.DataType == typeof(string) && row[column] is DBNull)
						row[column] = "";

			Dictionary<string, string> files = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
			string previewDir = Path.Combine(GetDataDir(), "GFK", "PREVIEWS", UniqueID);
			string[] blockFields = GetUserSettingAsString("FELDER", "BLOECKE").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
			string[] lineTypeFields = GetUserSettingAsString("FELDER", "LINIENTYPEN").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
			string[] hatchFields = GetUserSettingAsString("FELDER", "SCHRAFFURMUSTER").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
			foreach (DataRow row in objects.Rows)
			{
				string preview = FieldText(row, "PREVIEW");
				if (preview.Length > 0)
					AddExportFile(files, FindFileIgnoreCase(previewDir, preview + ".dwg"), preview + ".dwg");
				foreach (string field in blockFields)
				{
					string block = FieldText(row, field.Trim());
					if (block.Length > 0)
						AddExportFile(files, FindSupportFile(block + ".dwg"), block + ".DWG");
				}
				foreach (string field in lineTypeFields)
				{
					string file = FindDefinitionFile(".lin", FieldText(row, field.Trim()));
					if (file.Length > 0)
						AddExportFile(files, file, Path.GetFileNameWithoutExtension(file) + ".LIN");
				}
				foreach (string field in hatchFields)
				{
					// Hatch names are stored as "<name>,<island mode>".
					string file = FindDefinitionFile(".pat", FieldText(row, field.Trim()).Split(',')[0]);
					if (file.Length > 0)
						AddExportFile(files, file, Path.GetFileNameWithoutExtension(file) + ".PAT");
				}
			}

			DataSet exportSet = new DataSet("OED_OBJECTS");
			exportSet.Tables.Add(objects);
			if (File.Exists(FileName))
				File.Delete(FileName);
			using (ZipArchive archive = ZipFile.Open(FileName, ZipArchiveMode.Create))
			{
				using (Stream stream = archive.CreateEntry("OED_OBJECTS.XML").Open())
					exportSet.WriteXml(stream);
				foreach (KeyValuePair<string, string> file in files)
					archive.CreateEntryFromFile(file.Value, file.Key);
			}
			WriteSCLog("Objektexport " + UniqueID + ": " + objects.Rows.Count + " Objekt(e), " + files.Count + " Datei(en) nach " + FileName);
		}

		private static string FieldText(DataRow row, string field)
		{
			if (!row.Table.Columns.Contains(field) || row[field] is DBNull)
				return "";
			return row[field].ToString().Trim();
		}

		private static void AddExportFile(Dictionary<string, string> files, string source, string entryName)
		{
			if (source.Length > 0 && !files.ContainsKey(entryName))
				files.Add(entryName, source);
		}

		/// <summary>
		/// The path of a file of the support path, or "".
		/// </summary>
		private static string FindSupportFile(string name)
		{
			return GetSupportFolders().Select(dir => FindFileIgnoreCase(dir, name)).FirstOrDefault(file => file.Length > 0) ?? "";
		}

		/// <summary>
		/// The first .lin or .pat file of the support path that defines the named entry
		/// (a line "*NAME,description"), or "".
		/// </summary>
		private static string FindDefinitionFile(string extension, string name)
		{
			if (name.Length == 0)
				return "";
			return GetSupportFiles(extension).FirstOrDefault(file => SCHatch.ReadHeaders(file).Any(header => string.Equals(header[0], name, StringComparison.OrdinalIgnoreCase))) ?? "";
		}
		#endregion

		#region Visualisierungen
		/// <summary>
		/// The names of the two visualisations of a profile (PROFILE.LEG1 and LEG2); where a name
		/// is empty, "Schwarz-/Weiß-Fassung" and "Farbfassung".
		/// </summary>
		public static string[] GetVisualizationNames(string UniqueID)
		{
			string[] names = new string[] { "Schwarz-/Weiß-Fassung", "Farbfassung" };
			using (SQLiteConnection connection = new SQLiteConnection("Data Source=" + HPSQL.ChkDBFileName(Path.Combine(GetDBKDir(), "SCObjects.db"))))
			{
				connection.Open();
				using (SQLiteCommand command = new SQLiteCommand("select LEG1, LEG2 from PROFILE where UNIQUEID=@UNIQUEID", connection))
				{
					command.Parameters.AddWithValue("@UNIQUEID", UniqueID);
					using (SQLiteDataReader reader = command.ExecuteReader())
					{
						if (reader.Read())
						{
							for (int i = 0; i < 2; i++)
							{
								if (!reader.IsDBNull(i) && reader.GetValue(i).ToString().Trim().Length > 0)
									names[i] = reader.GetValue(i).ToString().Trim();
							}
						}
					}
				}
			}
			return names;
		}
		#endregion
	}
}
