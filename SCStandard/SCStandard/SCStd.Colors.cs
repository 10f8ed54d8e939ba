using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using HPSQLite;

namespace SCStandard
{
	public static partial class SCStd
	{
		#region CAD-Farben
		/// <summary>
		/// The CAD index colours of the table ACI_COLORS in SCSys, in the order of their index, so
		/// that list[i] is colour i.
		/// </summary>
		public static List<SCCADColor> CreateCADColors()
		{
			List<SCCADColor> colors = new List<SCCADColor>();
			using (HPSQL db = new HPSQL(Path.Combine(GetDBKDir(), "SCSys"), "ACI_COLORS"))
			{
				foreach (DataRow row in db.GetDataTable("ACI,RED,GREEN,BLUE,NAME", "", "ACI").Rows)
				{
					colors.Add(new SCCADColor
					{
						ACIIndex = Convert.ToInt32(row["ACI"]),
						Red = Convert.ToInt32(row["RED"]),
						Green = Convert.ToInt32(row["GREEN"]),
						Blue = Convert.ToInt32(row["BLUE"]),
						Name = row["NAME"] as string ?? ""
					});
				}
			}
			return colors;
		}

		/// <summary>
		/// The index (1-255) of the CAD colour nearest to an RGB colour given as "r,g,b".
		/// </summary>
		public static int GetColorIndexFromRGB(string rgb)
		{
			string[] parts = rgb.Split(',');
			int red = Convert.ToInt32(parts[0].Trim());
			int green = Convert.ToInt32(parts[1].Trim());
			int blue = Convert.ToInt32(parts[2].Trim());
			int index = 0;
			int best = int.MaxValue;
			foreach (SCCADColor color in CreateCADColors())
			{
				// Index 0 ist "von Block" und keine Farbe.
				if (color.ACIIndex < 1 || color.ACIIndex > 255)
					continue;
				int distance = (color.Red - red) * (color.Red - red) + (color.Green - green) * (color.Green - green) + (color.Blue - blue) * (color.Blue - blue);
				if (distance < best)
				{
					best = distance;
					index = color.ACIIndex;
				}
			}
			return index;
		}
		#endregion
	}
}
