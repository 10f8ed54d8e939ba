/*
 * Lets the user pick a CAD colour index and shows it next to an old one. The designer code builds
 * the fixed controls. On Load, CreateRadioButtons adds a button-style radio button for each
 * palette entry, tags each with its SCCADColor, and resizes the form to fit. Clicking a button
 * copies its index, RGB values and name into the index text box, the preview and the info label.
 * Typing an index and leaving the box selects the button with the matching name. OldColor looks
 * the old index up in the database for the old preview, and NewColor reads back the text box,
 * which may also hold 0 or 256.
 */
namespace SCDialogs
{
    using HPSQLite;
    using SCStandard;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    public class dlgCADColor : Form
    {
        private string m_OldColor;
        private Button buttonCancel;
        private Button buttonOK;
        private Label labelColor1_9;
        private Label labelCurrentColor;
        private ToolTip toolTip1;
        private GroupBox groupBoxPreview;
        private TextBox textBoxPreview;
        private TextBox textBoxPreviewOld;
        private HPControls.HPTextbox hpTextboxColor;
        private Label labelGreyScale;
        private Label labelColorIndex;
        private Button buttonByLayer;
        private Button buttonByBlock;
        private Label labelColorInfo;
        private IContainer components = null;

        public dlgCADColor()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// When HideMetaColors is true, the ByLayer and ByBlock buttons are hidden, so neither
        /// button can set 0 or 256; the text box still accepts those values.
        /// </summary>
        public dlgCADColor(bool HideMetaColors)
        {
            this.InitializeComponent();
            if (HideMetaColors)
            {
                this.buttonByBlock.Hide();
                this.buttonByLayer.Hide();
            }
        }

        /// <summary>
        /// Unchecks the button for the current index before switching to 0. No colour button is
        /// named for 0, so afterwards no button is checked. The preview goes black because there is
        /// no button colour to show.
        /// </summary>
        private void buttonByBlock_Click(object sender, EventArgs e)
        {
            this.DeSelectRadioButton(this.hpTextboxColor.Text);
            this.hpTextboxColor.Text = "0";
            this.labelColorInfo.Text = "VonBlock";
            this.textBoxPreview.BackColor = Color.Black;
        }

        /// <summary>
        /// Same steps as the ByBlock handler but with 256, which also has no colour button.
        /// </summary>
        private void buttonByLayer_Click(object sender, EventArgs e)
        {
            this.DeSelectRadioButton(this.hpTextboxColor.Text);
            this.hpTextboxColor.Text = "256";
            this.labelColorInfo.Text = "Von Layer";
            this.textBoxPreview.BackColor = Color.Black;
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Cancel;
            base.Close();
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.OK;
            base.Close();
        }

        /// <summary>
        /// Buttons start at x, just right of labelColor1_9, and rows grow downward from that
        /// label's top. With the designer values for the label (X 12, width 58), x is 12 + 58 + 10
        /// = 80.
        /// </summary>
        private void CreateRadioButtons()
        {
            // Right edge of the last index row, used for the form width. 24 columns of 18 pixels
            // give x + 432, so 512 with the designer values.
            int rowRightEdge = 0;
            // The list is indexed by colour index: colors[i] must be colour i and must hold at
            // least 256 entries (0 to 255).
            List<SCCADColor> colors = SCStd.CreateCADColors();
            Size size = new Size(0x18, 0x18);
            int y = this.labelColor1_9.Location.Y;
            int x = (this.labelColor1_9.Location.X + this.labelColor1_9.Width) + 10;
            this.groupBoxPreview.Location = new Point(this.groupBoxPreview.Location.X, this.labelColor1_9.Location.Y - 5);

            // Primäre Farben
            for (int i = 1; i < 10; i++)
            {
                // Each button is named radioButtonColor plus its index. SelectRadioButton and
                // DeSelectRadioButton find buttons by this name, so it must match the text in the
                // index box exactly.
                RadioButton button = new RadioButton
                {
                    Appearance = Appearance.Button,
                    Size = size,
                    Location = new Point(x + ((i - 1) * size.Width), y - 5),
                    Name = "radioButtonColor" + i.ToString(),
                    BackColor = Color.FromArgb(colors[i].Red, colors[i].Green, colors[i].Blue),
                    Tag = colors[i]
                };

                // The colour name goes into the tooltip only when it is non-empty.
                this.toolTip1.SetToolTip(button, "Indexfarbe " + i.ToString() + (colors[i].Name.Length > 0 ? " " + colors[i].Name + " " : "") + " (Rot, Grün, Blau " + colors[i].Red.ToString() + ", " + colors[i].Green.ToString() + ", " + colors[i].Blue.ToString() + ")");
                button.Click += new EventHandler(this.radioButtonClicked);
                this.Controls.Add(button);
            }
            // Moves down one 24-pixel button height plus a 5-pixel gap for the grey row.
            y += size.Height + 5;
            this.labelGreyScale.Location = new Point(this.labelColor1_9.Location.X, y);

            // Graustufen
            for (int i = 250; i < 256; i++)
            {
                // Indices 250 to 255 in one row of six buttons, placed from the same x as the
                // first row.
                RadioButton button = new RadioButton
                {
                    Appearance = Appearance.Button,
                    Size = size,
                    Location = new Point(x + ((i - 250) * size.Width), y - 5),
                    Name = "radioButtonColor" + i.ToString(),
                    BackColor = Color.FromArgb(colors[i].Red, colors[i].Green, colors[i].Blue),
                    Tag = colors[i]
                };
                this.toolTip1.SetToolTip(button, "Indexfarbe " + i.ToString() + " (Rot, Grün, Blau " + colors[i].Red.ToString() + ", " + colors[i].Green.ToString() + ", " + colors[i].Blue.ToString() + ")");
                button.Click += new EventHandler(this.radioButtonClicked);
                this.Controls.Add(button);
            }
            y += 10;
            this.labelColorIndex.Location = new Point(this.labelColor1_9.Location.X, y + size.Height);
            // The index grid uses smaller 18-pixel buttons.
            size = new Size(0x12, 0x12);

            // Five rows of even indices, for j = 18, 16, 14, 12 and 10. Each row steps by 10 from
            // j to j + 230, which gives 24 columns. The first row holds 18, 28, ..., 248 and the
            // last holds 10, 20, ..., 240.
            for (int j = 0x12; j > 9; j -= 2)
            {
                // Each row sits one pixel below the previous one.
                y = (y + size.Height) + 1;
                int column = 0;
                for (int k = j; k < (230 + j) + 1; k += 10)
                {
                    RadioButton button = new RadioButton
                    {
                        Appearance = Appearance.Button,
                        Size = size,
                        Location = new Point(x + (column++ * size.Width), y),
                        Name = "radioButtonColor" + k.ToString(),
                        BackColor = Color.FromArgb(colors[k].Red, colors[k].Green, colors[k].Blue)
                    };
                    this.toolTip1.SetToolTip(button, "Indexfarbe " + k.ToString() + " (Rot, Grün, Blau " + colors[k].Red.ToString() + ", " + colors[k].Green.ToString() + ", " + colors[k].Blue.ToString() + ")");
                    button.Tag = colors[k];
                    button.Click += new EventHandler(this.radioButtonClicked);
                    this.Controls.Add(button);
                }
            }
            y += 10;

            // Five rows of odd indices follow after a 10-pixel gap, for l = 11, 13, ..., 19, from
            // 11, 21, ..., 241 up to 19, 29, ..., 249. With the even rows this covers each index
            // from 10 to 249 once.
            for (int l = 11; l < 20; l += 2)
            {
                y = (y + size.Height) + 1;
                int column = 0;
                for (int m = l; m < (230 + l) + 1; m += 10)
                {
                    RadioButton button = new RadioButton
                    {
                        Appearance = Appearance.Button,
                        Size = size,
                        Location = new Point(x + (column++ * size.Width), y),
                        Name = "radioButtonColor" + m.ToString(),
                        BackColor = Color.FromArgb(colors[m].Red, colors[m].Green, colors[m].Blue)
                    };
                    this.toolTip1.SetToolTip(button, "Indexfarbe " + m.ToString() + " (Rot, Grün, Blau " + colors[m].Red.ToString() + ", " + colors[m].Green.ToString() + ", " + colors[m].Blue.ToString() + ")");
                    button.Tag = colors[m];
                    button.Click += new EventHandler(this.radioButtonClicked);
                    this.Controls.Add(button);
                }
                // Every row has 24 columns, so each pass gives the same value.
                rowRightEdge = x + (column * size.Width);
            }
            // Width is the grid's right edge plus the left margin again. Height stacks the last
            // row, the text box, the OK button, the margins and the preview group's top.
            this.ClientSize = new Size((rowRightEdge + this.labelColor1_9.Location.X), ((((y + size.Height) + 10) + this.hpTextboxColor.Size.Height) + 10) + this.buttonOK.Size.Height + this.groupBoxPreview.Location.Y);
        }

        /// <summary>
        /// The name lookup returns null when no control has that name, for example 0, 256, or text
        /// with leading zeros such as 010. In that case nothing changes.
        /// </summary>
        private void DeSelectRadioButton(string ColorIndex)
        {
            RadioButton button = (RadioButton)this.Controls["radioButtonColor" + ColorIndex];
            if (button != null)
            {
                button.Checked = false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Reads RED, GREEN, BLUE and NAME for the index from the ACI_COLORS table in the SCSys
        /// database under SCStd.GetDBKDir(), using only the first row. With no matching row, the
        /// SCCADColor is returned as newly constructed.
        /// </summary>
        private SCCADColor GetColorFromIndex(int Index)
        {
            SCCADColor color = new SCCADColor();
            DataSet dataSet = new DataSet();
            HPSQL hpsql = new HPSQL(Path.Combine(SCStd.GetDBKDir(), "SCSys"), "ACI_COLORS");
            dataSet = hpsql.GetData("RED,GREEN,BLUE,NAME", "ACI=" + Index.ToString());
            DataTableReader reader = dataSet.CreateDataReader();
            if (reader.HasRows)
            {
                reader.Read();
                color.Red = Convert.ToInt32(reader["RED"]);
                color.Green = Convert.ToInt32(reader["GREEN"]);
                color.Blue = Convert.ToInt32(reader["BLUE"]);
                color.Name = (string)reader["NAME"];
            }
            return color;
        }

        /// <summary>
        /// Lets through only digits and backspace. With MaxLength 3 the text holds at most three
        /// digits, and Validating checks the range.
        /// </summary>
        private void hpTextboxColor_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar >= '0') && (e.KeyChar <= '9'))
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
            // Backspace fails the digit test above, which marked it handled, so it is released
            // again here.
            if (e.KeyChar == '\b')
            {
                e.Handled = false;
            }
        }

