using System.Collections.Generic;

namespace SCStandard
{
	/// <summary>
	/// A line type of a .lin file of the support path.
	/// </summary>
	public class SCLineType
	{
		public string Name { get; set; }

		public string Description { get; set; }

		/// <summary>
		/// The line types of all .lin files of the support path.
		/// </summary>
		public static List<SCLineType> ReadLineTypes()
		{
			List<SCLineType> types = new List<SCLineType>();
			foreach (string file in SCStd.GetSupportFiles(".lin"))
				foreach (string[] header in SCHatch.ReadHeaders(file))
					types.Add(new SCLineType { Name = header[0], Description = header[1] });
			return types;
		}
	}
}
