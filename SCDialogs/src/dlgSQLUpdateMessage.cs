using System.Drawing;
using System.Windows.Forms;

namespace SCDialogs
{
	/// <summary>
	/// A small window without buttons that tells the user what is being done while the database
	/// is updated.
	/// </summary>
	public class dlgSQLUpdateMessage : Form
	{
		private Label labelTitle;
		private Label labelInfo;

		public dlgSQLUpdateMessage()
		{
			labelTitle = new Label { Dock = DockStyle.Top, Height = 30, Font = new Font(Font, FontStyle.Bold), TextAlign = ContentAlignment.MiddleCenter };
			labelInfo = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };
			Controls.Add(labelInfo);
			Controls.Add(labelTitle);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			ControlBox = false;
			ShowInTaskbar = false;
			ClientSize = new Size(360, 80);
			Text = "Objektverwaltung";
		}

		/// <summary>
		/// Sets the message and the line below it.
		/// </summary>
		public void SetText(string title, string info)
		{
			labelTitle.Text = title;
			labelInfo.Text = info;
		}
	}
}
