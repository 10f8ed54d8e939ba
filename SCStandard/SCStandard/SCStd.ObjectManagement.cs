using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using HPSQLite;

namespace SCStandard
{
	/// <summary>
	/// The members of the object management: the objects of a profile in SCObjects.db, the CAD's
	/// support path and the value lists of its dialogs.
	/// </summary>
	public static partial class SCStd
	{
		/// <summary>
		/// The kind of an object, as OBJEKTE.FLAECHE holds it.
		/// </summary>
		public enum SCObjectType
		{
			Area = 1,
			Line = 2,
			Point = 3
		}

		#region CAD
		/// <summary>
		/// Whether the CAD program runs (asked of the CAD link).
		/// </summary>
		public static bool CadIsRunning()
		{
			return HPCAD.HPCADApplication.Running;
		}

		/// <summary>
		/// The CAD's support path, its folders joined by ';': CAD/SUPPORTPATH of the settings,
		/// relative folders taken from the data folder.
		/// </summary>
		public static string GetSupportPath()
		{
			return string.Join(";", GetSupportFolders());
		}

		private static IEnumerable<string> GetSupportFolders()
		{
			return GetUserSettingAsString("CAD", "SUPPORTPATH").Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries)
				.Select(dir => WithSeparator(Path.Combine(GetDataDir(), dir.Trim())));
		}

		/// <summary>
		/// The first folder of the support path that holds the file (name compared whatever its
		/// case), or "" if none does.
		/// </summary>
		public static string GetSupportPathForFile(string file)
		{
			if (string.IsNullOrEmpty(file))
				return "";
			foreach (string dir in GetSupportFolders())
			{
				if (FindFileIgnoreCase(dir, file).Length > 0)
					return dir;
			}
			return "";
		}

		/// <summary>
		/// The files of the support path with the given extension (e.g. ".pat"), full paths.
		/// </summary>
		public static List<string> GetSupportFiles(string extension)
		{
			List<string> files = new List<string>();
			foreach (string dir in GetSupportFolders().Where(Directory.Exists))
				files.AddRange(Directory.GetFiles(dir).Where(f => string.Equals(Path.GetExtension(f), extension, StringComparison.OrdinalIgnoreCase)).OrderBy(f => f));
			return files;
		}

		/// <summary>
		/// Transparency values 0, step … 90; with byLayerBlock "vonLayer" and "vonBlock" first.
		/// </summary>
		public static List<string> GetTransparencyValues(int step, bool byLayerBlock)
		{
			List<string> values = new List<string>();
			if (byLayerBlock)
			{
				values.Add("vonLayer");
				values.Add("vonBlock");
			}
			for (int i = 0; i <= 90; i += step)
				values.Add(i.ToString());
			return values;
		}

		/// <summary>
		/// Angles 0, step … below 360.
		/// </summary>
		public static List<string> GetAngles(int step)
		{
			List<string> values = new List<string>();
			for (int i = 0; i < 360; i += step)
				values.Add(i.ToString());
			return values;
		}
		#endregion

		#region Objekte
		private static HPSQL OpenObjects()
		{
			return new HPSQL(Path.Combine(GetDBKDir(), "SCObjects"), "OBJEKTE");
		}

		/// <summary>
		/// Whether the profile has an object of this code.
		/// </summary>
		public static bool ObjectExists(string uniqueID, string code)
		{
			using (HPSQL db = OpenObjects())
				return db.Exists(new[] { "UNIQUEID", "CODE_NR" }, new[] { uniqueID, code });
		}

		/// <summary>
		/// Deletes the object of this code from the profile.
		/// </summary>
		public static void ObjectDelete(string uniqueID, string code)
		{
			using (HPSQL db = OpenObjects())
				db.Execute("DELETE FROM OBJEKTE WHERE UNIQUEID='" + uniqueID.Replace("'", "''") + "' AND CODE_NR='" + code.Replace("'", "''") + "'");
		}

		/// <summary>
		/// The description (TYPUS) of the object of this code, or "".
		/// </summary>
		public static string GetObjectTypus(string uniqueID, string code)
		{
			using (HPSQL db = OpenObjects())
				return db.GetValue("TYPUS", "UNIQUEID='" + uniqueID.Replace("'", "''") + "' AND CODE_NR='" + code.Replace("'", "''") + "'")?.ToString() ?? "";
		}

		/// <summary>
		/// A new, unique base name for the preview drawing of an object: the code and a time stamp.
		/// </summary>
		public static string CreatePreviewFileName(string code)
		{
			return code + "_" + DateTime.Now.ToString("yyyyMMddHHmmssfff");
		}

		/// <summary>
		/// Creates a new, empty folder for temporary files and returns it.
		/// </summary>
		public static string CreateTmpDir()
		{
			string dir = Path.Combine(Path.GetTempPath(), "SC_" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(dir);
			return WithSeparator(dir);
		}
		#endregion
	}
}
