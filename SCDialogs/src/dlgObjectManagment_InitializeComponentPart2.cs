/*
 * Sets layout, tooltips, tags and event handlers for many controls of this dialog.
 */
using HPControls;
using HPCAD;
using System;
using System.Windows.Forms;
using System.Data.SQLite;
using System.Data.Common;
using HPSQLite;

namespace SCDialogs
{
    public partial class dlgObjectManagment : Form
    {
        /// <summary>
        /// Seven gradient buttons share one CheckedChanged handler, and each has a distinct Tag.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(dlgObjectManagment));

            this.radioButtonInversHalfSpherical.Location = new System.Drawing.Point(289, 23);
            this.radioButtonInversHalfSpherical.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.radioButtonInversHalfSpherical.Name = "radioButtonInversHalfSpherical";
            this.radioButtonInversHalfSpherical.Size = new System.Drawing.Size(32, 30);
            this.radioButtonInversHalfSpherical.TabIndex = 26;
            this.radioButtonInversHalfSpherical.TabStop = true;
            this.radioButtonInversHalfSpherical.Tag = "invhemispherical";
            this.toolTip1.SetToolTip(this.radioButtonInversHalfSpherical, "umgekehrt halbkugelförmig");
            this.radioButtonInversHalfSpherical.UseVisualStyleBackColor = true;
            this.radioButtonInversHalfSpherical.CheckedChanged += new System.EventHandler(this.radioButtonGradient_CheckedChanged);
            // 
            // radioButtonHalfSpherical
            // 
            this.radioButtonHalfSpherical.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonHalfSpherical.Location = new System.Drawing.Point(252, 23);
            this.radioButtonHalfSpherical.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.radioButtonHalfSpherical.Name = "radioButtonHalfSpherical";
            this.radioButtonHalfSpherical.Size = new System.Drawing.Size(32, 30);
            this.radioButtonHalfSpherical.TabIndex = 25;
            this.radioButtonHalfSpherical.TabStop = true;
            this.radioButtonHalfSpherical.Tag = "hemispherical";
            this.toolTip1.SetToolTip(this.radioButtonHalfSpherical, "halbkugelförmig");
            this.radioButtonHalfSpherical.UseVisualStyleBackColor = true;
            this.radioButtonHalfSpherical.CheckedChanged += new System.EventHandler(this.radioButtonGradient_CheckedChanged);
            // 
            // radioButtonInversSpherical
            // 
            this.radioButtonInversSpherical.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonInversSpherical.Location = new System.Drawing.Point(215, 23);
            this.radioButtonInversSpherical.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.radioButtonInversSpherical.Name = "radioButtonInversSpherical";
            this.radioButtonInversSpherical.Size = new System.Drawing.Size(32, 30);
            this.radioButtonInversSpherical.TabIndex = 24;
            this.radioButtonInversSpherical.TabStop = true;
            this.radioButtonInversSpherical.Tag = "invspherical";
            this.toolTip1.SetToolTip(this.radioButtonInversSpherical, "umgekehrt kugelförmig");
            this.radioButtonInversSpherical.UseVisualStyleBackColor = true;
            this.radioButtonInversSpherical.CheckedChanged += new System.EventHandler(this.radioButtonGradient_CheckedChanged);
            // 
            // radioButtonInversZylindric
            // 
            this.radioButtonInversZylindric.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonInversZylindric.Location = new System.Drawing.Point(140, 23);
            this.radioButtonInversZylindric.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.radioButtonInversZylindric.Name = "radioButtonInversZylindric";
            this.radioButtonInversZylindric.Size = new System.Drawing.Size(32, 30);
            this.radioButtonInversZylindric.TabIndex = 23;
            this.radioButtonInversZylindric.TabStop = true;
            this.radioButtonInversZylindric.Tag = "invcylinder";
            this.toolTip1.SetToolTip(this.radioButtonInversZylindric, "umgekehrt zylindrisch");
            this.radioButtonInversZylindric.UseVisualStyleBackColor = true;
            this.radioButtonInversZylindric.CheckedChanged += new System.EventHandler(this.radioButtonGradient_CheckedChanged);
            // 
            // radioButtonSpherical
            // 
            this.radioButtonSpherical.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonSpherical.Location = new System.Drawing.Point(177, 23);
            this.radioButtonSpherical.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.radioButtonSpherical.Name = "radioButtonSpherical";
            this.radioButtonSpherical.Size = new System.Drawing.Size(32, 30);
            this.radioButtonSpherical.TabIndex = 22;
            this.radioButtonSpherical.TabStop = true;
            this.radioButtonSpherical.Tag = "spherical";
            this.toolTip1.SetToolTip(this.radioButtonSpherical, "kugelförmig");
            this.radioButtonSpherical.UseVisualStyleBackColor = true;
            this.radioButtonSpherical.CheckedChanged += new System.EventHandler(this.radioButtonGradient_CheckedChanged);
            // 
            // radioButtonHatchGradientZylindric
            // 
            this.radioButtonHatchGradientZylindric.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonHatchGradientZylindric.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.radioButtonHatchGradientZylindric.Location = new System.Drawing.Point(103, 23);
            this.radioButtonHatchGradientZylindric.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.radioButtonHatchGradientZylindric.Name = "radioButtonHatchGradientZylindric";
            this.radioButtonHatchGradientZylindric.Size = new System.Drawing.Size(32, 30);
            this.radioButtonHatchGradientZylindric.TabIndex = 21;
            this.radioButtonHatchGradientZylindric.TabStop = true;
            this.radioButtonHatchGradientZylindric.Tag = "cylinder";
            this.toolTip1.SetToolTip(this.radioButtonHatchGradientZylindric, "zylindrisch");
            this.radioButtonHatchGradientZylindric.UseVisualStyleBackColor = true;
            this.radioButtonHatchGradientZylindric.CheckedChanged += new System.EventHandler(this.radioButtonGradient_CheckedChanged);
            // 
            // radioButtonHatchGradientLinear
            // 
            this.radioButtonHatchGradientLinear.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonHatchGradientLinear.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.radioButtonHatchGradientLinear.Location = new System.Drawing.Point(65, 23);
            this.radioButtonHatchGradientLinear.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.radioButtonHatchGradientLinear.Name = "radioButtonHatchGradientLinear";
            this.radioButtonHatchGradientLinear.Size = new System.Drawing.Size(32, 30);
            this.radioButtonHatchGradientLinear.TabIndex = 20;
            this.radioButtonHatchGradientLinear.TabStop = true;
            this.radioButtonHatchGradientLinear.Tag = "linear";
            this.toolTip1.SetToolTip(this.radioButtonHatchGradientLinear, "linear");
            this.radioButtonHatchGradientLinear.UseVisualStyleBackColor = true;
            this.radioButtonHatchGradientLinear.CheckedChanged += new System.EventHandler(this.radioButtonGradient_CheckedChanged);
            // 
            // comboBoxHatchGradientAngle
            // 
            this.comboBoxHatchGradientAngle.FormattingEnabled = true;
            this.comboBoxHatchGradientAngle.Location = new System.Drawing.Point(75, 143);
            this.comboBoxHatchGradientAngle.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.comboBoxHatchGradientAngle.Name = "comboBoxHatchGradientAngle";
            this.comboBoxHatchGradientAngle.Size = new System.Drawing.Size(96, 24);
            this.comboBoxHatchGradientAngle.TabIndex = 19;
            this.toolTip1.SetToolTip(this.comboBoxHatchGradientAngle, "Einfügewinkel auswählen oder eingeben");
            this.comboBoxHatchGradientAngle.SelectedIndexChanged += new System.EventHandler(this.comboBoxHatchGradientAngle_SelectedIndexChanged);
            // 
            // checkBoxCommand
            // 
            this.checkBoxCommand.AutoSize = true;
            this.checkBoxCommand.Location = new System.Drawing.Point(17, 430);
            this.checkBoxCommand.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.checkBoxCommand.Name = "checkBoxCommand";
            this.checkBoxCommand.Size = new System.Drawing.Size(207, 20);
            this.checkBoxCommand.TabIndex = 14;
            this.checkBoxCommand.Tag = "OBJBEF";
            this.checkBoxCommand.Text = "durch Befehl definiertes Objekt";
            this.toolTip1.SetToolTip(this.checkBoxCommand, "das Objekt wird durch einen benutzerdefinierten Befehl erzeugt");
            this.checkBoxCommand.UseVisualStyleBackColor = true;
            this.checkBoxCommand.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkBoxCONeutral
            // 
            this.checkBoxCONeutral.AutoSize = true;
            this.checkBoxCONeutral.Location = new System.Drawing.Point(12, 428);
            this.checkBoxCONeutral.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.checkBoxCONeutral.Name = "checkBoxCONeutral";
            this.checkBoxCONeutral.Size = new System.Drawing.Size(255, 20);
            this.checkBoxCONeutral.TabIndex = 11;
            this.checkBoxCONeutral.Text = "Elemente auf neutralen Layer zeichnen";
            this.toolTip1.SetToolTip(this.checkBoxCONeutral, "Elemente, die auf dem neutralen Layer gezeichnet werden, sind in der SW- und Farb" +
        "fassung sichtbar");
            this.checkBoxCONeutral.UseVisualStyleBackColor = true;
            this.checkBoxCONeutral.CheckedChanged += new System.EventHandler(this.checkBoxArea_CheckedChanged);
            // 
            // checkBoxBWNeutral
            // 
            this.checkBoxBWNeutral.AutoSize = true;
            this.checkBoxBWNeutral.Location = new System.Drawing.Point(12, 428);
            this.checkBoxBWNeutral.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.checkBoxBWNeutral.Name = "checkBoxBWNeutral";
            this.checkBoxBWNeutral.Size = new System.Drawing.Size(247, 20);
            this.checkBoxBWNeutral.TabIndex = 11;
            this.checkBoxBWNeutral.Text = "Element auf neutralen Layer zeichnen";
            this.toolTip1.SetToolTip(this.checkBoxBWNeutral, "Elemente, die auf dem neutralen Layer gezeichnet werden, sind in der SW- und Farb" +
        "fassung sichtbar");
            this.checkBoxBWNeutral.UseVisualStyleBackColor = true;
            this.checkBoxBWNeutral.CheckedChanged += new System.EventHandler(this.checkBoxArea_CheckedChanged);
            // 
            // checkBoxFixedSize
            // 
            this.checkBoxFixedSize.AutoSize = true;
            this.checkBoxFixedSize.Location = new System.Drawing.Point(16, 475);
            this.checkBoxFixedSize.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.checkBoxFixedSize.Name = "checkBoxFixedSize";
            this.checkBoxFixedSize.Size = new System.Drawing.Size(335, 20);
            this.checkBoxFixedSize.TabIndex = 1;
            this.checkBoxFixedSize.Text = "feste Größe (keine maßstabsabhängige Skalierung)";
            this.toolTip1.SetToolTip(this.checkBoxFixedSize, "Element erhält eine feste Größe unabhängig vom Maßstab");
            this.checkBoxFixedSize.UseVisualStyleBackColor = true;
            this.checkBoxFixedSize.CheckedChanged += new System.EventHandler(this.checkBoxFixedSize_CheckedChanged);
            // 
            // checkBoxLinefixedSize
            // 
            this.checkBoxLinefixedSize.AutoSize = true;
            this.checkBoxLinefixedSize.Location = new System.Drawing.Point(16, 356);
            this.checkBoxLinefixedSize.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.checkBoxLinefixedSize.Name = "checkBoxLinefixedSize";
            this.checkBoxLinefixedSize.Size = new System.Drawing.Size(335, 20);
            this.checkBoxLinefixedSize.TabIndex = 1;
            this.checkBoxLinefixedSize.Text = "feste Größe (keine maßstabsabhängige Skalierung)";
            this.toolTip1.SetToolTip(this.checkBoxLinefixedSize, "Element erhält eine feste Größe unabhängig vom Maßstab");
            this.checkBoxLinefixedSize.UseVisualStyleBackColor = true;
            this.checkBoxLinefixedSize.CheckedChanged += new System.EventHandler(this.checkBoxLinefixedSize_CheckedChanged);
            // 
            // buttonDraw
            // 
            this.buttonDraw.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonDraw.Location = new System.Drawing.Point(792, 694);
            this.buttonDraw.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.buttonDraw.Name = "buttonDraw";
            this.buttonDraw.Size = new System.Drawing.Size(112, 38);
            this.buttonDraw.TabIndex = 27;
            this.buttonDraw.Text = "&Zeichnen";
            this.toolTip1.SetToolTip(this.buttonDraw, "Objekt zeichnen");
            this.buttonDraw.UseVisualStyleBackColor = true;
            this.buttonDraw.Click += new System.EventHandler(this.buttonDraw_Click);
            // 
            // buttonDelete
            // 
            this.buttonDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonDelete.Location = new System.Drawing.Point(665, 694);
            this.buttonDelete.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(112, 38);
            this.buttonDelete.TabIndex = 28;
            this.buttonDelete.Text = "&Löschen";
            this.toolTip1.SetToolTip(this.buttonDelete, "Aktuell markiertes Objekt löschen");
            this.buttonDelete.UseVisualStyleBackColor = true;
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // buttonNew
            // 
            this.buttonNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonNew.Location = new System.Drawing.Point(539, 694);
            this.buttonNew.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.buttonNew.Name = "buttonNew";
            this.buttonNew.Size = new System.Drawing.Size(112, 38);
            this.buttonNew.TabIndex = 29;
            this.buttonNew.Text = "&Neu...";
            this.toolTip1.SetToolTip(this.buttonNew, "Neues Objekt erzeugen");
            this.buttonNew.UseVisualStyleBackColor = true;
            this.buttonNew.Click += new System.EventHandler(this.buttonNew_Click);
            // 
            // buttonInsert
            // 
            this.buttonInsert.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonInsert.Location = new System.Drawing.Point(412, 694);
            this.buttonInsert.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.buttonInsert.Name = "buttonInsert";
            this.buttonInsert.Size = new System.Drawing.Size(112, 38);
            this.buttonInsert.TabIndex = 30;
            this.buttonInsert.Text = "Einfügen...";
            this.toolTip1.SetToolTip(this.buttonInsert, "Objekt aus Zwischenablage einfügen");
            this.buttonInsert.UseVisualStyleBackColor = true;
            this.buttonInsert.Click += new System.EventHandler(this.buttonInsert_Click);
            // 
            // buttonCopy
            // 
            this.buttonCopy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCopy.Location = new System.Drawing.Point(285, 694);
            this.buttonCopy.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.buttonCopy.Name = "buttonCopy";
            this.buttonCopy.Size = new System.Drawing.Size(112, 38);
            this.buttonCopy.TabIndex = 31;
            this.buttonCopy.Text = "Kopieren";
            this.toolTip1.SetToolTip(this.buttonCopy, "Aktuell markiertes Objekt kopieren");
            this.buttonCopy.UseVisualStyleBackColor = true;
            this.buttonCopy.Click += new System.EventHandler(this.buttonCopy_Click);
            // 
            // buttonDuplicate
            // 
            this.buttonDuplicate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonDuplicate.Location = new System.Drawing.Point(159, 694);
            this.buttonDuplicate.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.buttonDuplicate.Name = "buttonDuplicate";
            this.buttonDuplicate.Size = new System.Drawing.Size(112, 38);
            this.buttonDuplicate.TabIndex = 32;
            this.buttonDuplicate.Text = "Duplizieren...";
            this.toolTip1.SetToolTip(this.buttonDuplicate, "Aktuell markiertes Objekt duplizieren");
            this.buttonDuplicate.UseVisualStyleBackColor = true;
            this.buttonDuplicate.Click += new System.EventHandler(this.buttonDuplicate_Click);
            // 
            // buttonXPlan
            // 
            this.buttonXPlan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonXPlan.Location = new System.Drawing.Point(32, 694);
            this.buttonXPlan.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.buttonXPlan.Name = "buttonXPlan";
            this.buttonXPlan.Size = new System.Drawing.Size(112, 38);
            this.buttonXPlan.TabIndex = 33;
            this.buttonXPlan.Text = "XPlanung";
            this.toolTip1.SetToolTip(this.buttonXPlan, "XPlan-Informationen zuweisen");
            this.buttonXPlan.UseVisualStyleBackColor = true;
            this.buttonXPlan.Click += new System.EventHandler(this.buttonXPlan_Click);
            // 
            // comboBoxStepHatchAngle
            // 
            this.comboBoxStepHatchAngle.FormattingEnabled = true;
            this.comboBoxStepHatchAngle.Location = new System.Drawing.Point(113, 52);
            this.comboBoxStepHatchAngle.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.comboBoxStepHatchAngle.Name = "comboBoxStepHatchAngle";
            this.comboBoxStepHatchAngle.Size = new System.Drawing.Size(81, 24);
            this.comboBoxStepHatchAngle.TabIndex = 17;
            this.toolTip1.SetToolTip(this.comboBoxStepHatchAngle, "Einfügewinkel auswählen oder eingeben");
            // 
            // comboBoxXPlanPlanart
            // 
            this.comboBoxXPlanPlanart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxXPlanPlanart.FormattingEnabled = true;
            this.comboBoxXPlanPlanart.Location = new System.Drawing.Point(543, 17);
            this.comboBoxXPlanPlanart.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.comboBoxXPlanPlanart.Name = "comboBoxXPlanPlanart";
            this.comboBoxXPlanPlanart.Size = new System.Drawing.Size(236, 24);
            this.comboBoxXPlanPlanart.TabIndex = 43;
            this.toolTip1.SetToolTip(this.comboBoxXPlanPlanart, "Planart auswählen");
            this.comboBoxXPlanPlanart.DropDown += new System.EventHandler(this.comboBoxXPlanPlanArt_DropDown);
            this.comboBoxXPlanPlanart.SelectedIndexChanged += new System.EventHandler(this.comboBoxXPlanPlanart_SelectedIndexChanged);
            // 
            // hpTextboxCommand
            // 
            this.hpTextboxCommand.DecimalPointAsComma = false;
            this.hpTextboxCommand.InValidChars = "";
            this.hpTextboxCommand.IsNumeric = false;
            this.hpTextboxCommand.Location = new System.Drawing.Point(363, 426);
            this.hpTextboxCommand.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.hpTextboxCommand.MaxLength = 50;
            this.hpTextboxCommand.Name = "hpTextboxCommand";
            this.hpTextboxCommand.Size = new System.Drawing.Size(340, 22);
            this.hpTextboxCommand.TabIndex = 16;
            this.toolTip1.SetToolTip(this.hpTextboxCommand, "Befehls- oder Funktionsaufruf (z.B. Aufruf einer LISP-Routine)");
            this.hpTextboxCommand.ValidChars = "";
            // 
            // hpTextboxSymbolBlock
            // 
            this.hpTextboxSymbolBlock.BackColor = System.Drawing.Color.Yellow;
            this.hpTextboxSymbolBlock.DecimalPointAsComma = false;
            this.hpTextboxSymbolBlock.InValidChars = "";
            this.hpTextboxSymbolBlock.IsNumeric = false;
            this.hpTextboxSymbolBlock.Location = new System.Drawing.Point(63, 16);
            this.hpTextboxSymbolBlock.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.hpTextboxSymbolBlock.Name = "hpTextboxSymbolBlock";
            this.hpTextboxSymbolBlock.Size = new System.Drawing.Size(424, 22);
            this.hpTextboxSymbolBlock.TabIndex = 1;
            this.toolTip1.SetToolTip(this.hpTextboxSymbolBlock, "Symbolname");
            this.hpTextboxSymbolBlock.ValidChars = "";
            this.hpTextboxSymbolBlock.TextChanged += new System.EventHandler(this.hpTextboxSymbolBlock_TextChanged);
            // 
            // hpTextboxHatchGradientColor2
            // 
            this.hpTextboxHatchGradientColor2.DecimalPointAsComma = false;
            this.hpTextboxHatchGradientColor2.InValidChars = "";
            this.hpTextboxHatchGradientColor2.IsNumeric = false;
            this.hpTextboxHatchGradientColor2.Location = new System.Drawing.Point(256, 62);
            this.hpTextboxHatchGradientColor2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.hpTextboxHatchGradientColor2.Name = "hpTextboxHatchGradientColor2";
            this.hpTextboxHatchGradientColor2.Size = new System.Drawing.Size(101, 22);
            this.hpTextboxHatchGradientColor2.TabIndex = 12;
            this.hpTextboxHatchGradientColor2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.hpTextboxHatchGradientColor2, "Endfarbe");
            this.hpTextboxHatchGradientColor2.ValidChars = "";
            // 
            // hpTextboxHatchGradientColor1
            // 
            this.hpTextboxHatchGradientColor1.DecimalPointAsComma = false;
            this.hpTextboxHatchGradientColor1.InValidChars = "";
            this.hpTextboxHatchGradientColor1.IsNumeric = false;
            this.hpTextboxHatchGradientColor1.Location = new System.Drawing.Point(97, 62);
            this.hpTextboxHatchGradientColor1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.hpTextboxHatchGradientColor1.Name = "hpTextboxHatchGradientColor1";
            this.hpTextboxHatchGradientColor1.Size = new System.Drawing.Size(105, 22);
            this.hpTextboxHatchGradientColor1.TabIndex = 11;
            this.hpTextboxHatchGradientColor1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.hpTextboxHatchGradientColor1, "Startfarbe");
            this.hpTextboxHatchGradientColor1.ValidChars = "";
            // 
            // hpTextboxTypus
            // 
            this.hpTextboxTypus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.hpTextboxTypus.DecimalPointAsComma = false;
            this.hpTextboxTypus.InValidChars = "";
            this.hpTextboxTypus.IsNumeric = false;
            this.hpTextboxTypus.Location = new System.Drawing.Point(477, 63);
            this.hpTextboxTypus.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.hpTextboxTypus.Name = "hpTextboxTypus";
            this.hpTextboxTypus.Size = new System.Drawing.Size(612, 22);
            this.hpTextboxTypus.TabIndex = 6;
            this.toolTip1.SetToolTip(this.hpTextboxTypus, "Objektbeschreibung");
            this.hpTextboxTypus.ValidChars = "";
            this.hpTextboxTypus.Enter += new System.EventHandler(this.hpTextboxTypus_Enter);
            this.hpTextboxTypus.Leave += new System.EventHandler(this.hpTextboxTypus_Leave);
            // 
            // hpTextboxHatchColorRGB
            // 
            this.hpTextboxHatchColorRGB.DecimalPointAsComma = false;
            this.hpTextboxHatchColorRGB.InValidChars = "";
            this.hpTextboxHatchColorRGB.IsNumeric = false;
            this.hpTextboxHatchColorRGB.Location = new System.Drawing.Point(264, 97);
            this.hpTextboxHatchColorRGB.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.hpTextboxHatchColorRGB.Name = "hpTextboxHatchColorRGB";
            this.hpTextboxHatchColorRGB.Size = new System.Drawing.Size(96, 22);
            this.hpTextboxHatchColorRGB.TabIndex = 12;
            this.hpTextboxHatchColorRGB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.hpTextboxHatchColorRGB, "RGB-Farbwert (falls dieser definiert ist, wird er an Stelle der Indexfarbe verwen" +
        "det)");
            this.hpTextboxHatchColorRGB.ValidChars = "";
            this.hpTextboxHatchColorRGB.Leave += new System.EventHandler(this.hpTextboxHatchColorRGB_Leave);
            // 
            // hpTextboxHatchColor
            // 
            this.hpTextboxHatchColor.DecimalPointAsComma = false;
            this.hpTextboxHatchColor.InValidChars = "";
            this.hpTextboxHatchColor.IsNumeric = false;
            this.hpTextboxHatchColor.Location = new System.Drawing.Point(65, 97);
            this.hpTextboxHatchColor.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.hpTextboxHatchColor.Name = "hpTextboxHatchColor";
            this.hpTextboxHatchColor.Size = new System.Drawing.Size(68, 22);
            this.hpTextboxHatchColor.TabIndex = 11;
            this.hpTextboxHatchColor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.hpTextboxHatchColor, "Farbindexwert (falls ein Wert für die RGB-Farbe definiert ist, wird dieser verwen" +
        "det)");
            this.hpTextboxHatchColor.ValidChars = "";
            this.hpTextboxHatchColor.Leave += new System.EventHandler(this.hpTextBoxHatchColor_Leave);
            // 
            // hpTextboxLayerNeutralColorRGB
            // 
            this.hpTextboxLayerNeutralColorRGB.DecimalPointAsComma = false;
            this.hpTextboxLayerNeutralColorRGB.InValidChars = "";
            this.hpTextboxLayerNeutralColorRGB.IsNumeric = false;
            this.hpTextboxLayerNeutralColorRGB.Location = new System.Drawing.Point(224, 59);
            this.hpTextboxLayerNeutralColorRGB.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.hpTextboxLayerNeutralColorRGB.Name = "hpTextboxLayerNeutralColorRGB";
            this.hpTextboxLayerNeutralColorRGB.Size = new System.Drawing.Size(92, 22);
            this.hpTextboxLayerNeutralColorRGB.TabIndex = 42;
            this.hpTextboxLayerNeutralColorRGB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.hpTextboxLayerNeutralColorRGB, "RGB-Farbwert (falls dieser definiert ist, wird er an Stelle der Indexfarbe verwen" +
        "det)");
            this.hpTextboxLayerNeutralColorRGB.ValidChars = "";
            this.hpTextboxLayerNeutralColorRGB.Leave += new System.EventHandler(this.hpTextboxColorRGB_Leave);
            // 
            // hpTextboxLayerNeutralColor
            // 
            this.hpTextboxLayerNeutralColor.DecimalPointAsComma = false;
            this.hpTextboxLayerNeutralColor.InValidChars = "";
            this.hpTextboxLayerNeutralColor.IsNumeric = false;
            this.hpTextboxLayerNeutralColor.Location = new System.Drawing.Point(113, 59);
            this.hpTextboxLayerNeutralColor.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.hpTextboxLayerNeutralColor.Name = "hpTextboxLayerNeutralColor";
            this.hpTextboxLayerNeutralColor.Size = new System.Drawing.Size(53, 22);
            this.hpTextboxLayerNeutralColor.TabIndex = 34;
            this.hpTextboxLayerNeutralColor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.hpTextboxLayerNeutralColor, "Farbindexwert (falls ein Wert für die RGB-Farbe definiert ist, wird dieser verwen" +
        "det)");
            this.hpTextboxLayerNeutralColor.ValidChars = "";
            this.hpTextboxLayerNeutralColor.Leave += new System.EventHandler(this.hpTextBoxColorACI_Leave);
            // 
            // hpTextboxLayerCOColorRGB
            // 
            this.hpTextboxLayerCOColorRGB.DecimalPointAsComma = false;
            this.hpTextboxLayerCOColorRGB.InValidChars = "";
            this.hpTextboxLayerCOColorRGB.IsNumeric = false;
            this.hpTextboxLayerCOColorRGB.Location = new System.Drawing.Point(224, 59);
            this.hpTextboxLayerCOColorRGB.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.hpTextboxLayerCOColorRGB.Name = "hpTextboxLayerCOColorRGB";
            this.hpTextboxLayerCOColorRGB.Size = new System.Drawing.Size(92, 22);
            this.hpTextboxLayerCOColorRGB.TabIndex = 42;
            this.hpTextboxLayerCOColorRGB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.hpTextboxLayerCOColorRGB, "RGB-Farbwert (falls dieser definiert ist, wird er an Stelle der Indexfarbe verwen" +
        "det)");
            this.hpTextboxLayerCOColorRGB.ValidChars = "";
            this.hpTextboxLayerCOColorRGB.Leave += new System.EventHandler(this.hpTextboxColorRGB_Leave);
            // 
            // hpTextboxLayerCOColor
            // 
            this.hpTextboxLayerCOColor.DecimalPointAsComma = false;
            this.hpTextboxLayerCOColor.InValidChars = "";
            this.hpTextboxLayerCOColor.IsNumeric = false;
            this.hpTextboxLayerCOColor.Location = new System.Drawing.Point(113, 59);
            this.hpTextboxLayerCOColor.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.hpTextboxLayerCOColor.Name = "hpTextboxLayerCOColor";
            this.hpTextboxLayerCOColor.Size = new System.Drawing.Size(53, 22);
            this.hpTextboxLayerCOColor.TabIndex = 34;
            this.hpTextboxLayerCOColor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.hpTextboxLayerCOColor, "Farbindexwert (falls ein Wert für die RGB-Farbe definiert ist, wird dieser verwen" +
        "det)");
            this.hpTextboxLayerCOColor.ValidChars = "";
            this.hpTextboxLayerCOColor.Leave += new System.EventHandler(this.hpTextBoxColorACI_Leave);
            // 
            // hpTextboxLayerBWColorRGB
            // 
            this.hpTextboxLayerBWColorRGB.DecimalPointAsComma = false;
            this.hpTextboxLayerBWColorRGB.InValidChars = "";
            this.hpTextboxLayerBWColorRGB.IsNumeric = false;
            this.hpTextboxLayerBWColorRGB.Location = new System.Drawing.Point(224, 59);
            this.hpTextboxLayerBWColorRGB.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.hpTextboxLayerBWColorRGB.Name = "hpTextboxLayerBWColorRGB";
            this.hpTextboxLayerBWColorRGB.Size = new System.Drawing.Size(92, 22);
            this.hpTextboxLayerBWColorRGB.TabIndex = 42;
            this.hpTextboxLayerBWColorRGB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.hpTextboxLayerBWColorRGB, "RGB-Farbwert (falls dieser definiert ist, wird er an Stelle der Indexfarbe verwen" +
        "det)");
            this.hpTextboxLayerBWColorRGB.ValidChars = "";
            this.hpTextboxLayerBWColorRGB.Leave += new System.EventHandler(this.hpTextboxColorRGB_Leave);
            // 
            // hpTextboxLayerBWColor
            // 
            this.hpTextboxLayerBWColor.DecimalPointAsComma = false;
            this.hpTextboxLayerBWColor.InValidChars = "";
            this.hpTextboxLayerBWColor.IsNumeric = false;
            this.hpTextboxLayerBWColor.Location = new System.Drawing.Point(113, 59);
            this.hpTextboxLayerBWColor.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.hpTextboxLayerBWColor.Name = "hpTextboxLayerBWColor";
            this.hpTextboxLayerBWColor.Size = new System.Drawing.Size(53, 22);
            this.hpTextboxLayerBWColor.TabIndex = 34;
            this.hpTextboxLayerBWColor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.hpTextboxLayerBWColor, "Farbindexwert (falls ein Wert für die RGB-Farbe definiert ist, wird dieser verwen" +
        "det)");
            this.hpTextboxLayerBWColor.ValidChars = "";
            this.hpTextboxLayerBWColor.Leave += new System.EventHandler(this.hpTextBoxColorACI_Leave);
            // 
            // hpTextboxLayerAreaborderColorRGB
            // 
            this.hpTextboxLayerAreaborderColorRGB.DecimalPointAsComma = false;
            this.hpTextboxLayerAreaborderColorRGB.InValidChars = "";
            this.hpTextboxLayerAreaborderColorRGB.IsNumeric = false;
            this.hpTextboxLayerAreaborderColorRGB.Location = new System.Drawing.Point(224, 59);
            this.hpTextboxLayerAreaborderColorRGB.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.hpTextboxLayerAreaborderColorRGB.Name = "hpTextboxLayerAreaborderColorRGB";
            this.hpTextboxLayerAreaborderColorRGB.Size = new System.Drawing.Size(92, 22);
            this.hpTextboxLayerAreaborderColorRGB.TabIndex = 42;
            this.hpTextboxLayerAreaborderColorRGB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.hpTextboxLayerAreaborderColorRGB, "RGB-Farbwert (falls dieser definiert ist, wird er an Stelle der Indexfarbe verwen" +
        "det)");
            this.hpTextboxLayerAreaborderColorRGB.ValidChars = "";
            this.hpTextboxLayerAreaborderColorRGB.Leave += new System.EventHandler(this.hpTextboxColorRGB_Leave);
            // 
            // hpTextboxLayerAreaborderColor
            // 
            this.hpTextboxLayerAreaborderColor.DecimalPointAsComma = false;
            this.hpTextboxLayerAreaborderColor.InValidChars = "";
            this.hpTextboxLayerAreaborderColor.IsNumeric = false;
            this.hpTextboxLayerAreaborderColor.Location = new System.Drawing.Point(113, 59);
            this.hpTextboxLayerAreaborderColor.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.hpTextboxLayerAreaborderColor.Name = "hpTextboxLayerAreaborderColor";
            this.hpTextboxLayerAreaborderColor.Size = new System.Drawing.Size(53, 22);
            this.hpTextboxLayerAreaborderColor.TabIndex = 34;
            this.hpTextboxLayerAreaborderColor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.hpTextboxLayerAreaborderColor, "Farbindexwert (falls ein Wert für die RGB-Farbe definiert ist, wird dieser verwen" +
        "det)");
            this.hpTextboxLayerAreaborderColor.ValidChars = "";
            this.hpTextboxLayerAreaborderColor.Leave += new System.EventHandler(this.hpTextBoxColorACI_Leave);
            // 
            // radioButtonPoint
            // 
            this.radioButtonPoint.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonPoint.Image = global::SCDialogs.Properties.Resources.PUNKT_48x48;
            this.radioButtonPoint.Location = new System.Drawing.Point(153, 298);
            this.radioButtonPoint.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.radioButtonPoint.Name = "radioButtonPoint";
            this.radioButtonPoint.Size = new System.Drawing.Size(85, 79);
            this.radioButtonPoint.TabIndex = 4;
            this.radioButtonPoint.TabStop = true;
            this.radioButtonPoint.Tag = "2";
            this.toolTip1.SetToolTip(this.radioButtonPoint, "Objekt als punktförmig definieren");
            this.radioButtonPoint.UseVisualStyleBackColor = true;
            this.radioButtonPoint.Click += new System.EventHandler(this.radioButtonClicked);
            // 
            // radioButtonLine
            // 
            this.radioButtonLine.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonLine.Image = global::SCDialogs.Properties.Resources.LINIE_48x48;
            this.radioButtonLine.Location = new System.Drawing.Point(153, 167);
            this.radioButtonLine.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.radioButtonLine.Name = "radioButtonLine";
            this.radioButtonLine.Size = new System.Drawing.Size(85, 79);
            this.radioButtonLine.TabIndex = 3;
            this.radioButtonLine.TabStop = true;
            this.radioButtonLine.Tag = "1";
            this.toolTip1.SetToolTip(this.radioButtonLine, "Objekt als linear definieren");
            this.radioButtonLine.UseVisualStyleBackColor = true;
            this.radioButtonLine.Click += new System.EventHandler(this.radioButtonClicked);
            // 
            // radioButtonArea
            // 
            this.radioButtonArea.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonArea.Image = global::SCDialogs.Properties.Resources.FLAECHE_48x48;
            this.radioButtonArea.Location = new System.Drawing.Point(153, 23);
            this.radioButtonArea.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.radioButtonArea.Name = "radioButtonArea";
            this.radioButtonArea.Size = new System.Drawing.Size(85, 79);
            this.radioButtonArea.TabIndex = 0;
            this.radioButtonArea.TabStop = true;
            this.radioButtonArea.Tag = "0";
            this.toolTip1.SetToolTip(this.radioButtonArea, "Objekt als flächenhaft definieren");
            this.radioButtonArea.UseVisualStyleBackColor = true;
            this.radioButtonArea.Click += new System.EventHandler(this.radioButtonClicked);
            // 
            // buttonParkingTreeBlock
            // 
            this.buttonParkingTreeBlock.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonParkingTreeBlock.Image = global::SCDialogs.Properties.Resources.searchfile_16x16;
            this.buttonParkingTreeBlock.Location = new System.Drawing.Point(328, 39);
            this.buttonParkingTreeBlock.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.buttonParkingTreeBlock.Name = "buttonParkingTreeBlock";
            this.buttonParkingTreeBlock.Size = new System.Drawing.Size(39, 26);
            this.buttonParkingTreeBlock.TabIndex = 27;
            this.toolTip1.SetToolTip(this.buttonParkingTreeBlock, "Block für Baumscheibe wählen");
            this.buttonParkingTreeBlock.UseVisualStyleBackColor = true;
            this.buttonParkingTreeBlock.Click += new System.EventHandler(this.buttonParkingTreeBlock_Click);
            // 
            // buttonParkingBlock
            // 
            this.buttonParkingBlock.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonParkingBlock.Image = global::SCDialogs.Properties.Resources.searchfile_16x16;
            this.buttonParkingBlock.Location = new System.Drawing.Point(328, 39);
            this.buttonParkingBlock.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.buttonParkingBlock.Name = "buttonParkingBlock";
            this.buttonParkingBlock.Size = new System.Drawing.Size(39, 26);
            this.buttonParkingBlock.TabIndex = 27;
            this.toolTip1.SetToolTip(this.buttonParkingBlock, "Block für Stellplatz wählen");
            this.buttonParkingBlock.UseVisualStyleBackColor = true;
            this.buttonParkingBlock.Click += new System.EventHandler(this.buttonParkingBlock_Click);
            // 
            // buttonLineEndblockIsStartBlock
            // 
            this.buttonLineEndblockIsStartBlock.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonLineEndblockIsStartBlock.Image = ((System.Drawing.Image)(resources.GetObject("buttonLineEndblockIsStartBlock.Image")));
            this.buttonLineEndblockIsStartBlock.Location = new System.Drawing.Point(281, 53);
            this.buttonLineEndblockIsStartBlock.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.buttonLineEndblockIsStartBlock.Name = "buttonLineEndblockIsStartBlock";
            this.buttonLineEndblockIsStartBlock.Size = new System.Drawing.Size(39, 26);
            this.buttonLineEndblockIsStartBlock.TabIndex = 13;
            this.toolTip1.SetToolTip(this.buttonLineEndblockIsStartBlock, "Anfangs- als Endblock übernehmen");
            this.buttonLineEndblockIsStartBlock.UseVisualStyleBackColor = true;
            this.buttonLineEndblockIsStartBlock.Click += new System.EventHandler(this.buttonLineEndblockIsStartBlock_Click);
            // 
            // buttonLineSearchEndblock
            // 
            this.buttonLineSearchEndblock.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonLineSearchEndblock.Image = global::SCDialogs.Properties.Resources.searchfile_16x16;
            this.buttonLineSearchEndblock.Location = new System.Drawing.Point(328, 53);
            this.buttonLineSearchEndblock.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.buttonLineSearchEndblock.Name = "buttonLineSearchEndblock";
            this.buttonLineSearchEndblock.Size = new System.Drawing.Size(39, 26);
            this.buttonLineSearchEndblock.TabIndex = 12;
            this.toolTip1.SetToolTip(this.buttonLineSearchEndblock, "Endblock suchen");
            this.buttonLineSearchEndblock.UseVisualStyleBackColor = true;
            this.buttonLineSearchEndblock.Click += new System.EventHandler(this.buttonLineSearchEndBlock_Click);
            // 
            // buttonLineSearchStartBlock
            // 
            this.buttonLineSearchStartBlock.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonLineSearchStartBlock.Image = global::SCDialogs.Properties.Resources.searchfile_16x16;
            this.buttonLineSearchStartBlock.Location = new System.Drawing.Point(328, 20);
            this.buttonLineSearchStartBlock.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.buttonLineSearchStartBlock.Name = "buttonLineSearchStartBlock";
            this.buttonLineSearchStartBlock.Size = new System.Drawing.Size(39, 26);
            this.buttonLineSearchStartBlock.TabIndex = 11;
            this.toolTip1.SetToolTip(this.buttonLineSearchStartBlock, "Anfangsblock suchen");
            this.buttonLineSearchStartBlock.UseVisualStyleBackColor = true;
            this.buttonLineSearchStartBlock.Click += new System.EventHandler(this.buttonLineSearchStartBlock_Click);
            // 
            // buttonSymbolBlockSearch
            // 
            this.buttonSymbolBlockSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSymbolBlockSearch.Image = global::SCDialogs.Properties.Resources.searchfile_16x16;
            this.buttonSymbolBlockSearch.Location = new System.Drawing.Point(496, 16);
            this.buttonSymbolBlockSearch.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.buttonSymbolBlockSearch.Name = "buttonSymbolBlockSearch";
            this.buttonSymbolBlockSearch.Size = new System.Drawing.Size(39, 26);
            this.buttonSymbolBlockSearch.TabIndex = 27;
            this.toolTip1.SetToolTip(this.buttonSymbolBlockSearch, "Symbol suchen");
            this.buttonSymbolBlockSearch.UseVisualStyleBackColor = true;
            this.buttonSymbolBlockSearch.Click += new System.EventHandler(this.buttonSymbolBlockSearch_Click);
            // 
            // buttonHatchRGBColor
            // 
            this.buttonHatchRGBColor.Image = global::SCDialogs.Properties.Resources.searchfile_16x16;
            this.buttonHatchRGBColor.Location = new System.Drawing.Point(364, 95);
            this.buttonHatchRGBColor.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.buttonHatchRGBColor.Name = "buttonHatchRGBColor";
            this.buttonHatchRGBColor.Size = new System.Drawing.Size(36, 28);
            this.buttonHatchRGBColor.TabIndex = 18;
            this.toolTip1.SetToolTip(this.buttonHatchRGBColor, "RGB-Farbe wählen");
            this.buttonHatchRGBColor.UseVisualStyleBackColor = true;
            this.buttonHatchRGBColor.Click += new System.EventHandler(this.buttonHatchRGBColor_Click);
            // 
            // buttonHatchCADColorValue
            // 
            this.buttonHatchCADColorValue.Image = global::SCDialogs.Properties.Resources.searchfile_16x16;
            this.buttonHatchCADColorValue.Location = new System.Drawing.Point(149, 95);
            this.buttonHatchCADColorValue.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.buttonHatchCADColorValue.Name = "buttonHatchCADColorValue";
            this.buttonHatchCADColorValue.Size = new System.Drawing.Size(36, 28);
            this.buttonHatchCADColorValue.TabIndex = 17;
            this.toolTip1.SetToolTip(this.buttonHatchCADColorValue, "Farbindex wählen");
            this.buttonHatchCADColorValue.UseVisualStyleBackColor = true;
            this.buttonHatchCADColorValue.Click += new System.EventHandler(this.buttonHatchCADColorValue_Click);
            // 
            // buttonHatchGradientColor2
            // 
            this.buttonHatchGradientColor2.BackgroundImage = global::SCDialogs.Properties.Resources.searchfile_16x16;
            this.buttonHatchGradientColor2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonHatchGradientColor2.Location = new System.Drawing.Point(360, 60);
            this.buttonHatchGradientColor2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.buttonHatchGradientColor2.Name = "buttonHatchGradientColor2";
            this.buttonHatchGradientColor2.Size = new System.Drawing.Size(36, 28);
            this.buttonHatchGradientColor2.TabIndex = 18;
            this.toolTip1.SetToolTip(this.buttonHatchGradientColor2, "Farbe 2 wählen");
            this.buttonHatchGradientColor2.UseVisualStyleBackColor = true;
            this.buttonHatchGradientColor2.Click += new System.EventHandler(this.buttonHatchGradientColor2_Click);
            // 
            // buttonHatchGradientColor1
            // 
            this.buttonHatchGradientColor1.BackgroundImage = global::SCDialogs.Properties.Resources.searchfile_16x16;
            this.buttonHatchGradientColor1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonHatchGradientColor1.Location = new System.Drawing.Point(212, 60);
            this.buttonHatchGradientColor1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.buttonHatchGradientColor1.Name = "buttonHatchGradientColor1";
            this.buttonHatchGradientColor1.Size = new System.Drawing.Size(36, 28);
            this.buttonHatchGradientColor1.TabIndex = 17;
            this.toolTip1.SetToolTip(this.buttonHatchGradientColor1, "Farbe 1 wählen");
            this.buttonHatchGradientColor1.UseVisualStyleBackColor = true;
            this.buttonHatchGradientColor1.Click += new System.EventHandler(this.buttonHatchGradientColor1_Click);
            // 
            // buttonSignatureCopyBlocknameCO
            // 
            this.buttonSignatureCopyBlocknameCO.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSignatureCopyBlocknameCO.Image = global::SCDialogs.Properties.Resources.arrowdown_16x16;
            this.buttonSignatureCopyBlocknameCO.Location = new System.Drawing.Point(281, 348);
            this.buttonSignatureCopyBlocknameCO.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.buttonSignatureCopyBlocknameCO.Name = "buttonSignatureCopyBlocknameCO";
            this.buttonSignatureCopyBlocknameCO.Size = new System.Drawing.Size(39, 26);
            this.buttonSignatureCopyBlocknameCO.TabIndex = 49;
            this.toolTip1.SetToolTip(this.buttonSignatureCopyBlocknameCO, "Blockname von Randsignatur übernehmen");
            this.buttonSignatureCopyBlocknameCO.UseVisualStyleBackColor = true;
            this.buttonSignatureCopyBlocknameCO.Click += new System.EventHandler(this.buttonSignatureCopyBlocknameCO_Click);
            // 
            // buttonSignatureEdgeBlockCO
            // 
            this.buttonSignatureEdgeBlockCO.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSignatureEdgeBlockCO.Image = global::SCDialogs.Properties.Resources.searchfile_16x16;
            this.buttonSignatureEdgeBlockCO.Location = new System.Drawing.Point(328, 348);
            this.buttonSignatureEdgeBlockCO.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.buttonSignatureEdgeBlockCO.Name = "buttonSignatureEdgeBlockCO";
            this.buttonSignatureEdgeBlockCO.Size = new System.Drawing.Size(39, 26);
            this.buttonSignatureEdgeBlockCO.TabIndex = 48;
            this.toolTip1.SetToolTip(this.buttonSignatureEdgeBlockCO, "Symbol suchen");
            this.buttonSignatureEdgeBlockCO.UseVisualStyleBackColor = true;
            this.buttonSignatureEdgeBlockCO.Click += new System.EventHandler(this.buttonSignatureEdgeBlockCO_Click);
            // 
            // buttonSignature100CO
            // 
            this.buttonSignature100CO.Image = global::SCDialogs.Properties.Resources.percent_16x16;
            this.buttonSignature100CO.Location = new System.Drawing.Point(241, 162);
            this.buttonSignature100CO.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.buttonSignature100CO.Name = "buttonSignature100CO";
            this.buttonSignature100CO.Size = new System.Drawing.Size(39, 28);
            this.buttonSignature100CO.TabIndex = 37;
            this.toolTip1.SetToolTip(this.buttonSignature100CO, "auf 100% zurücksetzen");
            this.buttonSignature100CO.UseVisualStyleBackColor = true;
            this.buttonSignature100CO.Click += new System.EventHandler(this.buttonSignature100CO_Click);
            // 
            // buttonSignatureBlockCO
            // 
            this.buttonSignatureBlockCO.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSignatureBlockCO.Image = global::SCDialogs.Properties.Resources.searchfile_16x16;
            this.buttonSignatureBlockCO.Location = new System.Drawing.Point(328, 27);
            this.buttonSignatureBlockCO.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.buttonSignatureBlockCO.Name = "buttonSignatureBlockCO";
            this.buttonSignatureBlockCO.Size = new System.Drawing.Size(39, 26);
            this.buttonSignatureBlockCO.TabIndex = 28;
            this.toolTip1.SetToolTip(this.buttonSignatureBlockCO, "Symbol suchen");
            this.buttonSignatureBlockCO.UseVisualStyleBackColor = true;
            this.buttonSignatureBlockCO.Click += new System.EventHandler(this.buttonSignatureBlockCO_Click);
            // 
            // buttonSignatureCopyBlocknameBW
            // 
            this.buttonSignatureCopyBlocknameBW.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSignatureCopyBlocknameBW.Image = global::SCDialogs.Properties.Resources.arrowdown_16x16;
            this.buttonSignatureCopyBlocknameBW.Location = new System.Drawing.Point(281, 348);
            this.buttonSignatureCopyBlocknameBW.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.buttonSignatureCopyBlocknameBW.Name = "buttonSignatureCopyBlocknameBW";
            this.buttonSignatureCopyBlocknameBW.Size = new System.Drawing.Size(39, 26);
            this.buttonSignatureCopyBlocknameBW.TabIndex = 49;
            this.toolTip1.SetToolTip(this.buttonSignatureCopyBlocknameBW, "Blockname von Randsignatur übernehmen");
            this.buttonSignatureCopyBlocknameBW.UseVisualStyleBackColor = true;
            this.buttonSignatureCopyBlocknameBW.Click += new System.EventHandler(this.buttonSignatureCopyBlocknameBW_Click);
            // 
            // buttonSignatureEdgeBlockBW
            // 
            this.buttonSignatureEdgeBlockBW.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSignatureEdgeBlockBW.Image = global::SCDialogs.Properties.Resources.searchfile_16x16;
            this.buttonSignatureEdgeBlockBW.Location = new System.Drawing.Point(328, 348);
            this.buttonSignatureEdgeBlockBW.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.buttonSignatureEdgeBlockBW.Name = "buttonSignatureEdgeBlockBW";
            this.buttonSignatureEdgeBlockBW.Size = new System.Drawing.Size(39, 26);
            this.buttonSignatureEdgeBlockBW.TabIndex = 48;
            this.toolTip1.SetToolTip(this.buttonSignatureEdgeBlockBW, "Symbol suchen");
            this.buttonSignatureEdgeBlockBW.UseVisualStyleBackColor = true;
            this.buttonSignatureEdgeBlockBW.Click += new System.EventHandler(this.buttonSignatureEdgeBlockBW_Click);
            // 
            // buttonSignature100BW
            // 
            this.buttonSignature100BW.Image = global::SCDialogs.Properties.Resources.percent_16x16;
            this.buttonSignature100BW.Location = new System.Drawing.Point(241, 162);
            this.buttonSignature100BW.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.buttonSignature100BW.Name = "buttonSignature100BW";
            this.buttonSignature100BW.Size = new System.Drawing.Size(39, 28);
            this.buttonSignature100BW.TabIndex = 37;
            this.toolTip1.SetToolTip(this.buttonSignature100BW, "auf 100% zurücksetzen");
            this.buttonSignature100BW.UseVisualStyleBackColor = true;
            this.buttonSignature100BW.Click += new System.EventHandler(this.buttonSignature100BW_Click);
            // 
            // buttonSignatureBlockBW
            // 
            this.buttonSignatureBlockBW.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSignatureBlockBW.Image = global::SCDialogs.Properties.Resources.searchfile_16x16;
            this.buttonSignatureBlockBW.Location = new System.Drawing.Point(328, 27);
            this.buttonSignatureBlockBW.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.buttonSignatureBlockBW.Name = "buttonSignatureBlockBW";
            this.buttonSignatureBlockBW.Size = new System.Drawing.Size(39, 26);
            this.buttonSignatureBlockBW.TabIndex = 28;
            this.toolTip1.SetToolTip(this.buttonSignatureBlockBW, "Symbol suchen");
            this.buttonSignatureBlockBW.UseVisualStyleBackColor = true;
            this.buttonSignatureBlockBW.Click += new System.EventHandler(this.buttonSignatureBlockBW_Click);
            // 
            // buttonBroadWideLinetypeCO
            // 
            this.buttonBroadWideLinetypeCO.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonBroadWideLinetypeCO.Image = global::SCDialogs.Properties.Resources.searchfile_16x16;
            this.buttonBroadWideLinetypeCO.Location = new System.Drawing.Point(328, 245);
            this.buttonBroadWideLinetypeCO.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.buttonBroadWideLinetypeCO.Name = "buttonBroadWideLinetypeCO";
            this.buttonBroadWideLinetypeCO.Size = new System.Drawing.Size(39, 26);
            this.buttonBroadWideLinetypeCO.TabIndex = 38;
            this.toolTip1.SetToolTip(this.buttonBroadWideLinetypeCO, "Linientyp auswählen");
            this.buttonBroadWideLinetypeCO.UseVisualStyleBackColor = true;
            this.buttonBroadWideLinetypeCO.Click += new System.EventHandler(this.buttonBroadWideLinetypeCO_Click);
            // 
            // buttonBroadWideBlockCO
            // 
            this.buttonBroadWideBlockCO.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonBroadWideBlockCO.Image = global::SCDialogs.Properties.Resources.searchfile_16x16;
            this.buttonBroadWideBlockCO.Location = new System.Drawing.Point(328, 52);
            this.buttonBroadWideBlockCO.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.buttonBroadWideBlockCO.Name = "buttonBroadWideBlockCO";
            this.buttonBroadWideBlockCO.Size = new System.Drawing.Size(39, 26);
            this.buttonBroadWideBlockCO.TabIndex = 37;
            this.toolTip1.SetToolTip(this.buttonBroadWideBlockCO, "Block suchen");
            this.buttonBroadWideBlockCO.UseVisualStyleBackColor = true;
            this.buttonBroadWideBlockCO.Click += new System.EventHandler(this.buttonBroadWideBlockCO_Click);
            // 
            // buttonBroadWideLinetypeBW
            // 
            this.buttonBroadWideLinetypeBW.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonBroadWideLinetypeBW.Image = global::SCDialogs.Properties.Resources.searchfile_16x16;
            this.buttonBroadWideLinetypeBW.Location = new System.Drawing.Point(328, 245);
            this.buttonBroadWideLinetypeBW.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.buttonBroadWideLinetypeBW.Name = "buttonBroadWideLinetypeBW";
            this.buttonBroadWideLinetypeBW.Size = new System.Drawing.Size(39, 26);
            this.buttonBroadWideLinetypeBW.TabIndex = 38;
            this.toolTip1.SetToolTip(this.buttonBroadWideLinetypeBW, "Linientyp auswählen");
            this.buttonBroadWideLinetypeBW.UseVisualStyleBackColor = true;
            this.buttonBroadWideLinetypeBW.Click += new System.EventHandler(this.buttonBroadWideLinetypeBW_Click);
            // 
            // buttonBroadWideBlockBW
            // 
            this.buttonBroadWideBlockBW.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonBroadWideBlockBW.Image = global::SCDialogs.Properties.Resources.searchfile_16x16;
            this.buttonBroadWideBlockBW.Location = new System.Drawing.Point(328, 52);
            this.buttonBroadWideBlockBW.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.buttonBroadWideBlockBW.Name = "buttonBroadWideBlockBW";
            this.buttonBroadWideBlockBW.Size = new System.Drawing.Size(39, 26);
            this.buttonBroadWideBlockBW.TabIndex = 37;
            this.toolTip1.SetToolTip(this.buttonBroadWideBlockBW, "Block suchen");
            this.buttonBroadWideBlockBW.UseVisualStyleBackColor = true;
            this.buttonBroadWideBlockBW.Click += new System.EventHandler(this.buttonBroadWideBlockBW_Click);
            // 
            // buttonLayerNeutralLinetype
            // 
            this.buttonLayerNeutralLinetype.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonLayerNeutralLinetype.BackgroundImage = global::SCDialogs.Properties.Resources.searchfile_16x16;
            this.buttonLayerNeutralLinetype.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonLayerNeutralLinetype.Location = new System.Drawing.Point(325, 126);
            this.buttonLayerNeutralLinetype.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.buttonLayerNeutralLinetype.Name = "buttonLayerNeutralLinetype";
            this.buttonLayerNeutralLinetype.Size = new System.Drawing.Size(39, 26);
            this.buttonLayerNeutralLinetype.TabIndex = 48;
            this.toolTip1.SetToolTip(this.buttonLayerNeutralLinetype, "Linientyp für neutrale Darstellung auswählen");
            this.buttonLayerNeutralLinetype.UseVisualStyleBackColor = true;
            this.buttonLayerNeutralLinetype.Click += new System.EventHandler(this.buttonLayerNeutralLinetype_Click);
            // 
            // buttonLayerNeutralRGB
            // 
            this.buttonLayerNeutralRGB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonLayerNeutralRGB.BackgroundImage = global::SCDialogs.Properties.Resources.searchfile_16x16;
            this.buttonLayerNeutralRGB.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonLayerNeutralRGB.Location = new System.Drawing.Point(325, 58);
            this.buttonLayerNeutralRGB.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.buttonLayerNeutralRGB.Name = "buttonLayerNeutralRGB";
            this.buttonLayerNeutralRGB.Size = new System.Drawing.Size(39, 26);
            this.buttonLayerNeutralRGB.TabIndex = 47;
            this.toolTip1.SetToolTip(this.buttonLayerNeutralRGB, "Farbe für neutrale Darstellung auswählen");
            this.buttonLayerNeutralRGB.UseVisualStyleBackColor = true;
            this.buttonLayerNeutralRGB.Click += new System.EventHandler(this.buttonLayerNeutralRGB_Click);
            // 
            // buttonLayerNeutralColor
            // 
            this.buttonLayerNeutralColor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonLayerNeutralColor.BackgroundImage = global::SCDialogs.Properties.Resources.searchfile_16x16;
            this.buttonLayerNeutralColor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonLayerNeutralColor.Location = new System.Drawing.Point(176, 58);
            this.buttonLayerNeutralColor.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.buttonLayerNeutralColor.Name = "buttonLayerNeutralColor";
            this.buttonLayerNeutralColor.Size = new System.Drawing.Size(39, 26);
            this.buttonLayerNeutralColor.TabIndex = 46;
            this.toolTip1.SetToolTip(this.buttonLayerNeutralColor, "Farbe für neutrale Darstellung auswählen");
            this.buttonLayerNeutralColor.UseVisualStyleBackColor = true;
            this.buttonLayerNeutralColor.Click += new System.EventHandler(this.buttonLayerNeutralColor_Click);
            // 
            // buttonLayerCOLinetype
            // 
            this.buttonLayerCOLinetype.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonLayerCOLinetype.BackgroundImage = global::SCDialogs.Properties.Resources.searchfile_16x16;
            this.buttonLayerCOLinetype.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonLayerCOLinetype.Location = new System.Drawing.Point(325, 126);
            this.buttonLayerCOLinetype.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.buttonLayerCOLinetype.Name = "buttonLayerCOLinetype";
            this.buttonLayerCOLinetype.Size = new System.Drawing.Size(39, 26);
            this.buttonLayerCOLinetype.TabIndex = 48;
            this.toolTip1.SetToolTip(this.buttonLayerCOLinetype, "Linientyp für Farbdarstellung auswählen");
            this.buttonLayerCOLinetype.UseVisualStyleBackColor = true;
            this.buttonLayerCOLinetype.Click += new System.EventHandler(this.buttonLayerCOLinetype_Click);
            // 
            // buttonLayerCORGB
            // 
            this.buttonLayerCORGB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonLayerCORGB.BackgroundImage = global::SCDialogs.Properties.Resources.searchfile_16x16;
            this.buttonLayerCORGB.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonLayerCORGB.Location = new System.Drawing.Point(325, 58);
            this.buttonLayerCORGB.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.buttonLayerCORGB.Name = "buttonLayerCORGB";
            this.buttonLayerCORGB.Size = new System.Drawing.Size(39, 26);
            this.buttonLayerCORGB.TabIndex = 47;
            this.toolTip1.SetToolTip(this.buttonLayerCORGB, "Farbe für Farbdarstellung auswählen");
            this.buttonLayerCORGB.UseVisualStyleBackColor = true;
            this.buttonLayerCORGB.Click += new System.EventHandler(this.buttonLayerCORGB_Click);
        }
    }
}
