using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using HPControls;

namespace SCDialogs
{
	/// <summary>
	/// Edits the line type, colour, line type scale and line width of an object's line, each
	/// either "von Layer" or given. The line type comes from dlgLineTypeSelect, the colour from
	/// dlgCADColor (an index; an RGB colour "r,g,b" may be given instead).
	/// </summary>
	public class dlgObjectManagement_LinTypFarbe : Form
	{
		private CheckBox checkBoxLTypByLayer;
		private HPTextbox hpTextboxLTyp;
		private Button buttonLTyp;
		private CheckBox checkBoxColorByLayer;
		private HPTextbox hpTextboxCADColor;
		private Button buttonCADColor;
		private Label labelRGBColor;
		private HPTextbox hpTextboxRGBColor;
		private CheckBox checkBoxLineScaleByLayer;
		private HPTextbox hpTextboxLineScale;
		private Label labelLineWidth;
		private HPTextbox hpTextboxLineWidth;
		private Button buttonOK;
		private Button buttonCancel;

		public dlgObjectManagement_LinTypFarbe()
		{
			Text = "Linientyp und Farbe";
			ClientSize = new Size(400, 240);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MinimizeBox = false;
			MaximizeBox = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;

			checkBoxLTypByLayer = new CheckBox { Name = "checkBoxLTypByLayer", Text = "Linientyp von Layer", Location = new Point(10, 12), Size = new Size(160, 22) };
			hpTextboxLTyp = new HPTextbox { Name = "hpTextboxLTyp", Location = new Point(180, 12), Size = new Size(170, 22) };
			buttonLTyp = new Button { Name = "buttonLTyp", Text = "...", Location = new Point(356, 11), Size = new Size(32, 24) };
			checkBoxColorByLayer = new CheckBox { Name = "checkBoxColorByLayer", Text = "Farbe von Layer", Location = new Point(10, 46), Size = new Size(160, 22) };
			hpTextboxCADColor = new HPTextbox { Name = "hpTextboxCADColor", Location = new Point(180, 46), Size = new Size(170, 22), ValidChars = "0123456789" };
			buttonCADColor = new Button { Name = "buttonCADColor", Text = "...", Location = new Point(356, 45), Size = new Size(32, 24) };
			labelRGBColor = new Label { Text = "RGB-Farbe (r,g,b)", Location = new Point(28, 80), Size = new Size(150, 22) };
			hpTextboxRGBColor = new HPTextbox { Name = "hpTextboxRGBColor", Location = new Point(180, 80), Size = new Size(170, 22), ValidChars = "0123456789," };
			checkBoxLineScaleByLayer = new CheckBox { Name = "checkBoxLineScaleByLayer", Text = "Linientypfaktor von Layer", Location = new Point(10, 114), Size = new Size(170, 22) };
			hpTextboxLineScale = new HPTextbox { Name = "hpTextboxLineScale", Location = new Point(180, 114), Size = new Size(170, 22), ValidChars = "0123456789." };
			labelLineWidth = new Label { Text = "Linienbreite", Location = new Point(28, 148), Size = new Size(150, 22) };
			hpTextboxLineWidth = new HPTextbox { Name = "hpTextboxLineWidth", Location = new Point(180, 148), Size = new Size(170, 22), ValidChars = "0123456789." };
			buttonOK = new Button { Name = "buttonOK", Text = "OK", DialogResult = DialogResult.OK, Location = new Point(232, 202), Size = new Size(75, 26) };
			buttonCancel = new Button { Text = "Abbrechen", DialogResult = DialogResult.Cancel, Location = new Point(313, 202), Size = new Size(75, 26) };
			Controls.AddRange(new Control[] { checkBoxLTypByLayer, hpTextboxLTyp, buttonLTyp, checkBoxColorByLayer, hpTextboxCADColor, buttonCADColor, labelRGBColor, hpTextboxRGBColor, checkBoxLineScaleByLayer, hpTextboxLineScale, labelLineWidth, hpTextboxLineWidth, buttonOK, buttonCancel });
			AcceptButton = buttonOK;
			CancelButton = buttonCancel;

			checkBoxLTypByLayer.CheckedChanged += (s, e) => { hpTextboxLTyp.Enabled = buttonLTyp.Enabled = !checkBoxLTypByLayer.Checked; };
			checkBoxColorByLayer.CheckedChanged += (s, e) => { hpTextboxCADColor.Enabled = buttonCADColor.Enabled = hpTextboxRGBColor.Enabled = !checkBoxColorByLayer.Checked; };
			checkBoxLineScaleByLayer.CheckedChanged += (s, e) => { hpTextboxLineScale.Enabled = !checkBoxLineScaleByLayer.Checked; };
			buttonLTyp.Click += buttonLTyp_Click;
			buttonCADColor.Click += buttonCADColor_Click;
		}

