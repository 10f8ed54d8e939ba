using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace SCStandard
{
	/// <summary>
	/// A hatch pattern of a .pat file of the support path: the header line "*NAME, comment".
	/// </summary>
	public class SCHatch
	{
		public string Name { get; set; }

		public string Comment { get; set; }

		/// <summary>
		/// The .pat files of the support path as "folder\name", the form in which the callers
		/// split them at the last backslash.
		/// </summary>
		public static List<string> GetHatchFiles()
		{
			return SCStd.GetSupportFiles(".pat").Select(f => Path.GetDirectoryName(f) + "\\" + Path.GetFileName(f)).ToList();
		}

		/// <summary>
		/// The patterns of all .pat files of the support path.
		/// </summary>
		public static List<SCHatch> ReadHatches()
		{
			List<SCHatch> hatches = new List<SCHatch>();
			foreach (string file in SCStd.GetSupportFiles(".pat"))
				hatches.AddRange(GetHatchesFromFile(file));
			return hatches;
		}

		/// <summary>
		/// The patterns of a .pat file.
		/// </summary>
		public static List<SCHatch> GetHatchesFromFile(string file)
		{
			List<SCHatch> hatches = new List<SCHatch>();
			foreach (string[] header in ReadHeaders(file))
				hatches.Add(new SCHatch { Name = header[0], Comment = header[1] });
			return hatches;
		}

		/// <summary>
		/// Name and description of each "*NAME,description" line of a .pat or .lin file.
		/// </summary>
		internal static IEnumerable<string[]> ReadHeaders(string file)
		{
			foreach (string raw in File.ReadAllLines(file, Encoding.Default))
			{
				string line = raw.Trim();
				if (!line.StartsWith("*"))
					continue;
				int comma = line.IndexOf(',');
				string name = (comma < 0 ? line.Substring(1) : line.Substring(1, comma - 1)).Trim();
				if (name.Length > 0)
					yield return new[] { name, comma < 0 ? "" : line.Substring(comma + 1).Trim() };
			}
		}
	}
}
