using System.Windows.Forms;

namespace SCDialogs
{
	// Minimal version so that dlgObjectManagment compiles; issue 7 brings the real one.
	public class dlgObjectManagementList : Form
	{
		public void InitReport(string profileName, string uniqueID)
		{
			Text = "Objektliste " + profileName;
		}
	}
}
