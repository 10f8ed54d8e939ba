using System;

namespace SCStandard
{
	// Minimal version so that dlgObjectManagment compiles; issue 7 brings the real one.
	public static partial class SCStd
	{
		/// <summary>
		/// Exports objects of a profile to a .FEDX file (issue 7).
		/// </summary>
		public static void ExportProfile(string uniqueID, string fileName, bool withFiles, string idList)
		{
			throw new NotSupportedException("Objektexport: noch nicht verfügbar");
		}

		/// <summary>
		/// The names of the two visualisations of a profile (issue 7 reads them from the profile).
		/// </summary>
		public static string[] GetVisualizationNames(string uniqueID)
		{
			return new[] { "Schwarz-/Weiß-Fassung", "Farbfassung" };
		}
	}
}
