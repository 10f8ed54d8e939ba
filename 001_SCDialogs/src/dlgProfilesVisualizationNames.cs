using System.Windows.Forms;

namespace SCDialogs
{
	// Minimal version so that dlgObjectManagment compiles; issue 7 brings the real one.
	public class dlgProfilesVisualizationNames : Form
	{
		public dlgProfilesVisualizationNames(string uniqueID)
		{
			Text = "Visualisierungen";
		}
	}
}
