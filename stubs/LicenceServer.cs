// Stand-in for the licence server, which cannot be had here: a small HTTP server on this machine
// (127.0.0.1) that reads every request and refuses it with 403. It never hands out a licence.
using System;
using System.IO;
using System.Net;
using System.Threading;

namespace stubs
{
	/// <summary>
	/// Stand-in for the licence server: answers every request with 403 Forbidden.
	/// </summary>
	public sealed class LicenceServer : IDisposable
	{
		private readonly HttpListener m_Listener = new HttpListener();

		/// <summary>The last request received, as "METHOD path?query".</summary>
		public string LastRequest { get; private set; } = "";

		/// <summary>
		/// Starts listening on http://127.0.0.1:port/.
		/// </summary>
		public LicenceServer(int port)
		{
			m_Listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
			m_Listener.Start();
			new Thread(Serve) { IsBackground = true }.Start();
		}

		private void Serve()
		{
			while (m_Listener.IsListening)
			{
				HttpListenerContext context;
				try { context = m_Listener.GetContext(); }
				catch (Exception) { return; }
				using (var reader = new StreamReader(context.Request.InputStream))
					reader.ReadToEnd();
				LastRequest = context.Request.HttpMethod + " " + context.Request.Url.PathAndQuery;
				Console.WriteLine("Lizenzserver (Stand-in): " + LastRequest + " -> 403 abgelehnt");
				context.Response.StatusCode = 403;
				context.Response.Close();
			}
		}

		public void Dispose()
		{
			m_Listener.Close();
		}
	}
}
