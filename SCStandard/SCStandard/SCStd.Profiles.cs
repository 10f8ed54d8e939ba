using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using HPSQLite;

namespace SCStandard
{
	public static partial class SCStd
	{
		#region Objektprofile
		/// <summary>
		/// The object profiles of SCObjects, sorted by name.
		/// </summary>
		public static List<SCObjectProfile> GetSCObjectProfiles()
		{
			List<SCObjectProfile> profiles = new List<SCObjectProfile>();
			using (HPSQL db = new HPSQL(Path.Combine(GetDBKDir(), "SCObjects"), "PROFILE"))
			{
				foreach (DataRow row in db.GetDataTable("UNIQUEID,PNAME,INFO", "", "UPPER(PNAME)").Rows)
				{
					profiles.Add(new SCObjectProfile
					{
						UniqueID = row["UNIQUEID"] as string ?? "",
						Name = row["PNAME"] as string ?? "",
						Info = row["INFO"] as string ?? ""
					});
				}
			}
			return profiles;
		}

		/// <summary>
		/// A new unique ID for a profile; it also names the profile's preview folder.
		/// </summary>
		public static string CreateUniqueID()
		{
			return Guid.NewGuid().ToString("N").ToUpperInvariant();
		}
		#endregion
	}
}