		/// <summary>
		/// Hides the line width, for the lines whose width is edited elsewhere.
		/// </summary>
		public void HideLineWidthControls()
		{
			labelLineWidth.Visible = false;
			hpTextboxLineWidth.Visible = false;
		}

		public bool LTypByLayer
		{
			get { return checkBoxLTypByLayer.Checked; }
			set { checkBoxLTypByLayer.Checked = value; }
		}

		public string LTyp
		{
			get { return hpTextboxLTyp.Text; }
			set { hpTextboxLTyp.Text = value; }
		}

		public bool ColorByLayer
		{
			get { return checkBoxColorByLayer.Checked; }
			set { checkBoxColorByLayer.Checked = value; }
		}

		/// <summary>
		/// The colour index (ACI).
		/// </summary>
		public string CADColor
		{
			get { return hpTextboxCADColor.Text; }
			set { hpTextboxCADColor.Text = value; }
		}

		/// <summary>
		/// The RGB colour "r,g,b", or "" where the index holds.
		/// </summary>
		public string RGBColor
		{
			get { return hpTextboxRGBColor.Text; }
			set { hpTextboxRGBColor.Text = value; }
		}

		public bool LineScaleByLayer
		{
			get { return checkBoxLineScaleByLayer.Checked; }
			set { checkBoxLineScaleByLayer.Checked = value; }
		}

		/// <summary>
		/// The line type scale.
		/// </summary>
		public string LineScale
		{
			get { return hpTextboxLineScale.Text; }
			set { hpTextboxLineScale.Text = value; }
		}

		/// <summary>
		/// The line type scale (as the area tab names it).
		/// </summary>
		public string LTScale
		{
			get { return LineScale; }
			set { LineScale = value; }
		}

		/// <summary>
		/// The line width.
		/// </summary>
		public double LineWidth
		{
			get
			{
				double.TryParse(hpTextboxLineWidth.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out double width);
				return width;
			}
			set { hpTextboxLineWidth.Text = value.ToString(CultureInfo.InvariantCulture); }
		}

		private void buttonLTyp_Click(object sender, EventArgs e)
		{
			using (dlgLineTypeSelect dlg = new dlgLineTypeSelect())
			{
				dlg.CurrentLineType = hpTextboxLTyp.Text.Length > 0 ? hpTextboxLTyp.Text : "Continuous";
				if (dlg.ShowDialog(this) == DialogResult.OK)
					hpTextboxLTyp.Text = dlg.CurrentLineType;
			}
		}

		private void buttonCADColor_Click(object sender, EventArgs e)
		{
			using (dlgCADColor dlg = new dlgCADColor(true))
			{
				dlg.OldColor = hpTextboxCADColor.Text.Length > 0 ? hpTextboxCADColor.Text : "1";
				if (dlg.ShowDialog(this) == DialogResult.OK)
				{
					// The chosen index becomes the colour; the RGB colour is cleared.
					hpTextboxCADColor.Text = dlg.NewColor;
					hpTextboxRGBColor.Text = "";
				}
			}
		}
	}
}
