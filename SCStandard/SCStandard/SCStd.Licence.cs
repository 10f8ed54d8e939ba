using System.IO;
using System.Net;

namespace SCStandard
{
	/// <summary>
	/// The licence request: the main serial, the exchange with the licence server (LICENCE/UPLOADURL
	/// and LICENCE/URL of the settings, through the proxy of ONLINE/*) and the images it shows.
	/// </summary>
	public static partial class SCStd
	{
		#region Lizenz
		/// <summary>
		/// The main serial: the stored serial number without its check digit (its first ten
		/// characters), the form in which licence requests and licence files carry it.
		/// </summary>
		public static string GetMainSerial()
		{
			string serial = GetSerialNumber();
			return serial.Length > 10 ? serial.Substring(0, 10) : serial;
		}

		/// <summary>
		/// Sends the licence request request_&lt;serial&gt;.lic of the DBK folder, with host, serial and
		/// version, to the licence server at LICENCE/UPLOADURL. True only when the server accepts it,
		/// false when it refuses; a missing connection throws its WebException to the caller.
		/// </summary>
		public static bool UploadLicenceRequest(string host, string serial, string version)
		{
			using (WebClient client = CreateWebClient())
			{
				client.QueryString.Add("HOST", host);
				client.QueryString.Add("SERIAL", serial);
				client.QueryString.Add("VERSION", version);
				try
				{
					client.UploadFile(GetUserSettingAsString("LICENCE", "UPLOADURL"), Path.Combine(GetDBKDir(), "request_" + serial + ".lic"));
					return true;
				}
				catch (WebException ex) when (ex.Status == WebExceptionStatus.ProtocolError)
				{
					WriteSCErrorLog(ex, "Der Lizenzserver hat die Lizenzanforderung " + serial + " abgelehnt");
					return false;
				}
			}
		}

		/// <summary>
		/// The text of the file at url, or "" when nothing comes back.
		/// </summary>
		public static string DownloadFileContent(string url)
		{
			try
			{
				using (WebClient client = CreateWebClient())
					return client.DownloadString(url) ?? "";
			}
			catch (WebException ex)
			{
				WriteSCErrorLog(ex, "Fehler beim Abruf von " + url);
				return "";
			}
		}

		/// <summary>
		/// The url ending in "/", so that file names can be appended to it.
		/// </summary>
		public static string MakeCompletePath(string url)
		{
			return url.EndsWith("/") ? url : url + "/";
		}

		/// <summary>
		/// The shared resource (image) of that name from SCManagerResources, or null.
		/// </summary>
		public static object GetResource(string name)
		{
			return SCManagerResources.Properties.Resources.ResourceManager.GetObject(name);
		}

		/// <summary>
		/// A WebClient that uses the proxy of ONLINE/PROXYVERWENDEN, PROXYNAME and PROXYPORT.
		/// </summary>
		private static WebClient CreateWebClient()
		{
			var client = new WebClient();
			string proxy = GetUserSettingAsString("ONLINE", "PROXYNAME");
			if (GetUserSettingAsString("ONLINE", "PROXYVERWENDEN") == "1" && proxy.Length > 0)
				client.Proxy = int.TryParse(GetUserSettingAsString("ONLINE", "PROXYPORT"), out int port) ? new WebProxy(proxy, port) : new WebProxy(proxy);
			return client;
		}
		#endregion
	}
}
