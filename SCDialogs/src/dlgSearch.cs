using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace SCDialogs
{
	/// <summary>
	/// Lets the user pick one entry of a list; typing narrows the list to the entries that
	/// contain the text.
	/// </summary>
	public class dlgSearch : Form
	{
		private readonly List<string> m_List;
		private Label labelInfo;
		private TextBox textBoxSearch;
		private ListBox listBoxResult;
		private Button buttonOK;
		private Button buttonCancel;

		/// <summary>
		/// The chosen entry after OK.
		/// </summary>
		public string cSelection { get; private set; } = "";

		public dlgSearch(string title, string info, List<string> list)
		{
			// A null list is treated as empty, so the dialog opens with nothing to choose and OK
			// disabled.
			m_List = list ?? new List<string>();
			Text = title;
			ClientSize = new Size(420, 400);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MinimizeBox = false;
			MaximizeBox = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;

			labelInfo = new Label { Text = info, Location = new Point(10, 10), Size = new Size(400, 20) };
			textBoxSearch = new TextBox { Name = "textBoxSearch", Location = new Point(10, 34), Size = new Size(400, 22) };
			listBoxResult = new ListBox { Name = "listBoxResult", Location = new Point(10, 62), Size = new Size(400, 290), IntegralHeight = false };
			buttonOK = new Button { Name = "buttonOK", Text = "OK", Location = new Point(254, 362), Size = new Size(75, 26) };
			buttonCancel = new Button { Name = "buttonCancel", Text = "Abbrechen", DialogResult = DialogResult.Cancel, Location = new Point(335, 362), Size = new Size(75, 26) };
			Controls.AddRange(new Control[] { labelInfo, textBoxSearch, listBoxResult, buttonOK, buttonCancel });
			AcceptButton = buttonOK;
			CancelButton = buttonCancel;

			textBoxSearch.TextChanged += textBoxSearch_TextChanged;
			listBoxResult.SelectedIndexChanged += (s, e) => buttonOK.Enabled = listBoxResult.SelectedIndex >= 0;
			// A double-click takes the same path as OK, including the guard against having no
			// selection.
			listBoxResult.DoubleClick += buttonOK_Click;
			buttonOK.Click += buttonOK_Click;
			FillList();
		}

		private void FillList()
		{
			string text = textBoxSearch.Text.Trim();
			listBoxResult.BeginUpdate();
			listBoxResult.Items.Clear();
			// Empty search text shows every entry. Otherwise the text matches anywhere in an
			// entry, ignoring case under the current culture, so "mü" finds "Gemüse".
			foreach (string item in m_List.Where(i => text.Length == 0 || i.IndexOf(text, StringComparison.CurrentCultureIgnoreCase) >= 0))
				listBoxResult.Items.Add(item);
			listBoxResult.EndUpdate();
			// The first match is preselected, so Enter (AcceptButton) takes it at once.
			if (listBoxResult.Items.Count > 0)
				listBoxResult.SelectedIndex = 0;
			buttonOK.Enabled = listBoxResult.SelectedIndex >= 0;
		}

		private void textBoxSearch_TextChanged(object sender, EventArgs e)
		{
			FillList();
		}

		private void buttonOK_Click(object sender, EventArgs e)
		{
			if (listBoxResult.SelectedIndex < 0)
				return;
			// cSelection stays "" unless the dialog ends with OK.
			cSelection = (string)listBoxResult.SelectedItem;
			DialogResult = DialogResult.OK;
			Close();
		}
	}
}
