using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace SCStandard
{
	public static partial class SCStd
	{
		#region CAD-Plattform und Projektordner
		/// <summary>
		/// The names of the six project folders (tab pages of a project), PROJEKTMAPPE_NAMEN/01 to 06
		/// of all users.
		/// </summary>
		public static List<string> GetTabPageNames()
		{
			List<string> names = new List<string>();
			for (int i = 1; i <= 6; i++)
				names.Add(GetUserSettingAsString("PROJEKTMAPPE_NAMEN", i.ToString("00"), AllUsers));
			return names;
		}

		/// <summary>
		/// The program of the CAD platform manager (started with "/MANAGER"): the file
		/// CADMANAGER/PROGRAMM of the settings in the program folder.
		/// </summary>
		public static string GetCADManagerFileName()
		{
			return Path.Combine(GetProgramDir(), GetUserSettingAsString("CADMANAGER", "PROGRAMM"));
		}

		/// <summary>
		/// Adds (1) the Signothek to the commands the CAD runs at its start, CAD/STARTBEFEHLE
		/// (separated by ';'), or removes it (0).
		/// </summary>
		public static void CheckSignothekAtStartup(int callAtStartup)
		{
			List<string> commands = GetUserSettingAsString("CAD", "STARTBEFEHLE").Split(';').Where(c => c.Length > 0 && c != "SIGNOTHEK").ToList();
			if (callAtStartup == 1)
				commands.Add("SIGNOTHEK");
			SetUserSetting("CAD", "STARTBEFEHLE", string.Join(";", commands));
		}
		#endregion
	}
}
