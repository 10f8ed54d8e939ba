/*
 * Sets layout, captions, input filters and click handlers for the dialog's line, parking, symbol
 * and hatch controls.
 */
using System;
using System.Windows.Forms;

namespace SCDialogs
{
    public partial class dlgObjectManagment : Form
    {

        /// <summary>
        /// Every field used here must already hold a control instance.
        /// </summary>
        private void InitializeComponentPart4()
        {
            this.hpTextboxP2Breit.ValidChars = ".0123456789";
            // 
            // labelP2Breite
            // 
            this.labelP2Breite.AutoSize = true;
            this.labelP2Breite.Location = new System.Drawing.Point(8, 58);
            this.labelP2Breite.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelP2Breite.Name = "labelP2Breite";
            this.labelP2Breite.Size = new System.Drawing.Size(42, 16);
            this.labelP2Breite.TabIndex = 0;
            this.labelP2Breite.Text = "Breite";
            // 
            // groupBoxParkingVariants
            // 
            this.groupBoxParkingVariants.Controls.Add(this.radioButtonParkingFixedSize);
            this.groupBoxParkingVariants.Controls.Add(this.radioButtonParkingOptimalSize);
            this.groupBoxParkingVariants.Location = new System.Drawing.Point(413, 197);
            this.groupBoxParkingVariants.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxParkingVariants.Name = "groupBoxParkingVariants";
            this.groupBoxParkingVariants.Padding = new System.Windows.Forms.Padding(4);
            this.groupBoxParkingVariants.Size = new System.Drawing.Size(373, 86);
            this.groupBoxParkingVariants.TabIndex = 15;
            this.groupBoxParkingVariants.TabStop = false;
            this.groupBoxParkingVariants.Text = "Varianten";
            // 
            // radioButtonParkingFixedSize
            // 
            this.radioButtonParkingFixedSize.AutoSize = true;
            this.radioButtonParkingFixedSize.Location = new System.Drawing.Point(11, 52);
            this.radioButtonParkingFixedSize.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonParkingFixedSize.Name = "radioButtonParkingFixedSize";
            this.radioButtonParkingFixedSize.Size = new System.Drawing.Size(123, 20);
            this.radioButtonParkingFixedSize.TabIndex = 1;
            this.radioButtonParkingFixedSize.TabStop = true;
            this.radioButtonParkingFixedSize.Text = "feste Idealgröße";
            this.radioButtonParkingFixedSize.UseVisualStyleBackColor = true;
            this.radioButtonParkingFixedSize.Click += new System.EventHandler(this.radioButtonParking_Click);
            // 
            // radioButtonParkingOptimalSize
            // 
            this.radioButtonParkingOptimalSize.AutoSize = true;
            this.radioButtonParkingOptimalSize.Location = new System.Drawing.Point(11, 23);
            this.radioButtonParkingOptimalSize.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonParkingOptimalSize.Name = "radioButtonParkingOptimalSize";
            this.radioButtonParkingOptimalSize.Size = new System.Drawing.Size(173, 20);
            this.radioButtonParkingOptimalSize.TabIndex = 0;
            this.radioButtonParkingOptimalSize.TabStop = true;
            this.radioButtonParkingOptimalSize.Text = "Größe optimal anpassen";
            this.radioButtonParkingOptimalSize.UseVisualStyleBackColor = true;
            this.radioButtonParkingOptimalSize.Click += new System.EventHandler(this.radioButtonParking_Click);
            // 
            // groupBoxParking
            // 
            this.groupBoxParking.Controls.Add(this.hpdwgPreviewParkingBlock);
            this.groupBoxParking.Controls.Add(this.hpTextboxOptimumSize);
            this.groupBoxParking.Controls.Add(this.hpTextboxMaxSize);
            this.groupBoxParking.Controls.Add(this.hpTextboxMinSize);
            this.groupBoxParking.Controls.Add(this.labelOptimumSize);
            this.groupBoxParking.Controls.Add(this.labelMaxSize);
            this.groupBoxParking.Controls.Add(this.labelMinSize);
            this.groupBoxParking.Controls.Add(this.buttonParkingBlock);
            this.groupBoxParking.Controls.Add(this.hpTextboxParkingBlock);
            this.groupBoxParking.Controls.Add(this.labelParkingBlock);
            this.groupBoxParking.Location = new System.Drawing.Point(412, 7);
            this.groupBoxParking.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxParking.Name = "groupBoxParking";
            this.groupBoxParking.Padding = new System.Windows.Forms.Padding(4);
            this.groupBoxParking.Size = new System.Drawing.Size(375, 182);
            this.groupBoxParking.TabIndex = 14;
            this.groupBoxParking.TabStop = false;
            this.groupBoxParking.Text = "Block für Stellplatz";
            // 
            // hpdwgPreviewParkingBlock
            // 
            this.hpdwgPreviewParkingBlock._Size = new System.Drawing.Size(164, 81);
            this.hpdwgPreviewParkingBlock.FileName = null;
            this.hpdwgPreviewParkingBlock.Location = new System.Drawing.Point(203, 80);
            this.hpdwgPreviewParkingBlock.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.hpdwgPreviewParkingBlock.Name = "hpdwgPreviewParkingBlock";
            this.hpdwgPreviewParkingBlock.Size = new System.Drawing.Size(164, 81);
            this.hpdwgPreviewParkingBlock.StretchBitmap = false;
            this.hpdwgPreviewParkingBlock.TabIndex = 34;
            // 
            // hpTextboxOptimumSize
            // 
            this.hpTextboxOptimumSize.DecimalPointAsComma = false;
            this.hpTextboxOptimumSize.InValidChars = "";
            this.hpTextboxOptimumSize.IsNumeric = true;
            this.hpTextboxOptimumSize.Location = new System.Drawing.Point(111, 137);
            this.hpTextboxOptimumSize.Margin = new System.Windows.Forms.Padding(4);
            this.hpTextboxOptimumSize.MaxLength = 6;
            this.hpTextboxOptimumSize.Name = "hpTextboxOptimumSize";
            this.hpTextboxOptimumSize.Size = new System.Drawing.Size(57, 22);
            this.hpTextboxOptimumSize.TabIndex = 33;
            this.hpTextboxOptimumSize.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.hpTextboxOptimumSize.ValidChars = ".0123456789";
            // 
            // hpTextboxMaxSize
            // 
            this.hpTextboxMaxSize.DecimalPointAsComma = false;
            this.hpTextboxMaxSize.InValidChars = "";
            this.hpTextboxMaxSize.IsNumeric = true;
            this.hpTextboxMaxSize.Location = new System.Drawing.Point(111, 105);
            this.hpTextboxMaxSize.Margin = new System.Windows.Forms.Padding(4);
            this.hpTextboxMaxSize.MaxLength = 6;
            this.hpTextboxMaxSize.Name = "hpTextboxMaxSize";
            this.hpTextboxMaxSize.Size = new System.Drawing.Size(57, 22);
            this.hpTextboxMaxSize.TabIndex = 32;
            this.hpTextboxMaxSize.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.hpTextboxMaxSize.ValidChars = "0123456789.";
            // 
            // hpTextboxMinSize
            // 
            this.hpTextboxMinSize.DecimalPointAsComma = false;
            this.hpTextboxMinSize.InValidChars = "";
            this.hpTextboxMinSize.IsNumeric = false;
            this.hpTextboxMinSize.Location = new System.Drawing.Point(111, 70);
            this.hpTextboxMinSize.Margin = new System.Windows.Forms.Padding(4);
            this.hpTextboxMinSize.MaxLength = 6;
            this.hpTextboxMinSize.Name = "hpTextboxMinSize";
            this.hpTextboxMinSize.Size = new System.Drawing.Size(57, 22);
            this.hpTextboxMinSize.TabIndex = 31;
            this.hpTextboxMinSize.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.hpTextboxMinSize.ValidChars = ".0123456789";
            // 
            // labelOptimumSize
            // 
            this.labelOptimumSize.AutoSize = true;
            this.labelOptimumSize.Location = new System.Drawing.Point(8, 140);
            this.labelOptimumSize.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelOptimumSize.Name = "labelOptimumSize";
            this.labelOptimumSize.Size = new System.Drawing.Size(73, 16);
            this.labelOptimumSize.TabIndex = 30;
            this.labelOptimumSize.Text = "Idealgröße";
            // 
            // labelMaxSize
            // 
            this.labelMaxSize.AutoSize = true;
            this.labelMaxSize.Location = new System.Drawing.Point(8, 108);
            this.labelMaxSize.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelMaxSize.Name = "labelMaxSize";
            this.labelMaxSize.Size = new System.Drawing.Size(85, 16);
            this.labelMaxSize.TabIndex = 29;
            this.labelMaxSize.Text = "Höchstgröße";
            // 
            // labelMinSize
            // 
            this.labelMinSize.AutoSize = true;
            this.labelMinSize.Location = new System.Drawing.Point(8, 74);
            this.labelMinSize.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelMinSize.Name = "labelMinSize";
            this.labelMinSize.Size = new System.Drawing.Size(90, 16);
            this.labelMinSize.TabIndex = 28;
            this.labelMinSize.Text = "Mindestgröße";
            // 
            // hpTextboxParkingBlock
            // 
            this.hpTextboxParkingBlock.DecimalPointAsComma = false;
            this.hpTextboxParkingBlock.InValidChars = "";
            this.hpTextboxParkingBlock.IsNumeric = false;
            this.hpTextboxParkingBlock.Location = new System.Drawing.Point(12, 39);
            this.hpTextboxParkingBlock.Margin = new System.Windows.Forms.Padding(4);
            this.hpTextboxParkingBlock.Name = "hpTextboxParkingBlock";
            this.hpTextboxParkingBlock.Size = new System.Drawing.Size(308, 22);
            this.hpTextboxParkingBlock.TabIndex = 1;
            this.hpTextboxParkingBlock.ValidChars = "";
            // 
            // labelParkingBlock
            // 
            this.labelParkingBlock.AutoSize = true;
            this.labelParkingBlock.Location = new System.Drawing.Point(8, 20);
            this.labelParkingBlock.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelParkingBlock.Name = "labelParkingBlock";
            this.labelParkingBlock.Size = new System.Drawing.Size(44, 16);
            this.labelParkingBlock.TabIndex = 0;
            this.labelParkingBlock.Text = "Name";
            // 
            // groupBoxPolyline
            // 
            this.groupBoxPolyline.Controls.Add(this.buttonP1LTyp);
            this.groupBoxPolyline.Controls.Add(this.hpTextboxP1Breit);
            this.groupBoxPolyline.Controls.Add(this.labelP1Breite);
            this.groupBoxPolyline.Location = new System.Drawing.Point(412, 7);
            this.groupBoxPolyline.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxPolyline.Name = "groupBoxPolyline";
            this.groupBoxPolyline.Padding = new System.Windows.Forms.Padding(4);
            this.groupBoxPolyline.Size = new System.Drawing.Size(375, 110);
            this.groupBoxPolyline.TabIndex = 17;
            this.groupBoxPolyline.TabStop = false;
            this.groupBoxPolyline.Text = "Einfache Polylinie (neutraler Layer)";
            // 
            // buttonP1LTyp
            // 
            this.buttonP1LTyp.Location = new System.Drawing.Point(8, 60);
            this.buttonP1LTyp.Margin = new System.Windows.Forms.Padding(4);
            this.buttonP1LTyp.Name = "buttonP1LTyp";
            this.buttonP1LTyp.Size = new System.Drawing.Size(351, 28);
            this.buttonP1LTyp.TabIndex = 4;
            this.buttonP1LTyp.Text = "Linientyp, -farbe und -faktor bestimmen...";
            this.buttonP1LTyp.UseVisualStyleBackColor = true;
            this.buttonP1LTyp.Click += new System.EventHandler(this.buttonP1LTyp_Click);
            // 
            // hpTextboxP1Breit
            // 
            this.hpTextboxP1Breit.DecimalPointAsComma = false;
            this.hpTextboxP1Breit.InValidChars = "";
            this.hpTextboxP1Breit.IsNumeric = true;
            this.hpTextboxP1Breit.Location = new System.Drawing.Point(73, 23);
            this.hpTextboxP1Breit.Margin = new System.Windows.Forms.Padding(4);
            this.hpTextboxP1Breit.MaxLength = 5;
            this.hpTextboxP1Breit.Name = "hpTextboxP1Breit";
            this.hpTextboxP1Breit.Size = new System.Drawing.Size(96, 22);
            this.hpTextboxP1Breit.TabIndex = 1;
            this.hpTextboxP1Breit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.hpTextboxP1Breit.ValidChars = ".0123456789";
            // 
            // labelP1Breite
            // 
            this.labelP1Breite.AutoSize = true;
            this.labelP1Breite.Location = new System.Drawing.Point(8, 27);
            this.labelP1Breite.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelP1Breite.Name = "labelP1Breite";
            this.labelP1Breite.Size = new System.Drawing.Size(42, 16);
            this.labelP1Breite.TabIndex = 0;
            this.labelP1Breite.Text = "Breite";
            // 
            // groupBoxLines
            // 
            this.groupBoxLines.Controls.Add(this.pictureBoxLinePreview);
            this.groupBoxLines.Controls.Add(this.radioButtonLineMARK10);
            this.groupBoxLines.Controls.Add(this.radioButtonLineMARK12);
            this.groupBoxLines.Controls.Add(this.radioButtonLineMARK11);
            this.groupBoxLines.Controls.Add(this.radioButtonLineMARKI6);
            this.groupBoxLines.Controls.Add(this.radioButtonLineMARKI3);
            this.groupBoxLines.Controls.Add(this.radioButtonLineMARKI9);
            this.groupBoxLines.Controls.Add(this.radioButtonLineMARKI2);
            this.groupBoxLines.Controls.Add(this.radioButtonLineMARKI);
            this.groupBoxLines.Location = new System.Drawing.Point(16, 7);
            this.groupBoxLines.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxLines.Name = "groupBoxLines";
            this.groupBoxLines.Padding = new System.Windows.Forms.Padding(4);
            this.groupBoxLines.Size = new System.Drawing.Size(375, 324);
            this.groupBoxLines.TabIndex = 0;
            this.groupBoxLines.TabStop = false;
            this.groupBoxLines.Text = "Schwarz-/Weiß- und Farbfassung";
            // 
            // pictureBoxLinePreview
            // 
            this.pictureBoxLinePreview.Location = new System.Drawing.Point(275, 37);
            this.pictureBoxLinePreview.Margin = new System.Windows.Forms.Padding(4);
            this.pictureBoxLinePreview.Name = "pictureBoxLinePreview";
            this.pictureBoxLinePreview.Size = new System.Drawing.Size(87, 80);
            this.pictureBoxLinePreview.TabIndex = 13;
            this.pictureBoxLinePreview.TabStop = false;
            // 
            // radioButtonLineMARK10
            // 
            this.radioButtonLineMARK10.AutoSize = true;
            this.radioButtonLineMARK10.Location = new System.Drawing.Point(8, 244);
            this.radioButtonLineMARK10.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonLineMARK10.Name = "radioButtonLineMARK10";
            this.radioButtonLineMARK10.Size = new System.Drawing.Size(168, 20);
            this.radioButtonLineMARK10.TabIndex = 7;
            this.radioButtonLineMARK10.TabStop = true;
            this.radioButtonLineMARK10.Tag = "MARK10";
            this.radioButtonLineMARK10.Text = "Polylinie mit Stellplätzen";
            this.radioButtonLineMARK10.UseVisualStyleBackColor = true;
            this.radioButtonLineMARK10.Click += new System.EventHandler(this.radioButtonLine_Clicked);
            // 
            // radioButtonLineMARK12
            // 
            this.radioButtonLineMARK12.AutoSize = true;
            this.radioButtonLineMARK12.Location = new System.Drawing.Point(8, 278);
            this.radioButtonLineMARK12.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonLineMARK12.Name = "radioButtonLineMARK12";
            this.radioButtonLineMARK12.Size = new System.Drawing.Size(248, 20);
            this.radioButtonLineMARK12.TabIndex = 6;
            this.radioButtonLineMARK12.TabStop = true;
            this.radioButtonLineMARK12.Tag = "MARK12";
            this.radioButtonLineMARK12.Text = "Polylinie mit Begleitband als Schraffur";
            this.radioButtonLineMARK12.UseVisualStyleBackColor = true;
            this.radioButtonLineMARK12.Click += new System.EventHandler(this.radioButtonLine_Clicked);
            // 
            // radioButtonLineMARK11
            // 
            this.radioButtonLineMARK11.AutoSize = true;
            this.radioButtonLineMARK11.Location = new System.Drawing.Point(8, 209);
            this.radioButtonLineMARK11.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonLineMARK11.Name = "radioButtonLineMARK11";
            this.radioButtonLineMARK11.Size = new System.Drawing.Size(207, 20);
            this.radioButtonLineMARK11.TabIndex = 5;
            this.radioButtonLineMARK11.TabStop = true;
            this.radioButtonLineMARK11.Tag = "MARK11";
            this.radioButtonLineMARK11.Text = "Doppelte Polylinie mit Blöcken";
            this.radioButtonLineMARK11.UseVisualStyleBackColor = true;
            this.radioButtonLineMARK11.Click += new System.EventHandler(this.radioButtonLine_Clicked);
            // 
            // radioButtonLineMARKI6
            // 
            this.radioButtonLineMARKI6.AutoSize = true;
            this.radioButtonLineMARKI6.Location = new System.Drawing.Point(8, 175);
            this.radioButtonLineMARKI6.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonLineMARKI6.Name = "radioButtonLineMARKI6";
            this.radioButtonLineMARKI6.Size = new System.Drawing.Size(148, 20);
            this.radioButtonLineMARKI6.TabIndex = 4;
            this.radioButtonLineMARKI6.TabStop = true;
            this.radioButtonLineMARKI6.Tag = "MARKI6";
            this.radioButtonLineMARKI6.Text = "Polylinie mit Blöcken";
            this.radioButtonLineMARKI6.UseVisualStyleBackColor = true;
            this.radioButtonLineMARKI6.Click += new System.EventHandler(this.radioButtonLine_Clicked);
            // 
            // radioButtonLineMARKI3
            // 
            this.radioButtonLineMARKI3.AutoSize = true;
            this.radioButtonLineMARKI3.Location = new System.Drawing.Point(8, 140);
            this.radioButtonLineMARKI3.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonLineMARKI3.Name = "radioButtonLineMARKI3";
            this.radioButtonLineMARKI3.Size = new System.Drawing.Size(237, 20);
            this.radioButtonLineMARKI3.TabIndex = 3;
            this.radioButtonLineMARKI3.TabStop = true;
            this.radioButtonLineMARKI3.Tag = "MARKI3";
            this.radioButtonLineMARKI3.Text = "Polylinie mit Anfangs- und Endblock";
            this.radioButtonLineMARKI3.UseVisualStyleBackColor = true;
            this.radioButtonLineMARKI3.Click += new System.EventHandler(this.radioButtonLine_Clicked);
            // 
            // radioButtonLineMARKI9
            // 
            this.radioButtonLineMARKI9.AutoSize = true;
            this.radioButtonLineMARKI9.Location = new System.Drawing.Point(8, 106);
            this.radioButtonLineMARKI9.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonLineMARKI9.Name = "radioButtonLineMARKI9";
            this.radioButtonLineMARKI9.Size = new System.Drawing.Size(137, 20);
            this.radioButtonLineMARKI9.TabIndex = 2;
            this.radioButtonLineMARKI9.TabStop = true;
            this.radioButtonLineMARKI9.Tag = "MARKI9";
            this.radioButtonLineMARKI9.Text = "Dreifache Polylinie";
            this.radioButtonLineMARKI9.UseVisualStyleBackColor = true;
            this.radioButtonLineMARKI9.Click += new System.EventHandler(this.radioButtonLine_Clicked);
            // 
            // radioButtonLineMARKI2
            // 
            this.radioButtonLineMARKI2.AutoSize = true;
            this.radioButtonLineMARKI2.Location = new System.Drawing.Point(8, 71);
            this.radioButtonLineMARKI2.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonLineMARKI2.Name = "radioButtonLineMARKI2";
            this.radioButtonLineMARKI2.Size = new System.Drawing.Size(135, 20);
            this.radioButtonLineMARKI2.TabIndex = 1;
            this.radioButtonLineMARKI2.TabStop = true;
            this.radioButtonLineMARKI2.Tag = "MARKI2";
            this.radioButtonLineMARKI2.Text = "Doppelte Polylinie";
            this.radioButtonLineMARKI2.UseVisualStyleBackColor = true;
            this.radioButtonLineMARKI2.Click += new System.EventHandler(this.radioButtonLine_Clicked);
            // 
            // radioButtonLineMARKI
            // 
            this.radioButtonLineMARKI.AutoSize = true;
            this.radioButtonLineMARKI.Location = new System.Drawing.Point(8, 37);
            this.radioButtonLineMARKI.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonLineMARKI.Name = "radioButtonLineMARKI";
            this.radioButtonLineMARKI.Size = new System.Drawing.Size(76, 20);
            this.radioButtonLineMARKI.TabIndex = 0;
            this.radioButtonLineMARKI.TabStop = true;
            this.radioButtonLineMARKI.Tag = "MARKI";
            this.radioButtonLineMARKI.Text = "Polylinie";
            this.radioButtonLineMARKI.UseVisualStyleBackColor = true;
            this.radioButtonLineMARKI.Click += new System.EventHandler(this.radioButtonLine_Clicked);
            // 
            // groupBoxAEBlock
            // 
            this.groupBoxAEBlock.Controls.Add(this.buttonLineEndblockIsStartBlock);
            this.groupBoxAEBlock.Controls.Add(this.buttonLineSearchEndblock);
            this.groupBoxAEBlock.Controls.Add(this.buttonLineSearchStartBlock);
            this.groupBoxAEBlock.Controls.Add(this.hpTextboxStartBlock);
            this.groupBoxAEBlock.Controls.Add(this.labelStartBlock);
            this.groupBoxAEBlock.Controls.Add(this.hpTextboxEndBlock);
            this.groupBoxAEBlock.Controls.Add(this.labelEndBlock);
            this.groupBoxAEBlock.Location = new System.Drawing.Point(412, 129);
            this.groupBoxAEBlock.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxAEBlock.Name = "groupBoxAEBlock";
            this.groupBoxAEBlock.Padding = new System.Windows.Forms.Padding(4);
            this.groupBoxAEBlock.Size = new System.Drawing.Size(375, 101);
            this.groupBoxAEBlock.TabIndex = 20;
            this.groupBoxAEBlock.TabStop = false;
            this.groupBoxAEBlock.Text = "Anfangs- und Endblock";
            // 
            // hpTextboxStartBlock
            // 
            this.hpTextboxStartBlock.DecimalPointAsComma = false;
            this.hpTextboxStartBlock.InValidChars = "";
            this.hpTextboxStartBlock.IsNumeric = false;
            this.hpTextboxStartBlock.Location = new System.Drawing.Point(112, 21);
            this.hpTextboxStartBlock.Margin = new System.Windows.Forms.Padding(4);
            this.hpTextboxStartBlock.Name = "hpTextboxStartBlock";
            this.hpTextboxStartBlock.Size = new System.Drawing.Size(199, 22);
            this.hpTextboxStartBlock.TabIndex = 6;
            this.hpTextboxStartBlock.ValidChars = "";
            // 
            // labelStartBlock
            // 
            this.labelStartBlock.AutoSize = true;
            this.labelStartBlock.Location = new System.Drawing.Point(8, 25);
            this.labelStartBlock.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelStartBlock.Name = "labelStartBlock";
            this.labelStartBlock.Size = new System.Drawing.Size(89, 16);
            this.labelStartBlock.TabIndex = 5;
            this.labelStartBlock.Text = "Anfangsblock";
            // 
            // hpTextboxEndBlock
            // 
            this.hpTextboxEndBlock.DecimalPointAsComma = false;
            this.hpTextboxEndBlock.InValidChars = "";
            this.hpTextboxEndBlock.IsNumeric = false;
            this.hpTextboxEndBlock.Location = new System.Drawing.Point(112, 54);
            this.hpTextboxEndBlock.Margin = new System.Windows.Forms.Padding(4);
            this.hpTextboxEndBlock.Name = "hpTextboxEndBlock";
            this.hpTextboxEndBlock.Size = new System.Drawing.Size(152, 22);
            this.hpTextboxEndBlock.TabIndex = 1;
            this.hpTextboxEndBlock.ValidChars = "";
            // 
            // labelEndBlock
            // 
            this.labelEndBlock.AutoSize = true;
            this.labelEndBlock.Location = new System.Drawing.Point(8, 58);
            this.labelEndBlock.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelEndBlock.Name = "labelEndBlock";
            this.labelEndBlock.Size = new System.Drawing.Size(64, 16);
            this.labelEndBlock.TabIndex = 0;
            this.labelEndBlock.Text = "Endblock";
            // 
            // tabPageSymbol
            // 
            this.tabPageSymbol.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageSymbol.Controls.Add(this.groupBoxSymbolScale);
            this.tabPageSymbol.Controls.Add(this.groupBoxSymbolAngle);
            this.tabPageSymbol.Controls.Add(this.groupBoxSymbolOptions);
            this.tabPageSymbol.Controls.Add(this.labelSymbolName);
            this.tabPageSymbol.Controls.Add(this.hpdwgPreviewSymbol);
            this.tabPageSymbol.Controls.Add(this.hpTextboxSymbolBlock);
            this.tabPageSymbol.Controls.Add(this.buttonSymbolBlockSearch);
            this.tabPageSymbol.Location = new System.Drawing.Point(4, 46);
            this.tabPageSymbol.Margin = new System.Windows.Forms.Padding(4);
            this.tabPageSymbol.Name = "tabPageSymbol";
            this.tabPageSymbol.Padding = new System.Windows.Forms.Padding(4);
            this.tabPageSymbol.Size = new System.Drawing.Size(797, 530);
            this.tabPageSymbol.TabIndex = 3;
            this.tabPageSymbol.Text = "Symbol";
            // 
            // groupBoxSymbolScale
            // 
            this.groupBoxSymbolScale.Controls.Add(this.radioButtonSymbolSignothek);
            this.groupBoxSymbolScale.Controls.Add(this.radioButtonSymbolScreen);
            this.groupBoxSymbolScale.Controls.Add(this.radioButtonSymbolScale);
            this.groupBoxSymbolScale.Controls.Add(this.hpTextboxSymbolY);
            this.groupBoxSymbolScale.Controls.Add(this.labelSymbolY);
            this.groupBoxSymbolScale.Controls.Add(this.hpTextboxSymbolX);
            this.groupBoxSymbolScale.Controls.Add(this.labelSymbolX);
            this.groupBoxSymbolScale.Controls.Add(this.radioButtonSymbolNumeric);
            this.groupBoxSymbolScale.Location = new System.Drawing.Point(12, 278);
            this.groupBoxSymbolScale.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxSymbolScale.Name = "groupBoxSymbolScale";
            this.groupBoxSymbolScale.Padding = new System.Windows.Forms.Padding(4);
            this.groupBoxSymbolScale.Size = new System.Drawing.Size(523, 148);
            this.groupBoxSymbolScale.TabIndex = 31;
            this.groupBoxSymbolScale.TabStop = false;
            this.groupBoxSymbolScale.Text = "Skalierung";
            // 
            // radioButtonSymbolSignothek
            // 
            this.radioButtonSymbolSignothek.AutoSize = true;
            this.radioButtonSymbolSignothek.Location = new System.Drawing.Point(12, 112);
            this.radioButtonSymbolSignothek.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonSymbolSignothek.Name = "radioButtonSymbolSignothek";
            this.radioButtonSymbolSignothek.Size = new System.Drawing.Size(190, 20);
            this.radioButtonSymbolSignothek.TabIndex = 7;
            this.radioButtonSymbolSignothek.TabStop = true;
            this.radioButtonSymbolSignothek.Text = "in der Signothek bestimmen";
            this.radioButtonSymbolSignothek.UseVisualStyleBackColor = true;
            this.radioButtonSymbolSignothek.CheckedChanged += new System.EventHandler(this.radioButtonSymbol_CheckedChanged);
            this.radioButtonSymbolSignothek.Click += new System.EventHandler(this.radioButtonSymbol_Click);
            // 
            // radioButtonSymbolScreen
            // 
            this.radioButtonSymbolScreen.AutoSize = true;
            this.radioButtonSymbolScreen.Location = new System.Drawing.Point(12, 82);
            this.radioButtonSymbolScreen.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonSymbolScreen.Name = "radioButtonSymbolScreen";
            this.radioButtonSymbolScreen.Size = new System.Drawing.Size(178, 20);
            this.radioButtonSymbolScreen.TabIndex = 6;
            this.radioButtonSymbolScreen.TabStop = true;
            this.radioButtonSymbolScreen.Text = "am Bildschirm bestimmen";
            this.radioButtonSymbolScreen.UseVisualStyleBackColor = true;
            this.radioButtonSymbolScreen.CheckedChanged += new System.EventHandler(this.radioButtonSymbol_CheckedChanged);
            this.radioButtonSymbolScreen.Click += new System.EventHandler(this.radioButtonSymbol_Click);
            // 
            // radioButtonSymbolScale
            // 
            this.radioButtonSymbolScale.AutoSize = true;
            this.radioButtonSymbolScale.Location = new System.Drawing.Point(12, 53);
            this.radioButtonSymbolScale.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonSymbolScale.Name = "radioButtonSymbolScale";
            this.radioButtonSymbolScale.Size = new System.Drawing.Size(142, 20);
            this.radioButtonSymbolScale.TabIndex = 5;
            this.radioButtonSymbolScale.TabStop = true;
            this.radioButtonSymbolScale.Text = "maßstabsabhängig";
            this.radioButtonSymbolScale.UseVisualStyleBackColor = true;
            this.radioButtonSymbolScale.CheckedChanged += new System.EventHandler(this.radioButtonSymbol_CheckedChanged);
            this.radioButtonSymbolScale.Click += new System.EventHandler(this.radioButtonSymbol_Click);
            // 
            // hpTextboxSymbolY
            // 
            this.hpTextboxSymbolY.DecimalPointAsComma = false;
            this.hpTextboxSymbolY.InValidChars = "";
            this.hpTextboxSymbolY.IsNumeric = false;
            this.hpTextboxSymbolY.Location = new System.Drawing.Point(445, 22);
            this.hpTextboxSymbolY.Margin = new System.Windows.Forms.Padding(4);
            this.hpTextboxSymbolY.MaxLength = 5;
            this.hpTextboxSymbolY.Name = "hpTextboxSymbolY";
            this.hpTextboxSymbolY.Size = new System.Drawing.Size(61, 22);
            this.hpTextboxSymbolY.TabIndex = 4;
            this.hpTextboxSymbolY.ValidChars = "1234567890.";
            // 
            // labelSymbolY
            // 
            this.labelSymbolY.AutoSize = true;
            this.labelSymbolY.Location = new System.Drawing.Point(377, 26);
            this.labelSymbolY.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelSymbolY.Name = "labelSymbolY";
            this.labelSymbolY.Size = new System.Drawing.Size(56, 16);
            this.labelSymbolY.TabIndex = 3;
            this.labelSymbolY.Text = "y-Faktor";
            // 
            // hpTextboxSymbolX
            // 
            this.hpTextboxSymbolX.DecimalPointAsComma = false;
            this.hpTextboxSymbolX.InValidChars = "";
            this.hpTextboxSymbolX.IsNumeric = false;
            this.hpTextboxSymbolX.Location = new System.Drawing.Point(292, 22);
            this.hpTextboxSymbolX.Margin = new System.Windows.Forms.Padding(4);
            this.hpTextboxSymbolX.MaxLength = 5;
            this.hpTextboxSymbolX.Name = "hpTextboxSymbolX";
            this.hpTextboxSymbolX.Size = new System.Drawing.Size(61, 22);
            this.hpTextboxSymbolX.TabIndex = 2;
            this.hpTextboxSymbolX.ValidChars = "1234567890.";
            // 
            // labelSymbolX
            // 
            this.labelSymbolX.AutoSize = true;
            this.labelSymbolX.Location = new System.Drawing.Point(224, 26);
            this.labelSymbolX.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelSymbolX.Name = "labelSymbolX";
            this.labelSymbolX.Size = new System.Drawing.Size(55, 16);
            this.labelSymbolX.TabIndex = 1;
            this.labelSymbolX.Text = "x-Faktor";
            // 
            // radioButtonSymbolNumeric
            // 
            this.radioButtonSymbolNumeric.AutoSize = true;
            this.radioButtonSymbolNumeric.Location = new System.Drawing.Point(12, 23);
            this.radioButtonSymbolNumeric.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonSymbolNumeric.Name = "radioButtonSymbolNumeric";
            this.radioButtonSymbolNumeric.Size = new System.Drawing.Size(86, 20);
            this.radioButtonSymbolNumeric.TabIndex = 0;
            this.radioButtonSymbolNumeric.TabStop = true;
            this.radioButtonSymbolNumeric.Text = "numerisch";
            this.radioButtonSymbolNumeric.UseVisualStyleBackColor = true;
            this.radioButtonSymbolNumeric.CheckedChanged += new System.EventHandler(this.radioButtonSymbol_CheckedChanged);
            // 
            // groupBoxSymbolAngle
            // 
            this.groupBoxSymbolAngle.Controls.Add(this.comboBoxSymbolAngle);
            this.groupBoxSymbolAngle.Controls.Add(this.labelSymbolAngle);
            this.groupBoxSymbolAngle.Controls.Add(this.checkBoxSymbolAngleScreen);
            this.groupBoxSymbolAngle.Location = new System.Drawing.Point(12, 169);
            this.groupBoxSymbolAngle.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxSymbolAngle.Name = "groupBoxSymbolAngle";
            this.groupBoxSymbolAngle.Padding = new System.Windows.Forms.Padding(4);
            this.groupBoxSymbolAngle.Size = new System.Drawing.Size(523, 101);
            this.groupBoxSymbolAngle.TabIndex = 30;
            this.groupBoxSymbolAngle.TabStop = false;
            this.groupBoxSymbolAngle.Text = "Einfügewinkel";
            // 
            // labelSymbolAngle
            // 
            this.labelSymbolAngle.AutoSize = true;
            this.labelSymbolAngle.Location = new System.Drawing.Point(8, 69);
            this.labelSymbolAngle.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelSymbolAngle.Name = "labelSymbolAngle";
            this.labelSymbolAngle.Size = new System.Drawing.Size(37, 16);
            this.labelSymbolAngle.TabIndex = 1;
            this.labelSymbolAngle.Text = "Grad";
            // 
            // checkBoxSymbolAngleScreen
            // 
            this.checkBoxSymbolAngleScreen.AutoSize = true;
            this.checkBoxSymbolAngleScreen.Location = new System.Drawing.Point(8, 31);
            this.checkBoxSymbolAngleScreen.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxSymbolAngleScreen.Name = "checkBoxSymbolAngleScreen";
            this.checkBoxSymbolAngleScreen.Size = new System.Drawing.Size(179, 20);
            this.checkBoxSymbolAngleScreen.TabIndex = 0;
            this.checkBoxSymbolAngleScreen.Text = "am Bildschirm bestimmen";
            this.checkBoxSymbolAngleScreen.UseVisualStyleBackColor = true;
            this.checkBoxSymbolAngleScreen.CheckedChanged += new System.EventHandler(this.checkBoxSymbolAngleScreen_CheckedChanged);
            // 
            // groupBoxSymbolOptions
            // 
            this.groupBoxSymbolOptions.Controls.Add(this.checkBoxSymbolAddText);
            this.groupBoxSymbolOptions.Controls.Add(this.checkBoxSymbolInsertWithout);
            this.groupBoxSymbolOptions.Location = new System.Drawing.Point(12, 60);
            this.groupBoxSymbolOptions.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxSymbolOptions.Name = "groupBoxSymbolOptions";
            this.groupBoxSymbolOptions.Padding = new System.Windows.Forms.Padding(4);
            this.groupBoxSymbolOptions.Size = new System.Drawing.Size(523, 101);
            this.groupBoxSymbolOptions.TabIndex = 29;
            this.groupBoxSymbolOptions.TabStop = false;
            this.groupBoxSymbolOptions.Text = "Einfügeoptionen";
            // 
            // checkBoxSymbolAddText
            // 
            this.checkBoxSymbolAddText.AutoSize = true;
            this.checkBoxSymbolAddText.Location = new System.Drawing.Point(8, 59);
            this.checkBoxSymbolAddText.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxSymbolAddText.Name = "checkBoxSymbolAddText";
            this.checkBoxSymbolAddText.Size = new System.Drawing.Size(247, 20);
            this.checkBoxSymbolAddText.TabIndex = 1;
            this.checkBoxSymbolAddText.Text = "zusätzliche Texteingabe ermöglichen";
            this.checkBoxSymbolAddText.UseVisualStyleBackColor = true;
            this.checkBoxSymbolAddText.CheckedChanged += new System.EventHandler(this.checkBoxSymbolAddText_CheckedChanged);
            // 
            // checkBoxSymbolInsertWithout
            // 
            this.checkBoxSymbolInsertWithout.AutoSize = true;
            this.checkBoxSymbolInsertWithout.Location = new System.Drawing.Point(8, 31);
            this.checkBoxSymbolInsertWithout.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxSymbolInsertWithout.Name = "checkBoxSymbolInsertWithout";
            this.checkBoxSymbolInsertWithout.Size = new System.Drawing.Size(210, 20);
            this.checkBoxSymbolInsertWithout.TabIndex = 0;
            this.checkBoxSymbolInsertWithout.Text = "Symbol ohne Abfrage einfügen";
            this.checkBoxSymbolInsertWithout.UseVisualStyleBackColor = true;
            this.checkBoxSymbolInsertWithout.CheckedChanged += new System.EventHandler(this.checkBoxSymbolInsertWithout_CheckedChanged);
            // 
            // labelSymbolName
            // 
            this.labelSymbolName.AutoSize = true;
            this.labelSymbolName.Location = new System.Drawing.Point(8, 21);
            this.labelSymbolName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelSymbolName.Name = "labelSymbolName";
            this.labelSymbolName.Size = new System.Drawing.Size(44, 16);
            this.labelSymbolName.TabIndex = 0;
            this.labelSymbolName.Text = "Name";
            // 
            // hpdwgPreviewSymbol
            // 
            this.hpdwgPreviewSymbol._Size = new System.Drawing.Size(217, 108);
            this.hpdwgPreviewSymbol.FileName = null;
            this.hpdwgPreviewSymbol.Location = new System.Drawing.Point(563, 16);
            this.hpdwgPreviewSymbol.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.hpdwgPreviewSymbol.Name = "hpdwgPreviewSymbol";
            this.hpdwgPreviewSymbol.Size = new System.Drawing.Size(217, 108);
            this.hpdwgPreviewSymbol.StretchBitmap = false;
            this.hpdwgPreviewSymbol.TabIndex = 28;
            // 
            // tabPageHatch
            // 
            this.tabPageHatch.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageHatch.Controls.Add(this.groupBoxHatch);
            this.tabPageHatch.Controls.Add(this.groupBoxStepHatch);
            this.tabPageHatch.Controls.Add(this.groupBoxHatchGradient);
            this.tabPageHatch.Controls.Add(this.groupBoxHatchSource);
            this.tabPageHatch.Controls.Add(this.groupBoxHatchVersion);
            this.tabPageHatch.Controls.Add(this.groupBoxHatchIsland);
            this.tabPageHatch.Controls.Add(this.pictureBoxHatchPreview);
            this.tabPageHatch.Location = new System.Drawing.Point(4, 46);
            this.tabPageHatch.Margin = new System.Windows.Forms.Padding(4);
            this.tabPageHatch.Name = "tabPageHatch";
            this.tabPageHatch.Padding = new System.Windows.Forms.Padding(4);
            this.tabPageHatch.Size = new System.Drawing.Size(797, 530);
            this.tabPageHatch.TabIndex = 4;
            this.tabPageHatch.Text = "Schraffur/Farbverlauf";
            // 
            // groupBoxHatch
            // 
            this.groupBoxHatch.Controls.Add(this.comboBoxHatchTransparency);
            this.groupBoxHatch.Controls.Add(this.labelHatchTransparency);
            this.groupBoxHatch.Controls.Add(this.buttonHatchRGBColor);
            this.groupBoxHatch.Controls.Add(this.buttonHatchCADColorValue);
            this.groupBoxHatch.Controls.Add(this.labelHatchColorRGB);
            this.groupBoxHatch.Controls.Add(this.labelHatchColor);
            this.groupBoxHatch.Controls.Add(this.labelHatchFactor);
            this.groupBoxHatch.Controls.Add(this.labelHatchName);
            this.groupBoxHatch.Controls.Add(this.hpTextboxHatchColorRGB);
            this.groupBoxHatch.Controls.Add(this.hpTextboxHatchColor);
            this.groupBoxHatch.Controls.Add(this.comboBoxHatchAngle);
            this.groupBoxHatch.Controls.Add(this.labelHatchAngle);
            this.groupBoxHatch.Controls.Add(this.hpTextboxHatchFactor);
            this.groupBoxHatch.Controls.Add(this.hpTextboxHatchHPNAME);
            this.groupBoxHatch.Location = new System.Drawing.Point(376, 118);
            this.groupBoxHatch.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxHatch.Name = "groupBoxHatch";
            this.groupBoxHatch.Padding = new System.Windows.Forms.Padding(4);
            this.groupBoxHatch.Size = new System.Drawing.Size(408, 180);
            this.groupBoxHatch.TabIndex = 13;
            this.groupBoxHatch.TabStop = false;
            this.groupBoxHatch.Text = "Schraffureinstellungen";
            // 
            // comboBoxHatchTransparency
            // 
            this.comboBoxHatchTransparency.FormattingEnabled = true;
            this.comboBoxHatchTransparency.Location = new System.Drawing.Point(131, 137);
            this.comboBoxHatchTransparency.Margin = new System.Windows.Forms.Padding(4);
            this.comboBoxHatchTransparency.Name = "comboBoxHatchTransparency";
            this.comboBoxHatchTransparency.Size = new System.Drawing.Size(131, 24);
            this.comboBoxHatchTransparency.TabIndex = 46;
            this.comboBoxHatchTransparency.SelectedIndexChanged += new System.EventHandler(this.comboBoxHatchTransparency_SelectedIndexChanged);
            // 
            // labelHatchTransparency
            // 
            this.labelHatchTransparency.AutoSize = true;
            this.labelHatchTransparency.Location = new System.Drawing.Point(8, 140);
            this.labelHatchTransparency.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelHatchTransparency.Name = "labelHatchTransparency";
            this.labelHatchTransparency.Size = new System.Drawing.Size(83, 16);
            this.labelHatchTransparency.TabIndex = 45;
            this.labelHatchTransparency.Text = "Transparenz";
            // 
            // labelHatchColorRGB
            // 
            this.labelHatchColorRGB.AutoSize = true;
            this.labelHatchColorRGB.Location = new System.Drawing.Point(203, 101);
            this.labelHatchColorRGB.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelHatchColorRGB.Name = "labelHatchColorRGB";
            this.labelHatchColorRGB.Size = new System.Drawing.Size(36, 16);
            this.labelHatchColorRGB.TabIndex = 16;
            this.labelHatchColorRGB.Text = "RGB";
            // 
            // labelHatchColor
            // 
            this.labelHatchColor.AutoSize = true;
            this.labelHatchColor.Location = new System.Drawing.Point(8, 101);
            this.labelHatchColor.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelHatchColor.Name = "labelHatchColor";
            this.labelHatchColor.Size = new System.Drawing.Size(43, 16);
            this.labelHatchColor.TabIndex = 15;
            this.labelHatchColor.Text = "Farbe";
            // 
            // labelHatchFactor
            // 
            this.labelHatchFactor.AutoSize = true;
            this.labelHatchFactor.Location = new System.Drawing.Point(203, 63);
            this.labelHatchFactor.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelHatchFactor.Name = "labelHatchFactor";
            this.labelHatchFactor.Size = new System.Drawing.Size(45, 16);
            this.labelHatchFactor.TabIndex = 14;
            this.labelHatchFactor.Text = "Faktor";
            // 
            // labelHatchName
            // 
            this.labelHatchName.AutoSize = true;
            this.labelHatchName.Location = new System.Drawing.Point(8, 27);
            this.labelHatchName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelHatchName.Name = "labelHatchName";
            this.labelHatchName.Size = new System.Drawing.Size(47, 16);
            this.labelHatchName.TabIndex = 13;
            this.labelHatchName.Text = "Muster";
            // 
            // labelHatchAngle
            // 
            this.labelHatchAngle.AutoSize = true;
            this.labelHatchAngle.Location = new System.Drawing.Point(8, 59);
            this.labelHatchAngle.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelHatchAngle.Name = "labelHatchAngle";
            this.labelHatchAngle.Size = new System.Drawing.Size(48, 16);
            this.labelHatchAngle.TabIndex = 9;
            this.labelHatchAngle.Text = "Winkel";
            // 
            // hpTextboxHatchFactor
            // 
            this.hpTextboxHatchFactor.DecimalPointAsComma = false;
            this.hpTextboxHatchFactor.InValidChars = "";
            this.hpTextboxHatchFactor.IsNumeric = false;
            this.hpTextboxHatchFactor.Location = new System.Drawing.Point(264, 59);
            this.hpTextboxHatchFactor.Margin = new System.Windows.Forms.Padding(4);
            this.hpTextboxHatchFactor.Name = "hpTextboxHatchFactor";
            this.hpTextboxHatchFactor.Size = new System.Drawing.Size(96, 22);
            this.hpTextboxHatchFactor.TabIndex = 8;
            this.hpTextboxHatchFactor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.hpTextboxHatchFactor.ValidChars = "1234567890.";
            // 
            // hpTextboxHatchHPNAME
            // 
            this.hpTextboxHatchHPNAME.DecimalPointAsComma = false;
            this.hpTextboxHatchHPNAME.InValidChars = "";
            this.hpTextboxHatchHPNAME.IsNumeric = false;
            this.hpTextboxHatchHPNAME.Location = new System.Drawing.Point(63, 23);
            this.hpTextboxHatchHPNAME.Margin = new System.Windows.Forms.Padding(4);
            this.hpTextboxHatchHPNAME.Name = "hpTextboxHatchHPNAME";
            this.hpTextboxHatchHPNAME.Size = new System.Drawing.Size(336, 22);
            this.hpTextboxHatchHPNAME.TabIndex = 7;
            this.hpTextboxHatchHPNAME.ValidChars = "";
            this.hpTextboxHatchHPNAME.TextChanged += new System.EventHandler(this.hpTextboxHatchHPNAME_TextChanged);
            // 
            // groupBoxStepHatch
            // 
            this.groupBoxStepHatch.Controls.Add(this.labelStepHatchEndFactor);
            this.groupBoxStepHatch.Controls.Add(this.hpTextboxStepHatchEndFactor);
            this.groupBoxStepHatch.Controls.Add(this.comboBoxStepHatchTransparency);
            this.groupBoxStepHatch.Controls.Add(this.labelStepHatchTransparency);
            this.groupBoxStepHatch.Controls.Add(this.labelStepHatchStartFactor);
            this.groupBoxStepHatch.Controls.Add(this.hpTextboxStepHatchStartFactor);
            this.groupBoxStepHatch.Controls.Add(this.labelStepHatchWidth);
            this.groupBoxStepHatch.Controls.Add(this.hpTextboxStepHatchWidth);
            this.groupBoxStepHatch.Controls.Add(this.label1);
            this.groupBoxStepHatch.Controls.Add(this.hpTextboxStepHatchIntervals);
            this.groupBoxStepHatch.Controls.Add(this.comboBoxStepHatchAngle);
            this.groupBoxStepHatch.Controls.Add(this.labelStepHatchAngle);
            this.groupBoxStepHatch.Controls.Add(this.labelStepHatchName);
            this.groupBoxStepHatch.Controls.Add(this.hpTextboxStepHatchName);
            this.groupBoxStepHatch.Location = new System.Drawing.Point(376, 118);
            this.groupBoxStepHatch.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxStepHatch.Name = "groupBoxStepHatch";
            this.groupBoxStepHatch.Padding = new System.Windows.Forms.Padding(4);
            this.groupBoxStepHatch.Size = new System.Drawing.Size(408, 180);
            this.groupBoxStepHatch.TabIndex = 31;
            this.groupBoxStepHatch.TabStop = false;
            this.groupBoxStepHatch.Text = "Abgestufte Schraffur";
            // 
            // labelStepHatchEndFactor
            // 
            this.labelStepHatchEndFactor.AutoSize = true;
            this.labelStepHatchEndFactor.Location = new System.Drawing.Point(243, 121);
            this.labelStepHatchEndFactor.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelStepHatchEndFactor.Name = "labelStepHatchEndFactor";
            this.labelStepHatchEndFactor.Size = new System.Drawing.Size(64, 16);
            this.labelStepHatchEndFactor.TabIndex = 50;
            this.labelStepHatchEndFactor.Text = "Endfaktor";
            // 
            // hpTextboxStepHatchEndFactor
            // 
            this.hpTextboxStepHatchEndFactor.DecimalPointAsComma = false;
            this.hpTextboxStepHatchEndFactor.InValidChars = "";
            this.hpTextboxStepHatchEndFactor.IsNumeric = false;
            this.hpTextboxStepHatchEndFactor.Location = new System.Drawing.Point(317, 117);
            this.hpTextboxStepHatchEndFactor.Margin = new System.Windows.Forms.Padding(4);
            this.hpTextboxStepHatchEndFactor.Name = "hpTextboxStepHatchEndFactor";
            this.hpTextboxStepHatchEndFactor.Size = new System.Drawing.Size(81, 22);
            this.hpTextboxStepHatchEndFactor.TabIndex = 49;
            this.hpTextboxStepHatchEndFactor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.hpTextboxStepHatchEndFactor.ValidChars = "";
            // 
            // comboBoxStepHatchTransparency
            // 
            this.comboBoxStepHatchTransparency.FormattingEnabled = true;
            this.comboBoxStepHatchTransparency.Location = new System.Drawing.Point(113, 148);
            this.comboBoxStepHatchTransparency.Margin = new System.Windows.Forms.Padding(4);
            this.comboBoxStepHatchTransparency.Name = "comboBoxStepHatchTransparency";
            this.comboBoxStepHatchTransparency.Size = new System.Drawing.Size(81, 24);
            this.comboBoxStepHatchTransparency.TabIndex = 48;
            // 
            // labelStepHatchTransparency
            // 
            this.labelStepHatchTransparency.AutoSize = true;
            this.labelStepHatchTransparency.Location = new System.Drawing.Point(7, 151);
            this.labelStepHatchTransparency.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelStepHatchTransparency.Name = "labelStepHatchTransparency";
            this.labelStepHatchTransparency.Size = new System.Drawing.Size(83, 16);
            this.labelStepHatchTransparency.TabIndex = 47;
            this.labelStepHatchTransparency.Text = "Transparenz";
            // 
            // labelStepHatchStartFactor
            // 
            this.labelStepHatchStartFactor.AutoSize = true;
            this.labelStepHatchStartFactor.Location = new System.Drawing.Point(8, 121);
            this.labelStepHatchStartFactor.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelStepHatchStartFactor.Name = "labelStepHatchStartFactor";
            this.labelStepHatchStartFactor.Size = new System.Drawing.Size(89, 16);
            this.labelStepHatchStartFactor.TabIndex = 23;
            this.labelStepHatchStartFactor.Text = "Anfangsfaktor";
            // 
            // hpTextboxStepHatchStartFactor
            // 
            this.hpTextboxStepHatchStartFactor.DecimalPointAsComma = false;
            this.hpTextboxStepHatchStartFactor.InValidChars = "";
            this.hpTextboxStepHatchStartFactor.IsNumeric = false;
            this.hpTextboxStepHatchStartFactor.Location = new System.Drawing.Point(113, 117);
            this.hpTextboxStepHatchStartFactor.Margin = new System.Windows.Forms.Padding(4);
            this.hpTextboxStepHatchStartFactor.Name = "hpTextboxStepHatchStartFactor";
            this.hpTextboxStepHatchStartFactor.Size = new System.Drawing.Size(81, 22);
            this.hpTextboxStepHatchStartFactor.TabIndex = 22;
            this.hpTextboxStepHatchStartFactor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.hpTextboxStepHatchStartFactor.ValidChars = "";
            // 
            // labelStepHatchWidth
            // 
            this.labelStepHatchWidth.AutoSize = true;
            this.labelStepHatchWidth.Location = new System.Drawing.Point(8, 89);
            this.labelStepHatchWidth.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelStepHatchWidth.Name = "labelStepHatchWidth";
            this.labelStepHatchWidth.Size = new System.Drawing.Size(42, 16);
            this.labelStepHatchWidth.TabIndex = 21;
            this.labelStepHatchWidth.Text = "Breite";
            // 
            // hpTextboxStepHatchWidth
            // 
            this.hpTextboxStepHatchWidth.DecimalPointAsComma = false;
            this.hpTextboxStepHatchWidth.InValidChars = "";
            this.hpTextboxStepHatchWidth.IsNumeric = false;
            this.hpTextboxStepHatchWidth.Location = new System.Drawing.Point(113, 85);
            this.hpTextboxStepHatchWidth.Margin = new System.Windows.Forms.Padding(4);
            this.hpTextboxStepHatchWidth.Name = "hpTextboxStepHatchWidth";
            this.hpTextboxStepHatchWidth.Size = new System.Drawing.Size(81, 22);
            this.hpTextboxStepHatchWidth.TabIndex = 20;
            this.hpTextboxStepHatchWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.hpTextboxStepHatchWidth.ValidChars = "";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(243, 55);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 16);
            this.label1.TabIndex = 19;
            this.label1.Text = "Intervalle";
            // 
            // hpTextboxStepHatchIntervals
            // 
            this.hpTextboxStepHatchIntervals.DecimalPointAsComma = false;
            this.hpTextboxStepHatchIntervals.InValidChars = "";
            this.hpTextboxStepHatchIntervals.IsNumeric = false;
            this.hpTextboxStepHatchIntervals.Location = new System.Drawing.Point(317, 52);
            this.hpTextboxStepHatchIntervals.Margin = new System.Windows.Forms.Padding(4);
            this.hpTextboxStepHatchIntervals.Name = "hpTextboxStepHatchIntervals";
            this.hpTextboxStepHatchIntervals.Size = new System.Drawing.Size(81, 22);
            this.hpTextboxStepHatchIntervals.TabIndex = 18;
            this.hpTextboxStepHatchIntervals.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.hpTextboxStepHatchIntervals.ValidChars = "";
            // 
            // labelStepHatchAngle
            // 
            this.labelStepHatchAngle.AutoSize = true;
            this.labelStepHatchAngle.Location = new System.Drawing.Point(7, 55);
            this.labelStepHatchAngle.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelStepHatchAngle.Name = "labelStepHatchAngle";
            this.labelStepHatchAngle.Size = new System.Drawing.Size(48, 16);
            this.labelStepHatchAngle.TabIndex = 16;
            this.labelStepHatchAngle.Text = "Winkel";
            // 
            // labelStepHatchName
            // 
            this.labelStepHatchName.AutoSize = true;
            this.labelStepHatchName.Location = new System.Drawing.Point(8, 23);
            this.labelStepHatchName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelStepHatchName.Name = "labelStepHatchName";
            this.labelStepHatchName.Size = new System.Drawing.Size(47, 16);
            this.labelStepHatchName.TabIndex = 15;
            this.labelStepHatchName.Text = "Muster";
            // 
            // hpTextboxStepHatchName
            // 
            this.hpTextboxStepHatchName.DecimalPointAsComma = false;
            this.hpTextboxStepHatchName.InValidChars = "";
            this.hpTextboxStepHatchName.IsNumeric = false;
            this.hpTextboxStepHatchName.Location = new System.Drawing.Point(63, 20);
            this.hpTextboxStepHatchName.Margin = new System.Windows.Forms.Padding(4);
            this.hpTextboxStepHatchName.Name = "hpTextboxStepHatchName";
            this.hpTextboxStepHatchName.Size = new System.Drawing.Size(336, 22);
            this.hpTextboxStepHatchName.TabIndex = 14;
            this.hpTextboxStepHatchName.ValidChars = "";
            // 
            // groupBoxHatchGradient
            // 
            this.groupBoxHatchGradient.Controls.Add(this.comboBoxHatchGradientTransparency);
            this.groupBoxHatchGradient.Controls.Add(this.labelHatchGradientTransparency);
            this.groupBoxHatchGradient.Controls.Add(this.checkBoxHatchGradientCentered);
            this.groupBoxHatchGradient.Controls.Add(this.radioButtonInversCurved);
            this.groupBoxHatchGradient.Controls.Add(this.radioButtonCurved);
            this.groupBoxHatchGradient.Controls.Add(this.radioButtonInversHalfSpherical);
            this.groupBoxHatchGradient.Controls.Add(this.radioButtonHalfSpherical);
            this.groupBoxHatchGradient.Controls.Add(this.radioButtonInversSpherical);
            this.groupBoxHatchGradient.Controls.Add(this.radioButtonInversZylindric);
            this.groupBoxHatchGradient.Controls.Add(this.radioButtonSpherical);
            this.groupBoxHatchGradient.Controls.Add(this.radioButtonHatchGradientZylindric);
            this.groupBoxHatchGradient.Controls.Add(this.radioButtonHatchGradientLinear);
            this.groupBoxHatchGradient.Controls.Add(this.comboBoxHatchGradientAngle);
            this.groupBoxHatchGradient.Controls.Add(this.buttonHatchGradientColor2);
            this.groupBoxHatchGradient.Controls.Add(this.buttonHatchGradientColor1);
            this.groupBoxHatchGradient.Controls.Add(this.labelHatchGradientColor1);
            this.groupBoxHatchGradient.Controls.Add(this.labelHatchGradientType);
            this.groupBoxHatchGradient.Controls.Add(this.hpTextboxHatchGradientColor2);
            this.groupBoxHatchGradient.Controls.Add(this.hpTextboxHatchGradientColor1);
            this.groupBoxHatchGradient.Controls.Add(this.labelHatchGradientAngle);
            this.groupBoxHatchGradient.Location = new System.Drawing.Point(376, 118);
            this.groupBoxHatchGradient.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxHatchGradient.Name = "groupBoxHatchGradient";
            this.groupBoxHatchGradient.Padding = new System.Windows.Forms.Padding(4);
            this.groupBoxHatchGradient.Size = new System.Drawing.Size(408, 180);
            this.groupBoxHatchGradient.TabIndex = 15;
            this.groupBoxHatchGradient.TabStop = false;
            this.groupBoxHatchGradient.Text = "Farbverlaufseinstellungen";
            // 
            // labelHatchGradientTransparency
            // 
            this.labelHatchGradientTransparency.AutoSize = true;
            this.labelHatchGradientTransparency.Location = new System.Drawing.Point(208, 146);
            this.labelHatchGradientTransparency.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelHatchGradientTransparency.Name = "labelHatchGradientTransparency";
            this.labelHatchGradientTransparency.Size = new System.Drawing.Size(83, 16);
            this.labelHatchGradientTransparency.TabIndex = 30;
            this.labelHatchGradientTransparency.Text = "Transparenz";
            // 
            // checkBoxHatchGradientCentered
            // 
            this.checkBoxHatchGradientCentered.AutoSize = true;
            this.checkBoxHatchGradientCentered.Location = new System.Drawing.Point(12, 106);
            this.checkBoxHatchGradientCentered.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxHatchGradientCentered.Name = "checkBoxHatchGradientCentered";
            this.checkBoxHatchGradientCentered.Size = new System.Drawing.Size(74, 20);
            this.checkBoxHatchGradientCentered.TabIndex = 29;
            this.checkBoxHatchGradientCentered.Text = "Zentriert";
            this.checkBoxHatchGradientCentered.UseVisualStyleBackColor = true;
            this.checkBoxHatchGradientCentered.CheckedChanged += new System.EventHandler(this.checkBoxHatchGradientCentered_CheckedChanged);
            // 
            // labelHatchGradientColor1
            // 
            this.labelHatchGradientColor1.AutoSize = true;
            this.labelHatchGradientColor1.Location = new System.Drawing.Point(8, 65);
            this.labelHatchGradientColor1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelHatchGradientColor1.Name = "labelHatchGradientColor1";
            this.labelHatchGradientColor1.Size = new System.Drawing.Size(64, 16);
            this.labelHatchGradientColor1.TabIndex = 15;
            this.labelHatchGradientColor1.Text = "Farbe 1/2";
            // 
            // labelHatchGradientType
            // 
            this.labelHatchGradientType.AutoSize = true;
            this.labelHatchGradientType.Location = new System.Drawing.Point(8, 31);
            this.labelHatchGradientType.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelHatchGradientType.Name = "labelHatchGradientType";
            this.labelHatchGradientType.Size = new System.Drawing.Size(31, 16);
            this.labelHatchGradientType.TabIndex = 13;
            this.labelHatchGradientType.Text = "Typ";
            // 
            // labelHatchGradientAngle
            // 
            this.labelHatchGradientAngle.AutoSize = true;
            this.labelHatchGradientAngle.Location = new System.Drawing.Point(8, 146);
            this.labelHatchGradientAngle.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelHatchGradientAngle.Name = "labelHatchGradientAngle";
            this.labelHatchGradientAngle.Size = new System.Drawing.Size(48, 16);
            this.labelHatchGradientAngle.TabIndex = 9;
            this.labelHatchGradientAngle.Text = "Winkel";
            // 
            // groupBoxHatchSource
            // 
            this.groupBoxHatchSource.Controls.Add(this.listViewHatchHatches);
            this.groupBoxHatchSource.Controls.Add(this.listViewHatchFiles);
            this.groupBoxHatchSource.Location = new System.Drawing.Point(15, 118);
            this.groupBoxHatchSource.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxHatchSource.Name = "groupBoxHatchSource";
            this.groupBoxHatchSource.Padding = new System.Windows.Forms.Padding(4);
            this.groupBoxHatchSource.Size = new System.Drawing.Size(344, 400);
            this.groupBoxHatchSource.TabIndex = 14;
            this.groupBoxHatchSource.TabStop = false;
            this.groupBoxHatchSource.Text = "Schraffurquelle";
            // 
            // groupBoxHatchVersion
            // 
            this.groupBoxHatchVersion.Controls.Add(this.radioButtonGradientCO);
            this.groupBoxHatchVersion.Controls.Add(this.radioButtonGradientBW);
            this.groupBoxHatchVersion.Controls.Add(this.radioButtonHatchCO);
            this.groupBoxHatchVersion.Controls.Add(this.radioButtonHatchBW);
            this.groupBoxHatchVersion.Location = new System.Drawing.Point(15, 17);
            this.groupBoxHatchVersion.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxHatchVersion.Name = "groupBoxHatchVersion";
            this.groupBoxHatchVersion.Padding = new System.Windows.Forms.Padding(4);
            this.groupBoxHatchVersion.Size = new System.Drawing.Size(767, 94);
            this.groupBoxHatchVersion.TabIndex = 4;
            this.groupBoxHatchVersion.TabStop = false;
            this.groupBoxHatchVersion.Text = "Einstellungen für";
            // 
            // radioButtonGradientCO
            // 
            this.radioButtonGradientCO.AutoSize = true;
            this.radioButtonGradientCO.Location = new System.Drawing.Point(361, 52);
            this.radioButtonGradientCO.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonGradientCO.Name = "radioButtonGradientCO";
            this.radioButtonGradientCO.Size = new System.Drawing.Size(171, 20);
        }
    }
}
