using System.IO;

namespace HPClasses
{
	/// <summary>
	/// Helpers for folder paths.
	/// </summary>
	public static class HPDirectory
	{
		/// <summary>
		/// The folder path ending in a separator, so that file names can be appended to it.
		/// </summary>
		public static string CompletePath(string path)
		{
			if (string.IsNullOrEmpty(path) || path.EndsWith(Path.DirectorySeparatorChar.ToString()) || path.EndsWith("\\"))
				return path;
			return path + Path.DirectorySeparatorChar;
		}
	}
}
