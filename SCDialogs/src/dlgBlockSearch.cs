using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using HPControls;
using SCStandard;

namespace SCDialogs
{
	/// <summary>
	/// Lets the user pick a block, a .dwg file of the support path, with its preview. Typing
	/// narrows the list.
	/// </summary>
	public class dlgBlockSearch : Form
	{
		private TextBox textBoxSearch;
		private ListBox listBoxBlocks;
		private HPDWGPreview hpdwgPreviewBlock;
		private Button buttonOK;
		private Button buttonCancel;
		/// <summary>
		/// Empty means nothing chosen. Cancel leaves whatever value SelectedFile was given.
		/// </summary>
		private string m_SelectedFile = "";

		public dlgBlockSearch()
		{
			Text = "Block auswählen";
			ClientSize = new Size(520, 360);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MinimizeBox = false;
			MaximizeBox = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;

			textBoxSearch = new TextBox { Name = "textBoxSearch", Location = new Point(10, 10), Size = new Size(250, 22) };
			// Sorted keeps the list alphabetical whatever order the support folders return.
			listBoxBlocks = new ListBox { Name = "listBoxBlocks", Location = new Point(10, 38), Size = new Size(250, 280), IntegralHeight = false, Sorted = true };
			hpdwgPreviewBlock = new HPDWGPreview { Location = new Point(270, 38), Size = new Size(240, 180) };
			buttonOK = new Button { Name = "buttonOK", Text = "OK", Location = new Point(354, 324), Size = new Size(75, 26) };
			buttonCancel = new Button { Text = "Abbrechen", DialogResult = DialogResult.Cancel, Location = new Point(435, 324), Size = new Size(75, 26) };
			Controls.AddRange(new Control[] { textBoxSearch, listBoxBlocks, hpdwgPreviewBlock, buttonOK, buttonCancel });
			AcceptButton = buttonOK;
			CancelButton = buttonCancel;

			// Every keystroke reads the support files again and rebuilds the list.
			textBoxSearch.TextChanged += (s, e) => FillList();
			listBoxBlocks.SelectedIndexChanged += listBoxBlocks_SelectedIndexChanged;
			// Double-clicking empty list space also arrives at the OK handler with no selection,
			// which it ignores.
			listBoxBlocks.DoubleClick += buttonOK_Click;
			buttonOK.Click += buttonOK_Click;
			FillList();
		}

		/// <summary>
		/// The block name (file name without ".dwg") shown as chosen on opening, and the one
		/// chosen after OK.
		/// </summary>
		public string SelectedFile
		{
			get { return m_SelectedFile; }
			set
			{
				m_SelectedFile = value ?? "";
				// The match ignores case; with no match the index is -1, which clears the
				// selection.
				int index = listBoxBlocks.Items.Cast<string>().ToList().FindIndex(b => string.Equals(b, m_SelectedFile, StringComparison.OrdinalIgnoreCase));
				listBoxBlocks.SelectedIndex = index;
			}
		}

		private void FillList()
		{
			string text = textBoxSearch.Text.Trim();
			listBoxBlocks.BeginUpdate();
			listBoxBlocks.Items.Clear();
			// A block found in several support folders is listed once, under the first spelling.
			foreach (string block in SCStd.GetSupportFiles(".dwg").Select(Path.GetFileNameWithoutExtension).Distinct(StringComparer.OrdinalIgnoreCase))
				if (text.Length == 0 || block.IndexOf(text, StringComparison.CurrentCultureIgnoreCase) >= 0)
					listBoxBlocks.Items.Add(block);
			listBoxBlocks.EndUpdate();
			// Rebuilding drops the selection, so OK stays off until a new pick.
			buttonOK.Enabled = false;
		}

		private void listBoxBlocks_SelectedIndexChanged(object sender, EventArgs e)
		{
			buttonOK.Enabled = listBoxBlocks.SelectedIndex >= 0;
			string block = (string)listBoxBlocks.SelectedItem;
			// No selection passes null to the preview.
			hpdwgPreviewBlock.ShowBitmap(block == null ? null : Path.Combine(SCStd.GetSupportPathForFile(block + ".dwg"), block + ".DWG"));
		}

		private void buttonOK_Click(object sender, EventArgs e)
		{
			if (listBoxBlocks.SelectedIndex < 0)
				return;
			m_SelectedFile = (string)listBoxBlocks.SelectedItem;
			DialogResult = DialogResult.OK;
			Close();
		}
	}
}