        /// <summary>
        /// Selecting checks the matching button and moves focus to it. Text that matches no button
        /// name leaves the buttons as they are.
        /// </summary>
        private void hpTextboxColor_Leave(object sender, EventArgs e)
        {
            this.SelectRadioButton(this.hpTextboxColor.Text);
        }

        /// <summary>
        /// Parsing into a short and then checking 0 to 256 (0x100) rejects empty text and values
        /// such as 300. Cancelling keeps focus in the text box.
        /// </summary>
        private void hpTextboxColor_Validating(object sender, CancelEventArgs e)
        {
            short colorIndex;
            if (!short.TryParse(this.hpTextboxColor.Text, out colorIndex) || (colorIndex < 0) || (colorIndex > 0x100))
            {
                MessageBox.Show("Es sind nur Werte von 0 bis 256 zulässig!", "Farbindex", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                e.Cancel = true;
            }
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(dlgCADColor));
            this.buttonCancel = new Button();
            this.buttonOK = new Button();
            this.labelColor1_9 = new Label();
            this.labelCurrentColor = new Label();
            this.toolTip1 = new ToolTip(this.components);
            this.labelColorInfo = new Label();
            this.groupBoxPreview = new GroupBox();
            this.textBoxPreviewOld = new TextBox();
            this.textBoxPreview = new TextBox();
            this.hpTextboxColor = new HPControls.HPTextbox();
            this.labelGreyScale = new Label();
            this.labelColorIndex = new Label();
            this.buttonByLayer = new Button();
            this.buttonByBlock = new Button();
            this.groupBoxPreview.SuspendLayout();
            base.SuspendLayout();
            this.buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.buttonCancel.Location = new Point(0x181, 0x185);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new Size(0x5e, 0x1a);
            this.buttonCancel.TabIndex = 9;
            this.buttonCancel.Text = "&Abbrechen";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new EventHandler(this.buttonCancel_Click);
            this.buttonOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.buttonOK.Location = new Point(0x112, 0x185);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new Size(0x5f, 0x1a);
            this.buttonOK.TabIndex = 8;
            this.buttonOK.Text = "&OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new EventHandler(this.buttonOK_Click);
            this.labelColor1_9.AutoSize = true;
            this.labelColor1_9.Location = new Point(12, 20);
            this.labelColor1_9.Name = "labelColor1_9";
            this.labelColor1_9.Size = new Size(0x3a, 13);
            this.labelColor1_9.TabIndex = 0;
            this.labelColor1_9.Text = "Farben 1-9";
            this.labelCurrentColor.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.labelCurrentColor.AutoSize = true;
            this.labelCurrentColor.Location = new Point(12, 0x166);
            this.labelCurrentColor.Name = "labelCurrentColor";
            this.labelCurrentColor.Size = new Size(0x5b, 13);
            this.labelCurrentColor.TabIndex = 5;
            this.labelCurrentColor.Text = "Eingestellte Farbe";
            this.toolTip1.SetToolTip(this.labelCurrentColor, "Eingestellte Farbe");
            this.labelColorInfo.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.labelColorInfo.AutoSize = true;
            this.labelColorInfo.Location = new Point(0xa9, 0x166);
            this.labelColorInfo.Name = "labelColorInfo";
            this.labelColorInfo.Size = new Size(0x2d, 13);
            this.labelColorInfo.TabIndex = 7;
            this.labelColorInfo.Text = "Farbinfo";
            this.toolTip1.SetToolTip(this.labelColorInfo, "Eingestellte Farbe");
            this.groupBoxPreview.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.groupBoxPreview.Controls.Add(this.textBoxPreviewOld);
            this.groupBoxPreview.Controls.Add(this.textBoxPreview);
            this.groupBoxPreview.Location = new Point(0x177, 15);
            this.groupBoxPreview.Name = "groupBoxPreview";
            this.groupBoxPreview.Size = new Size(0x68, 50);
            this.groupBoxPreview.TabIndex = 10;
            this.groupBoxPreview.TabStop = false;
            this.groupBoxPreview.Text = "Vorschau neu/alt";
            this.textBoxPreviewOld.Location = new Point(0x37, 0x11);
            this.textBoxPreviewOld.Multiline = true;
            this.textBoxPreviewOld.Name = "textBoxPreviewOld";
            this.textBoxPreviewOld.Size = new Size(0x2b, 0x1a);
            this.textBoxPreviewOld.TabIndex = 1;
            this.textBoxPreviewOld.TextAlign = HorizontalAlignment.Center;
            this.textBoxPreview.Location = new Point(6, 0x11);
            this.textBoxPreview.Multiline = true;
            this.textBoxPreview.Name = "textBoxPreview";
            this.textBoxPreview.Size = new Size(0x2b, 0x1a);
            this.textBoxPreview.TabIndex = 0;
            this.textBoxPreview.TextAlign = HorizontalAlignment.Center;
            this.hpTextboxColor.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.hpTextboxColor.InValidChars = "";
            this.hpTextboxColor.IsNumeric = false;
            this.hpTextboxColor.Location = new Point(0x76, 0x163);
            this.hpTextboxColor.MaxLength = 3;
            this.hpTextboxColor.Name = "hpTextboxColor";
            this.hpTextboxColor.Size = new Size(0x2d, 20);
            this.hpTextboxColor.TabIndex = 6;
            this.hpTextboxColor.TextAlign = HorizontalAlignment.Right;
            this.hpTextboxColor.ValidChars = "";
            this.hpTextboxColor.KeyPress += new KeyPressEventHandler(this.hpTextboxColor_KeyPress);
            this.hpTextboxColor.Leave += new EventHandler(this.hpTextboxColor_Leave);
            this.hpTextboxColor.Validating += new CancelEventHandler(this.hpTextboxColor_Validating);
            this.labelGreyScale.AutoSize = true;
            this.labelGreyScale.Location = new Point(12, 0x2a);
            this.labelGreyScale.Name = "labelGreyScale";
            this.labelGreyScale.Size = new Size(0x3b, 13);
            this.labelGreyScale.TabIndex = 2;
            this.labelGreyScale.Text = "Graustufen";
            this.labelColorIndex.AutoSize = true;
            this.labelColorIndex.Location = new Point(13, 0x41);
            this.labelColorIndex.Name = "labelColorIndex";
            this.labelColorIndex.Size = new Size(0x3f, 13);
            this.labelColorIndex.TabIndex = 4;
            this.labelColorIndex.Text = "Indexfarben";
            this.buttonByLayer.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.buttonByLayer.Location = new Point(0x126, 15);
            this.buttonByLayer.Name = "buttonByLayer";
            this.buttonByLayer.Size = new Size(0x4b, 0x17);
            this.buttonByLayer.TabIndex = 1;
            this.buttonByLayer.Text = "Von&Layer";
            this.buttonByLayer.UseVisualStyleBackColor = true;
            this.buttonByLayer.Click += new EventHandler(this.buttonByLayer_Click);
            this.buttonByBlock.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.buttonByBlock.Location = new Point(0x126, 0x2c);
            this.buttonByBlock.Name = "buttonByBlock";
            this.buttonByBlock.Size = new Size(0x4b, 0x17);
            this.buttonByBlock.TabIndex = 3;
            this.buttonByBlock.Text = "Von&Block";
            this.buttonByBlock.UseVisualStyleBackColor = true;
            this.buttonByBlock.Click += new EventHandler(this.buttonByBlock_Click);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x1ec, 0x1ab);
            base.Controls.Add(this.labelColorInfo);
            base.Controls.Add(this.buttonByBlock);
            base.Controls.Add(this.buttonByLayer);
            base.Controls.Add(this.labelColorIndex);
            base.Controls.Add(this.labelGreyScale);
            base.Controls.Add(this.hpTextboxColor);
            base.Controls.Add(this.groupBoxPreview);
            base.Controls.Add(this.labelCurrentColor);
            base.Controls.Add(this.labelColor1_9);
            base.Controls.Add(this.buttonCancel);
            base.Controls.Add(this.buttonOK);
            this.Icon = (Icon)manager.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "dlgCADColor";
            this.Text = "CAD-Farbauswahl";
            base.Load += new EventHandler(this.dlgCADColor_Load);
            this.groupBoxPreview.ResumeLayout(false);
            this.groupBoxPreview.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// All colour buttons share this handler and read their colour from Tag. The buttons all
        /// have the form as parent, so checking one unchecks the others.
        /// </summary>
        private void radioButtonClicked(object sender, EventArgs e)
        {
            RadioButton button = (RadioButton)sender;
            SCCADColor color = (SCCADColor)button.Tag;
            // Weighted brightness picks a readable text colour. For RGB 255, 255, 0 it is 76.2 +
            // 149.7 = 225.9, above 186, so the text is black. For 0, 0, 255 it is 29.1, so the
            // text is white.
            Color foreColor = ((color.Red * 0.299) + (color.Green * 0.587)) + (color.Blue * 0.114) > 186.0 ? Color.Black : Color.White;
            this.textBoxPreview.ForeColor = foreColor;
            this.textBoxPreview.BackColor = Color.FromArgb(color.Red, color.Green, color.Blue);
            // The tag's ACIIndex goes into the text box, which is the value NewColor returns.
            this.hpTextboxColor.Text = color.ACIIndex.ToString();
            this.labelColorInfo.Text = color.Name + " RGB: " + color.Red.ToString() + ", " + color.Green.ToString() + ", " + color.Blue.ToString();
        }

