using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace SCStandard
{
	/// <summary>
	/// Standard functions shared by all parts: the folders of the program and its data, the
	/// settings (settings.ini for all users, a user file over it), the logs and the serial number.
	/// Further members live in the other SCStd.*.cs files of this folder.
	/// </summary>
	public static partial class SCStd
	{
		/// <summary>
		/// Environment variable that points the data folder elsewhere (tests run on a copy).
		/// </summary>
		public const string DataDirVariable = "SC_DATADIR";

		private const string AllUsers = "ALLUSERS";

		#region Verzeichnisse
		/// <summary>
		/// The folder of the running program, ending in a separator.
		/// </summary>
		public static string GetProgramDir()
		{
			return WithSeparator(AppDomain.CurrentDomain.BaseDirectory);
		}

		/// <summary>
		/// The data folder: SC_DATADIR if set, else the folder "data" beside the program.
		/// </summary>
		public static string GetDataDir()
		{
			string dir = Environment.GetEnvironmentVariable(DataDirVariable);
			if (string.IsNullOrEmpty(dir))
				dir = Path.Combine(GetProgramDir(), "data");
			return WithSeparator(dir);
		}

		/// <summary>
		/// The DBK folder of the data folder, which holds the databases.
		/// </summary>
		public static string GetDBKDir()
		{
			return WithSeparator(Path.Combine(GetDataDir(), "DBK"));
		}

		/// <summary>
		/// The path of the file of the folder whose name matches whatever its case, or "".
		/// </summary>
		internal static string FindFileIgnoreCase(string dir, string name)
		{
			if (string.IsNullOrEmpty(dir) || !Directory.Exists(dir))
				return "";
			return Directory.GetFiles(dir).FirstOrDefault(f => string.Equals(Path.GetFileName(f), name, StringComparison.OrdinalIgnoreCase)) ?? "";
		}

		private static string WithSeparator(string dir)
		{
			return dir.EndsWith(Path.DirectorySeparatorChar.ToString()) ? dir : dir + Path.DirectorySeparatorChar;
		}
		#endregion

		#region Einstellungen
		/// <summary>
		/// The settings file of all users in the data folder.
		/// </summary>
		private static string AllUsersSettingsFile => Path.Combine(GetDataDir(), "settings.ini");

		/// <summary>
		/// The current user's settings file; its values override settings.ini.
		/// </summary>
		private static string UserSettingsFile => Path.Combine(GetDataDir(), "settings." + Environment.UserName + ".ini");

		public static string GetUserSettingAsString(string section, string key)
		{
			return GetUserSettingAsString(section, key, "");
		}

		/// <summary>
		/// Reads a setting. The scope "ALLUSERS" reads settings.ini alone; otherwise the user file
		/// wins over settings.ini. A missing key reads as "".
		/// </summary>
		public static string GetUserSettingAsString(string section, string key, string scope)
		{
			string value = null;
			if (!IsAllUsers(scope))
				value = ReadIni(UserSettingsFile, section, key);
			if (value == null)
				value = ReadIni(AllUsersSettingsFile, section, key);
			return value ?? "";
		}

		public static int GetUserSettingAsInt(string section, string key)
		{
			return GetUserSettingAsInt(section, key, "");
		}

		/// <summary>
		/// Reads a setting as a number; a missing or non-numeric value reads as 0.
		/// </summary>
		public static int GetUserSettingAsInt(string section, string key, string scope)
		{
			int.TryParse(GetUserSettingAsString(section, key, scope).Trim(), out int value);
			return value;
		}

		public static void SetUserSetting(string section, string key, string value)
		{
			SetUserSetting(section, key, value, "");
		}

		public static void SetUserSetting(string section, string key, int value)
		{
			SetUserSetting(section, key, value.ToString(), "");
		}

		public static void SetUserSetting(string section, string key, int value, string scope)
		{
			SetUserSetting(section, key, value.ToString(), scope);
		}

		/// <summary>
		/// Writes a setting into the user file, or with the scope "ALLUSERS" into settings.ini.
		/// </summary>
		public static void SetUserSetting(string section, string key, string value, string scope)
		{
			WriteIni(IsAllUsers(scope) ? AllUsersSettingsFile : UserSettingsFile, section, key, value ?? "");
		}

		private static bool IsAllUsers(string scope)
		{
			return string.Equals(scope, AllUsers, StringComparison.OrdinalIgnoreCase);
		}

		/// <summary>
		/// The value of key in [section] of an ini file, or null where file, section or key is missing.
		/// </summary>
		private static string ReadIni(string file, string section, string key)
		{
			if (!File.Exists(file))
				return null;
			string current = null;
			foreach (string raw in File.ReadAllLines(file, Encoding.UTF8))
			{
				string line = raw.Trim();
				if (line.StartsWith("[") && line.EndsWith("]"))
					current = line.Substring(1, line.Length - 2).Trim();
				else if (current != null && string.Equals(current, section, StringComparison.OrdinalIgnoreCase))
				{
					int eq = line.IndexOf('=');
					if (eq > 0 && !line.StartsWith(";") && string.Equals(line.Substring(0, eq).Trim(), key, StringComparison.OrdinalIgnoreCase))
						return line.Substring(eq + 1).Trim();
				}
			}
			return null;
		}

		/// <summary>
		/// Sets key in [section] of an ini file, adding the section or the key where missing.
		/// </summary>
		private static void WriteIni(string file, string section, string key, string value)
		{
			List<string> lines = File.Exists(file) ? File.ReadAllLines(file, Encoding.UTF8).ToList() : new List<string>();
			string current = null;
			int sectionEnd = -1;
			for (int i = 0; i < lines.Count; i++)
			{
				string line = lines[i].Trim();
				if (line.StartsWith("[") && line.EndsWith("]"))
				{
					current = line.Substring(1, line.Length - 2).Trim();
					continue;
				}
				if (!string.Equals(current, section, StringComparison.OrdinalIgnoreCase))
					continue;
				if (line.Length > 0)
					sectionEnd = i;
				int eq = line.IndexOf('=');
				if (eq > 0 && !line.StartsWith(";") && string.Equals(line.Substring(0, eq).Trim(), key, StringComparison.OrdinalIgnoreCase))
				{
					lines[i] = key + "=" + value;
					File.WriteAllLines(file, lines, Encoding.UTF8);
					return;
				}
			}
			if (sectionEnd < 0)
			{
				sectionEnd = lines.FindIndex(l => string.Equals(l.Trim(), "[" + section + "]", StringComparison.OrdinalIgnoreCase));
				if (sectionEnd < 0)
				{
					lines.Add("[" + section + "]");
					sectionEnd = lines.Count - 1;
				}
			}
			lines.Insert(sectionEnd + 1, key + "=" + value);
			Directory.CreateDirectory(Path.GetDirectoryName(file));
			File.WriteAllLines(file, lines, Encoding.UTF8);
		}
		#endregion

		#region Protokolle
		/// <summary>
		/// Appends an error with its message and stack trace to SCError.log in the data folder.
		/// </summary>
		public static void WriteSCErrorLog(Exception ex, string message)
		{
			AppendLog("SCError.log", message + Environment.NewLine + (ex?.ToString() ?? ""));
		}

		/// <summary>
		/// Appends a line to SCLog.log in the data folder.
		/// </summary>
		public static void WriteSCLog(string message)
		{
			AppendLog("SCLog.log", message);
		}

		private static void AppendLog(string fileName, string text)
		{
			try
			{
				File.AppendAllText(Path.Combine(GetDataDir(), fileName), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + text + Environment.NewLine, Encoding.UTF8);
			}
			catch (IOException)
			{
				// Ein Protokoll, das nicht geschrieben werden kann, hält das Programm nicht auf.
			}
		}
		#endregion

		#region Version und Seriennummer
		/// <summary>
		/// The program version, ALLGEMEIN/VERSION of the settings.
		/// </summary>
		public static string GetVersion()
		{
			return GetUserSettingAsString("ALLGEMEIN", "VERSION");
		}

		/// <summary>
		/// The stored serial number, ALLGEMEIN/SERIENNUMMER of all users.
		/// </summary>
		public static string GetSerialNumber()
		{
			return GetUserSettingAsString("ALLGEMEIN", "SERIENNUMMER", AllUsers);
		}

		/// <summary>
		/// Stores the serial number where dlgNewSerial stores it.
		/// </summary>
		public static void WriteSerialNumber(string serial)
		{
			SetUserSetting("ALLGEMEIN", "SERIENNUMMER", serial, AllUsers);
		}
		#endregion
	}
}
