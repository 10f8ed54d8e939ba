using System;
using System.Drawing;
using System.IO;
using Microsoft.Win32;

namespace SCStandard
{
	/// <summary>
	/// The user, the project database folder and the office programs (Excel, OpenOffice /
	/// LibreOffice) as the registry of classes names them.
	/// </summary>
	public static partial class SCStd
	{
		/// <summary>
		/// The user name without its domain.
		/// </summary>
		public static string ShortUserName()
		{
			string name = Environment.UserName;
			return name.Substring(name.LastIndexOf('\\') + 1);
		}

		/// <summary>
		/// The folder of the project database SCProjekte.db: PROJEKTE/PROJEKTVERZEICHNIS, or the DBK
		/// folder where that is empty (as dlgExtras shows it), ending in a separator.
		/// </summary>
		public static string GetProjectDBDir()
		{
			string dir = GetUserSettingAsString("PROJEKTE", "PROJEKTVERZEICHNIS");
			return dir.Length == 0 ? GetDBKDir() : WithSeparator(dir);
		}

		/// <summary>
		/// Whether Excel is registered as the COM server "Excel.Application" and its program exists.
		/// </summary>
		public static bool IsExcelInstalled()
		{
			string exe = GetLocalServer("Excel.Application");
			return exe.Length > 0 && File.Exists(exe);
		}

		/// <summary>
		/// The name shown for Excel, or "" where Excel is not installed.
		/// </summary>
		public static string GetExcelName()
		{
			return IsExcelInstalled() ? "Excel" : "";
		}

		/// <summary>
		/// The path of soffice.exe of OpenOffice or LibreOffice as registered, or "" where neither is.
		/// </summary>
		public static string GetOpenOfficeExeName()
		{
			return GetLocalServer("com.sun.Star.Servicemanager");
		}

		/// <summary>
		/// The icon the system shows for files of the given extension (e.g. "XLS"), small (16x16)
		/// or large (32x32); the application icon where no program is associated with it.
		/// </summary>
		public static Icon GetStdIcon(string extension, bool small)
		{
			Icon icon = SystemIcons.Application;
			using (RegistryKey extensionKey = Registry.ClassesRoot.OpenSubKey("." + extension.ToLower(), false))
			{
				string progId = extensionKey?.GetValue("") as string;
				using (RegistryKey iconKey = progId == null ? null : Registry.ClassesRoot.OpenSubKey(progId + @"\DefaultIcon", false))
				{
					string file = (iconKey?.GetValue("") as string ?? "").Split(',')[0].Trim('"');
					if (file.Length > 0 && File.Exists(file))
						icon = Icon.ExtractAssociatedIcon(file);
				}
			}
			int size = small ? 16 : 32;
			return new Icon(icon, size, size);
		}

		/// <summary>
		/// The program file of a COM server from ProgID\CLSID and CLSID\{guid}\LocalServer32 (also
		/// under WOW6432Node), or "" where it is not registered.
		/// </summary>
		private static string GetLocalServer(string progId)
		{
			using (RegistryKey clsidKey = Registry.ClassesRoot.OpenSubKey(progId + @"\CLSID", false))
			{
				string guid = clsidKey?.GetValue("") as string;
				if (string.IsNullOrEmpty(guid))
					return "";
				using (RegistryKey serverKey = Registry.ClassesRoot.OpenSubKey(@"CLSID\" + guid + @"\LocalServer32", false)
					?? Registry.ClassesRoot.OpenSubKey(@"WOW6432Node\CLSID\" + guid + @"\LocalServer32", false))
				{
					string cmd = (serverKey?.GetValue("") as string ?? "").Trim();
					int exe = cmd.IndexOf(".exe", StringComparison.OrdinalIgnoreCase);
					string file = exe < 0 ? cmd : cmd.Substring(0, exe + 4);
					return file.Trim('"');
				}
			}
		}
	}
}