        private void SelectRadioButton(string ColorIndex)
        {
            RadioButton button = (RadioButton)this.Controls["radioButtonColor" + ColorIndex];
            if (button != null)
            {
                button.Checked = true;
                button.Select();
            }
        }

        /// <summary>
        /// OldColor must be numeric, because Convert.ToInt32 throws on other text. The database
        /// colour fills the old preview, and the text box and info label start from the old value.
        /// </summary>
        private void SetOldColorPreview(string OldColor)
        {
            SCCADColor colorFromIndex = this.GetColorFromIndex(Convert.ToInt32(OldColor));
            // Colour buttons are created only in the Load handler, so a button is found here only
            // if OldColor is set after the form has loaded.
            this.SelectRadioButton(OldColor);
            this.textBoxPreviewOld.BackColor = Color.FromArgb(colorFromIndex.Red, colorFromIndex.Green, colorFromIndex.Blue);
            this.hpTextboxColor.Text = OldColor;
            this.labelColorInfo.Text = colorFromIndex.Name + " RGB: " + colorFromIndex.Red.ToString() + ", " + colorFromIndex.Green.ToString() + ", " + colorFromIndex.Blue.ToString();
        }

        /// <summary>
        /// Layout is suspended while the 255 colour buttons (9 + 6 + 240) are added.
        /// </summary>
        private void dlgCADColor_Load(object sender, EventArgs e)
        {
            base.SuspendLayout();
            this.CreateRadioButtons();
            base.ResumeLayout();
        }

        /// <summary>
        /// Returns the index box text as a string: a palette index, 0, 256, or the old value.
        /// </summary>
        public string NewColor
        {
            get
            {
                return this.hpTextboxColor.Text;
            }
        }

        /// <summary>
        /// Write-only. Setting it fills the old preview at once.
        /// </summary>
        public string OldColor
        {
            set
            {
                this.m_OldColor = value;
                this.SetOldColorPreview(this.m_OldColor);
            }
        }
    }
}
