using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SCStandard;

namespace SCDialogs
{
	/// <summary>
	/// Lets the user pick a line type of the .lin files of the support path.
	/// </summary>
	public class dlgLineTypeSelect : Form
	{
		private ListView listViewLineTypes;
		private Button buttonOK;
		private Button buttonCancel;

		public dlgLineTypeSelect()
		{
			Text = "Linientyp auswählen";
			ClientSize = new Size(460, 380);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MinimizeBox = false;
			MaximizeBox = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;

			listViewLineTypes = new ListView { Name = "listViewLineTypes", Location = new Point(10, 10), Size = new Size(440, 320), View = View.Details, FullRowSelect = true, HideSelection = false, MultiSelect = false };
			listViewLineTypes.Columns.Add("Linientyp", 140);
			listViewLineTypes.Columns.Add("Beschreibung", 280);
			buttonOK = new Button { Name = "buttonOK", Text = "OK", Location = new Point(294, 342), Size = new Size(75, 26) };
			buttonCancel = new Button { Text = "Abbrechen", DialogResult = DialogResult.Cancel, Location = new Point(375, 342), Size = new Size(75, 26) };
			Controls.AddRange(new Control[] { listViewLineTypes, buttonOK, buttonCancel });
			AcceptButton = buttonOK;
			CancelButton = buttonCancel;
			buttonOK.Click += buttonOK_Click;
			listViewLineTypes.DoubleClick += buttonOK_Click;

			listViewLineTypes.Items.Add(new ListViewItem(new[] { "Continuous", "Durchgehend" }));
			foreach (SCLineType type in SCLineType.ReadLineTypes().Where(t => !string.Equals(t.Name, "Continuous", StringComparison.OrdinalIgnoreCase)))
				listViewLineTypes.Items.Add(new ListViewItem(new[] { type.Name, type.Description }));
		}

		/// <summary>
		/// The line type shown as chosen on opening, and the one chosen after OK.
		/// </summary>
		public string CurrentLineType
		{
			get { return listViewLineTypes.SelectedItems.Count > 0 ? listViewLineTypes.SelectedItems[0].Text : ""; }
			set
			{
				foreach (ListViewItem item in listViewLineTypes.Items)
					item.Selected = string.Equals(item.Text, value, StringComparison.OrdinalIgnoreCase);
				if (listViewLineTypes.SelectedItems.Count > 0)
					listViewLineTypes.SelectedItems[0].EnsureVisible();
			}
		}

		private void buttonOK_Click(object sender, EventArgs e)
		{
			if (listViewLineTypes.SelectedItems.Count == 0)
				return;
			DialogResult = DialogResult.OK;
			Close();
		}
	}
}
