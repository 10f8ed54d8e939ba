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
				case "dlgCADColor":
					// Example.exe dlgCADColor [alte Farbe]
					using (var dlg = new SCDialogs.dlgCADColor())
					{
						dlg.OldColor = args.Length > 1 ? args[1] : "1";
						DialogResult result = dlg.ShowDialog();
						Console.WriteLine(result + ": " + dlg.NewColor);
					}
					return 0;
				case "dlgObjectManagement_XPlanung":
					// Example.exe dlgObjectManagement_XPlanung [Version] [Fall-ID]
					using (var dlg = new SCDialogs.dlgObjectManagement_XPlanung(args.Length > 1 ? args[1] : "5.2", args.Length > 2 ? int.Parse(args[2]) : 1))
					{
						DialogResult result = dlg.ShowDialog();
						Console.WriteLine(result + ": " + dlg.XPlanID + " " + dlg.XPlanName + " " + dlg.XPlanDesc);
						Console.WriteLine("XPLAN/XPLANZUWEISUNG=" + SCStandard.SCStd.GetUserSettingAsString("XPLAN", "XPLANZUWEISUNG"));
					}
					return 0;
				case "dlgObjectManagment":
					// Example.exe dlgObjectManagment: opens on the current profile as in the CAD;
					// "Zeichnen" writes the command sent to the CAD stand-in to the console.
					using (var dlg = new SCDialogs.dlgObjectManagment { RunsInCAD = true })
						if (dlg.ProfileCount > 0)
							dlg.ShowDialog();
					Console.WriteLine("Profil: " + SCStandard.SCStd.GetUserSettingAsString("OBJEKTVERWALTUNG", "AKTUELLESPROFIL"));
					return 0;
				case "dlgObjectManagment_Pruefen":
					// Example.exe dlgObjectManagment_Pruefen: as dlgObjectManagment, with the entry
					// "Prüfen" of the tree's context menu shown, which the dialog hides itself; the
					// missing blocks, line types and hatches go to SCLog.log of the data folder.
					using (var dlg = new SCDialogs.dlgObjectManagment { RunsInCAD = true })
						if (dlg.ProfileCount > 0)
						{
							((TreeView)dlg.Controls.Find("treeViewObjects", true)[0]).ContextMenuStrip.Items["prüfenToolStripMenuItem"].Visible = true;
							dlg.ShowDialog();
						}
					return 0;
				case "dlgObjectProfileCopy":
					using (var dlg = new SCDialogs.dlgObjectProfileCopy())
						dlg.ShowDialog();
					PrintProfiles();
					return 0;
				case "dlgObjectProfileDelete":
					using (var dlg = new SCDialogs.dlgObjectProfileDelete())
						dlg.ShowDialog();
					PrintProfiles();
					return 0;
				case "dlgInfo":
					using (var dlg = new SCDialogs.dlgInfo())
						dlg.ShowDialog();
					Console.WriteLine("Seriennummer: " + SCStandard.SCStd.GetSerialNumber());
					return 0;
				case "dlgExtras":
					// Example.exe dlgExtras [Registerkarte, z. B. tabPageOnline]
					using (var dlg = args.Length > 1 ? new SCDialogs.dlgExtras(args[1]) : new SCDialogs.dlgExtras())
						dlg.ShowDialog();
					return 0;
				case "dlgCADPlatformMain":
				case "/MANAGER":
					// "/MANAGER": so startet dlgExtras den CAD-Plattformmanager (CADMANAGER/PROGRAMM).
					using (var dlg = new SCDialogs.dlgCADPlatformMain())
						dlg.ShowDialog();
					return 0;
				case "dlgBalance":
					// Example.exe dlgBalance <projectId> <drawingId>
					using (var dlg = new SCDialogs.dlgBalance(args.Length > 1 ? args[1] : "1", args.Length > 2 ? args[2] : "1"))
						dlg.ShowDialog();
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
					Console.WriteLine("  name: dlgInput, dlgNewSerial, dlgCADColor, dlgObjectManagement_XPlanung,");
					Console.WriteLine("        dlgObjectProfileCopy, dlgObjectProfileDelete, dlgInfo, dlgExtras,");
					Console.WriteLine("        dlgCADPlatformMain, dlgObjectManagment, dlgObjectManagment_Pruefen,");
					Console.WriteLine("        dlgBalance <projectId> <drawingId>, dlgLicence24, licenceserver,");
					Console.WriteLine("        islands, objects, gml <Datei>");
					return 1;
			}
		}

		/// <summary>
		/// Prints the object profiles of SCObjects after a profile dialog.
		/// </summary>
		private static void PrintProfiles()
		{
			foreach (SCStandard.SCObjectProfile profile in SCStandard.SCStd.GetSCObjectProfiles())
				Console.WriteLine("Objektprofil " + profile.UniqueID + ": " + profile.Name + " (" + profile.Info + ")");
		}
	}
}
