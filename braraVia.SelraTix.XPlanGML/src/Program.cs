using System;
using System.Windows.Forms;

namespace braraVia.SelraTix.XPlanGML
{
	internal static class Program
	{
		/// <summary>
		/// Der Haupteinstiegspunkt für die Anwendung.
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			// Must run before any window is created, otherwise it throws.
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new ImportDialog());
		}
	}
}
