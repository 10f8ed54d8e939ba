using System;
using System.Windows.Forms;

namespace braraVia.Forms
{
	/// <summary>
	/// The base of the modal dialogs: a form with the buttons Hilfe, Abbrechen and OK at its
	/// lower right. A derived dialog places or hides them in its own layout.
	/// </summary>
	public class StdModal : Form
	{
		protected Button pbHelp;
		protected Button pbCancel;
		protected Button pbAccept;

		public StdModal()
		{
			pbHelp = new Button() { Name = "pbHelp", Text = "Hilfe", Size = new System.Drawing.Size(88, 23), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
			pbCancel = new Button() { Name = "pbCancel", Text = "Abbrechen", Size = new System.Drawing.Size(88, 23), Anchor = AnchorStyles.Bottom | AnchorStyles.Right, DialogResult = DialogResult.Cancel };
			pbAccept = new Button() { Name = "pbAccept", Text = "OK", Size = new System.Drawing.Size(88, 23), Anchor = AnchorStyles.Bottom | AnchorStyles.Right, DialogResult = DialogResult.OK };
			Controls.Add(pbHelp);
			Controls.Add(pbCancel);
			Controls.Add(pbAccept);
			AcceptButton = pbAccept;
			CancelButton = pbCancel;
			StartPosition = FormStartPosition.CenterScreen;
		}
	}
}
