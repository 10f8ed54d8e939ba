using System;
using System.Windows.Forms;

namespace Example
{
	/// <summary>
	/// Opens the dialog named by the first argument on the data folder beside the program, and
	/// prints what it returns.
	/// </summary>
	internal static class Program
	{
		[STAThread]
		private static int Main(string[] args)
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			string name = args.Length > 0 ? args[0] : "";
			switch (name)
			{
				case "dlgInput":
					using (var dlg = new SCDialogs.dlgInput("Eingabe", "Bitte geben Sie einen Text ein"))
					{
						DialogResult result = dlg.ShowDialog();
						Console.WriteLine(result + ": " + dlg.Input);
					}
					return 0;
				case "dlgNewSerial":
					using (var dlg = new Seriennummer.dlgNewSerial())
						dlg.ShowDialog();
					Console.WriteLine("Seriennummer: " + SCStandard.SCStd.GetSerialNumber());
					return 0;
				case "dlgLicence24":
					// Shown modeless, as the refusal leaves it open with the mail button and "Abbrechen".
					using (var dlg = new SCLicense.dlgLicence24())
					{
						Application.Run(dlg);
						Console.WriteLine("Ergebnis: " + dlg.DialogResult);
					}
					return 0;
				case "licenceserver":
					// Stand-in of the licence server on the port of LICENCE/UPLOADURL; refuses every request.
					int port = new Uri(SCStandard.SCStd.GetUserSettingAsString("LICENCE", "UPLOADURL")).Port;
					using (new stubs.LicenceServer(port))
					{
						Console.WriteLine("Lizenzserver (Stand-in) auf Port " + port + ", Ende mit Strg+C");
						System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
					}
					return 0;
				case "islands":
					Drawings.Islands();
					return 0;
				case "objects":
					Drawings.Objects();
					return 0;
				case "gml":
					Drawings.Gml(args.Length > 1 ? args[1] : "");
					return 0;
				default:
					Console.WriteLine("Aufruf: Example.exe <name>");
					Console.WriteLine("  name: dlgInput, dlgNewSerial, dlgLicence24, licenceserver, islands, objects, gml <Datei>");
					return 1;
			}
		}
	}
}
