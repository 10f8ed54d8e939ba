using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace braraVia.Common
{
	/// <summary>
	/// Access to files given by URL: http(s) addresses as well as local paths.
	/// </summary>
	public static class Network
	{
		static bool IsHttp(string url)
		{
			return url.StartsWith("http:", StringComparison.OrdinalIgnoreCase) || url.StartsWith("https:", StringComparison.OrdinalIgnoreCase);
		}

		/// <summary>
		/// Resolves url against the folder basepath (ending in a separator); an absolute url is
		/// returned as it is. Local paths come back as file paths, others as URLs.
		/// </summary>
		public static string ResolveUrl(string basepath, string url)
		{
			Uri baseUri = IsHttp(basepath) ? new Uri(basepath) : new Uri(System.IO.Path.GetFullPath(basepath));
			var uri = new Uri(baseUri, url);
			return uri.IsFile ? uri.LocalPath : uri.AbsoluteUri;
		}

		/// <summary>
		/// Reads the listing at url (a web page or a local file) and returns the files it names,
		/// each resolved against the listing's folder. The pattern finds them; its group "file"
		/// holds the file name.
		/// </summary>
		public static IEnumerable<string> GetFiles(string url, string pattern)
		{
			string content;
			if (IsHttp(url))
			{
				using (var client = new System.Net.WebClient())
				{
					client.Encoding = System.Text.Encoding.UTF8;
					content = client.DownloadString(url);
				}
			}
			else
				content = System.IO.File.ReadAllText(url);

			var basepath = url.Substring(0, url.LastIndexOfAny(new[] { '/', '\\' }) + 1);
			return Regex.Matches(content, pattern).Cast<Match>()
				.Select(m => ResolveUrl(basepath, m.Groups["file"].Value))
				.Distinct()
				.ToList();
		}
	}
}
