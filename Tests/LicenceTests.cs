/*
 * Runs the licence dialog against a local HTTP listener on a free loopback port. Each test
 * instance points LICENCE/URL and LICENCE/UPLOADURL at that port, then checks the request file,
 * the upload line, the mail hand-off and the report of a missing connection.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using HPClasses;
using SCLicense;
using SCStandard;
using Xunit;

namespace Tests
{
	/// <summary>
	/// dlgLicence24 against the licence server stand-in, which refuses every request.
	/// </summary>
	public class LicenceTests : TestData
	{
		/// <summary>
		/// Chosen per test instance; xUnit builds a new instance for each test, so the
		/// constructor's settings name this port.
		/// </summary>
		private readonly int m_Port = FreePort();

		public LicenceTests()
		{
			// Written with the ALLUSERS scope into settings.ini, so a value for the same key in
			// the user file would win over it.
			SCStd.SetUserSetting("LICENCE", "URL", "http://127.0.0.1:" + m_Port + "/Lizenzen/", "ALLUSERS");
			SCStd.SetUserSetting("LICENCE", "UPLOADURL", "http://127.0.0.1:" + m_Port + "/upload", "ALLUSERS");
		}

		/// <summary>
		/// Binding to port 0 lets the system pick a free port; the listener is stopped at once so
		/// that the server can bind that port later.
		/// </summary>
		private static int FreePort()
		{
			var l = new TcpListener(IPAddress.Loopback, 0);
			l.Start();
			int port = ((IPEndPoint)l.LocalEndpoint).Port;
			l.Stop();
			return port;
		}

		[Fact]
		public void StartWritesRequestAndShowsTheServersRefusal()
		{
			using (var server = new stubs.LicenceServer(m_Port))
			using (var dlg = new dlgLicence24())
			{
				dlg.Show();
				Button ok = Field<Button>(dlg, "buttonOK");
				ok.PerformClick();

				string host = SCLicence.GetHostName();
				Assert.Equal(new[] { "HOST: " + host, "SERIAL: DEMO-24-00", "VERSION: 24" },
					File.ReadAllLines(Path.Combine(SCStd.GetDBKDir(), "request_DEMO-24-00.lic")));
				// The request line carries the HOST, SERIAL and VERSION query values in the order
				// UploadLicenceRequest adds them.
				Assert.Equal("POST /upload?HOST=" + host + "&SERIAL=DEMO-24-00&VERSION=24", server.LastRequest);
				// The server refuses the request, which the upload reports as false, so the dialog
				// shows MESSAGE_UPLOADFAIL and makes the mail button visible.
				Assert.Equal(SCStd.GetUserSettingAsString("LICENCE", "MESSAGE_UPLOADFAIL"), Field<Label>(dlg, "labelInfo").Text);
				Assert.True(Field<Button>(dlg, "buttonMail").Visible);
				Assert.Equal("&Abbrechen", ok.Text);
				Assert.Equal(DialogResult.No, dlg.DialogResult);
				// Only the one request file may remain in the DBK folder.
				Assert.Equal(new[] { "request_DEMO-24-00.lic" }, Directory.GetFiles(SCStd.GetDBKDir(), "*.lic").Select(Path.GetFileName));
				ok.PerformClick();
				Assert.True(dlg.IsDisposed);
			}
		}

		[Fact]
		public void MailHandsRecipientSubjectAndRequestToTheMailClient()
		{
			using (var dlg = new dlgLicence24())
			{
				dlg.Show();
				// No server is started for this test; the handler only passes the request on for
				// mailing.
				Call(dlg, "buttonMail_Click", null, EventArgs.Empty);
			}
			Assert.Equal("freigabe@licences.example", HPMAPI.LastTo);
			Assert.Equal("Lizenzanforderung", HPMAPI.LastSubject);
			string nl = Environment.NewLine;
			// The body holds the request file's lines, joined by line breaks.
			Assert.Contains(nl + "HOST: " + SCLicence.GetHostName() + nl + "SERIAL: DEMO-24-00" + nl + "VERSION: 24" + nl, HPMAPI.LastBody);
		}

		[Fact]
		public void WithoutServerTheMissingConnectionIsReported()
		{
			using (var dlg = new dlgLicence24())
			using (var timer = new Timer { Interval = 200 })
			{
				string caption = null;
				timer.Tick += (s, e) =>
				{
					Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != dlg);
					if (box == null)
						return;
					timer.Stop();
					caption = box.Text;
					box.DialogResult = DialogResult.Yes;  // "Ja": Proxyeinstellungen bearbeiten
				};
				dlg.Show();
				timer.Start();
				// With nothing listening on the port, the WebException is not a protocol error, so
				// UploadLicenceRequest passes it on to the dialog.
				Field<Button>(dlg, "buttonOK").PerformClick();
				Assert.Equal(dlg.Text, caption);
				Assert.Equal(DialogResult.Yes, dlg.DialogResult);
				Assert.True(dlg.IsDisposed);
			}
			Assert.Contains("Fehler bei der Online-Registrierung", File.ReadAllText(Path.Combine(SCStd.GetDataDir(), "SCError.log")));
		}
	}
}
