/*
 * Sets up the layer border, legend and XPlanung controls, then resumes the suspended layouts.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SCStandard;
using SCDialogs.Properties;
using HPCAD;

namespace SCDialogs
{
    public partial class dlgObjectManagment : Form
    {
        /// <summary>
        /// Ends with EndInit and ResumeLayout, so the pending layout is applied only once.
        /// </summary>
        private void InitializeComponentPart7()
        {
            ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgObjectManagment));
            this.comboBoxLayerAreaborderLinewidth.SelectedIndexChanged += new System.EventHandler(this.comboBoxLayerLinewidth_SelectedIndexChanged);
            // 
            // comboBoxLayerAreaborderTransparency
            // 
            this.comboBoxLayerAreaborderTransparency.FormattingEnabled = true;
            this.comboBoxLayerAreaborderTransparency.Location = new System.Drawing.Point(113, 92);
            this.comboBoxLayerAreaborderTransparency.Margin = new System.Windows.Forms.Padding(4);
            this.comboBoxLayerAreaborderTransparency.Name = "comboBoxLayerAreaborderTransparency";
            this.comboBoxLayerAreaborderTransparency.Size = new System.Drawing.Size(100, 24);
            this.comboBoxLayerAreaborderTransparency.TabIndex = 44;
            this.comboBoxLayerAreaborderTransparency.SelectedIndexChanged += new System.EventHandler(this.comboBoxLayerAreaborderTransparency_SelectedIndexChanged);
            // 
            // labelLayerAreaborderLinewidth
            // 
            this.labelLayerAreaborderLinewidth.AutoSize = true;
            this.labelLayerAreaborderLinewidth.Location = new System.Drawing.Point(180, 164);
            this.labelLayerAreaborderLinewidth.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelLayerAreaborderLinewidth.Name = "labelLayerAreaborderLinewidth";
            this.labelLayerAreaborderLinewidth.Size = new System.Drawing.Size(79, 16);
            this.labelLayerAreaborderLinewidth.TabIndex = 43;
            this.labelLayerAreaborderLinewidth.Text = "Linienstärke";
            // 
            // labelLayerAreaborderLinetypefactor
            // 
            this.labelLayerAreaborderLinetypefactor.AutoSize = true;
            this.labelLayerAreaborderLinetypefactor.Location = new System.Drawing.Point(11, 164);
            this.labelLayerAreaborderLinetypefactor.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelLayerAreaborderLinetypefactor.Name = "labelLayerAreaborderLinetypefactor";
            this.labelLayerAreaborderLinetypefactor.Size = new System.Drawing.Size(93, 16);
            this.labelLayerAreaborderLinetypefactor.TabIndex = 41;
            this.labelLayerAreaborderLinetypefactor.Text = "Linientypfaktor";
            // 
            // hpTextboxLayerAreaborderLinetypefactor
            // 
            this.hpTextboxLayerAreaborderLinetypefactor.DecimalPointAsComma = false;
            this.hpTextboxLayerAreaborderLinetypefactor.InValidChars = "";
            this.hpTextboxLayerAreaborderLinetypefactor.IsNumeric = false;
            this.hpTextboxLayerAreaborderLinetypefactor.Location = new System.Drawing.Point(113, 160);
            this.hpTextboxLayerAreaborderLinetypefactor.Margin = new System.Windows.Forms.Padding(4);
            this.hpTextboxLayerAreaborderLinetypefactor.Name = "hpTextboxLayerAreaborderLinetypefactor";
            this.hpTextboxLayerAreaborderLinetypefactor.Size = new System.Drawing.Size(53, 22);
            this.hpTextboxLayerAreaborderLinetypefactor.TabIndex = 40;
            this.hpTextboxLayerAreaborderLinetypefactor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.hpTextboxLayerAreaborderLinetypefactor.ValidChars = "1234567890.";
            // 
            // labelLayerAreaborderLinetype
            // 
            this.labelLayerAreaborderLinetype.AutoSize = true;
            this.labelLayerAreaborderLinetype.Location = new System.Drawing.Point(11, 130);
            this.labelLayerAreaborderLinetype.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelLayerAreaborderLinetype.Name = "labelLayerAreaborderLinetype";
            this.labelLayerAreaborderLinetype.Size = new System.Drawing.Size(60, 16);
            this.labelLayerAreaborderLinetype.TabIndex = 39;
            this.labelLayerAreaborderLinetype.Text = "Linientyp";
            // 
            // hpTextboxLayerAreaborderLinetype
            // 
            this.hpTextboxLayerAreaborderLinetype.DecimalPointAsComma = false;
            this.hpTextboxLayerAreaborderLinetype.InValidChars = "";
            this.hpTextboxLayerAreaborderLinetype.IsNumeric = false;
            this.hpTextboxLayerAreaborderLinetype.Location = new System.Drawing.Point(113, 127);
            this.hpTextboxLayerAreaborderLinetype.Margin = new System.Windows.Forms.Padding(4);
            this.hpTextboxLayerAreaborderLinetype.Name = "hpTextboxLayerAreaborderLinetype";
            this.hpTextboxLayerAreaborderLinetype.Size = new System.Drawing.Size(203, 22);
            this.hpTextboxLayerAreaborderLinetype.TabIndex = 38;
            this.hpTextboxLayerAreaborderLinetype.ValidChars = "";
            // 
            // labelLayerAreaborderTransparency
            // 
            this.labelLayerAreaborderTransparency.AutoSize = true;
            this.labelLayerAreaborderTransparency.Location = new System.Drawing.Point(11, 96);
            this.labelLayerAreaborderTransparency.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelLayerAreaborderTransparency.Name = "labelLayerAreaborderTransparency";
            this.labelLayerAreaborderTransparency.Size = new System.Drawing.Size(83, 16);
            this.labelLayerAreaborderTransparency.TabIndex = 37;
            this.labelLayerAreaborderTransparency.Text = "Transparenz";
            // 
            // labelLayerAreaborderColor
            // 
            this.labelLayerAreaborderColor.AutoSize = true;
            this.labelLayerAreaborderColor.Location = new System.Drawing.Point(11, 63);
            this.labelLayerAreaborderColor.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelLayerAreaborderColor.Name = "labelLayerAreaborderColor";
            this.labelLayerAreaborderColor.Size = new System.Drawing.Size(43, 16);
            this.labelLayerAreaborderColor.TabIndex = 35;
            this.labelLayerAreaborderColor.Text = "Farbe";
            // 
            // hpTextboxLayerAreaborderName
            // 
            this.hpTextboxLayerAreaborderName.DecimalPointAsComma = false;
            this.hpTextboxLayerAreaborderName.InValidChars = "";
            this.hpTextboxLayerAreaborderName.IsNumeric = false;
            this.hpTextboxLayerAreaborderName.Location = new System.Drawing.Point(113, 26);
            this.hpTextboxLayerAreaborderName.Margin = new System.Windows.Forms.Padding(4);
            this.hpTextboxLayerAreaborderName.Name = "hpTextboxLayerAreaborderName";
            this.hpTextboxLayerAreaborderName.Size = new System.Drawing.Size(249, 22);
            this.hpTextboxLayerAreaborderName.TabIndex = 33;
            this.hpTextboxLayerAreaborderName.ValidChars = "";
            // 
            // labelLayerAreaborderName
            // 
            this.labelLayerAreaborderName.AutoSize = true;
            this.labelLayerAreaborderName.Location = new System.Drawing.Point(11, 30);
            this.labelLayerAreaborderName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelLayerAreaborderName.Name = "labelLayerAreaborderName";
            this.labelLayerAreaborderName.Size = new System.Drawing.Size(44, 16);
            this.labelLayerAreaborderName.TabIndex = 31;
            this.labelLayerAreaborderName.Text = "Name";
            // 
            // tabPageLegend
            // 
            this.tabPageLegend.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageLegend.Controls.Add(this.checkBoxLegendShow);
            this.tabPageLegend.Controls.Add(this.groupBoxBalance);
            this.tabPageLegend.Controls.Add(this.groupBoxLegend);
            this.tabPageLegend.Location = new System.Drawing.Point(4, 46);
            this.tabPageLegend.Margin = new System.Windows.Forms.Padding(4);
            this.tabPageLegend.Name = "tabPageLegend";
            this.tabPageLegend.Padding = new System.Windows.Forms.Padding(4);
            this.tabPageLegend.Size = new System.Drawing.Size(797, 530);
            this.tabPageLegend.TabIndex = 10;
            this.tabPageLegend.Text = "Legende/Bilanz";
            // 
            // checkBoxLegendShow
            // 
            this.checkBoxLegendShow.AutoSize = true;
            this.checkBoxLegendShow.Location = new System.Drawing.Point(20, 17);
            this.checkBoxLegendShow.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxLegendShow.Name = "checkBoxLegendShow";
            this.checkBoxLegendShow.Size = new System.Drawing.Size(148, 20);
            this.checkBoxLegendShow.TabIndex = 2;
            this.checkBoxLegendShow.Text = "in Legende erläutern";
            this.checkBoxLegendShow.UseVisualStyleBackColor = true;
            this.checkBoxLegendShow.CheckedChanged += new System.EventHandler(this.checkBoxLegendShow_CheckedChanged);
            // 
            // groupBoxBalance
            // 
            this.groupBoxBalance.Controls.Add(this.hpTextboxBalanceValue3);
            this.groupBoxBalance.Controls.Add(this.hpTextboxBalanceValue2);
            this.groupBoxBalance.Controls.Add(this.hpTextboxBalanceValue1);
            this.groupBoxBalance.Controls.Add(this.labelBalanceValue3);
            this.groupBoxBalance.Controls.Add(this.labelBalanceValue2);
            this.groupBoxBalance.Controls.Add(this.labelBalanceValue1);
            this.groupBoxBalance.Location = new System.Drawing.Point(8, 442);
            this.groupBoxBalance.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxBalance.Name = "groupBoxBalance";
            this.groupBoxBalance.Padding = new System.Windows.Forms.Padding(4);
            this.groupBoxBalance.Size = new System.Drawing.Size(772, 59);
            this.groupBoxBalance.TabIndex = 1;
            this.groupBoxBalance.TabStop = false;
            this.groupBoxBalance.Text = "Bilanz";
            // 
            // hpTextboxBalanceValue3
            // 
            this.hpTextboxBalanceValue3.DecimalPointAsComma = false;
            this.hpTextboxBalanceValue3.InValidChars = "";
            this.hpTextboxBalanceValue3.IsNumeric = false;
            this.hpTextboxBalanceValue3.Location = new System.Drawing.Point(687, 22);
            this.hpTextboxBalanceValue3.Margin = new System.Windows.Forms.Padding(4);
            this.hpTextboxBalanceValue3.Name = "hpTextboxBalanceValue3";
            this.hpTextboxBalanceValue3.Size = new System.Drawing.Size(76, 22);
            this.hpTextboxBalanceValue3.TabIndex = 5;
            this.hpTextboxBalanceValue3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.hpTextboxBalanceValue3.ValidChars = "";
            // 
            // hpTextboxBalanceValue2
            // 
            this.hpTextboxBalanceValue2.DecimalPointAsComma = false;
            this.hpTextboxBalanceValue2.InValidChars = "";
            this.hpTextboxBalanceValue2.IsNumeric = false;
            this.hpTextboxBalanceValue2.Location = new System.Drawing.Point(387, 22);
            this.hpTextboxBalanceValue2.Margin = new System.Windows.Forms.Padding(4);
            this.hpTextboxBalanceValue2.Name = "hpTextboxBalanceValue2";
            this.hpTextboxBalanceValue2.Size = new System.Drawing.Size(76, 22);
            this.hpTextboxBalanceValue2.TabIndex = 4;
            this.hpTextboxBalanceValue2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.hpTextboxBalanceValue2.ValidChars = "";
            // 
            // hpTextboxBalanceValue1
            // 
            this.hpTextboxBalanceValue1.DecimalPointAsComma = false;
            this.hpTextboxBalanceValue1.InValidChars = "";
            this.hpTextboxBalanceValue1.IsNumeric = false;
            this.hpTextboxBalanceValue1.Location = new System.Drawing.Point(112, 22);
            this.hpTextboxBalanceValue1.Margin = new System.Windows.Forms.Padding(4);
            this.hpTextboxBalanceValue1.Name = "hpTextboxBalanceValue1";
            this.hpTextboxBalanceValue1.Size = new System.Drawing.Size(76, 22);
            this.hpTextboxBalanceValue1.TabIndex = 3;
            this.hpTextboxBalanceValue1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.hpTextboxBalanceValue1.ValidChars = "";
            // 
            // labelBalanceValue3
            // 
            this.labelBalanceValue3.AutoSize = true;
            this.labelBalanceValue3.Location = new System.Drawing.Point(587, 26);
            this.labelBalanceValue3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelBalanceValue3.Name = "labelBalanceValue3";
            this.labelBalanceValue3.Size = new System.Drawing.Size(77, 16);
            this.labelBalanceValue3.TabIndex = 2;
            this.labelBalanceValue3.Text = "Wertigkeit 3";
            // 
            // labelBalanceValue2
            // 
            this.labelBalanceValue2.AutoSize = true;
            this.labelBalanceValue2.Location = new System.Drawing.Point(293, 26);
            this.labelBalanceValue2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelBalanceValue2.Name = "labelBalanceValue2";
            this.labelBalanceValue2.Size = new System.Drawing.Size(77, 16);
            this.labelBalanceValue2.TabIndex = 1;
            this.labelBalanceValue2.Text = "Wertigkeit 2";
            // 
            // labelBalanceValue1
            // 
            this.labelBalanceValue1.AutoSize = true;
            this.labelBalanceValue1.Location = new System.Drawing.Point(8, 26);
            this.labelBalanceValue1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelBalanceValue1.Name = "labelBalanceValue1";
            this.labelBalanceValue1.Size = new System.Drawing.Size(77, 16);
            this.labelBalanceValue1.TabIndex = 0;
            this.labelBalanceValue1.Text = "Wertigkeit 1";
            // 
            // groupBoxLegend
            // 
            this.groupBoxLegend.Controls.Add(this.hpdwgPreviewLegendBlock);
            this.groupBoxLegend.Controls.Add(this.buttonLegendBlockSearch);
            this.groupBoxLegend.Controls.Add(this.hpTextboxLegendBlock);
            this.groupBoxLegend.Controls.Add(this.hpTextboxLegendtext);
            this.groupBoxLegend.Controls.Add(this.checkBoxLegendBlock);
            this.groupBoxLegend.Controls.Add(this.checkBoxLegendText);
            this.groupBoxLegend.Controls.Add(this.hpTextboxLegendtext2);
            this.groupBoxLegend.Controls.Add(this.hpTextboxLegendtext1);
            this.groupBoxLegend.Controls.Add(this.labelLegendtext2);
            this.groupBoxLegend.Controls.Add(this.labelLegendText1);
            this.groupBoxLegend.Location = new System.Drawing.Point(8, 20);
            this.groupBoxLegend.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxLegend.Name = "groupBoxLegend";
            this.groupBoxLegend.Padding = new System.Windows.Forms.Padding(4);
            this.groupBoxLegend.Size = new System.Drawing.Size(772, 389);
            this.groupBoxLegend.TabIndex = 0;
            this.groupBoxLegend.TabStop = false;
            this.groupBoxLegend.Text = "Legendeneinstellungen";
            // 
            // hpdwgPreviewLegendBlock
            // 
            this.hpdwgPreviewLegendBlock._Size = new System.Drawing.Size(217, 108);
            this.hpdwgPreviewLegendBlock.FileName = null;
            this.hpdwgPreviewLegendBlock.Location = new System.Drawing.Point(547, 258);
            this.hpdwgPreviewLegendBlock.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.hpdwgPreviewLegendBlock.Name = "hpdwgPreviewLegendBlock";
            this.hpdwgPreviewLegendBlock.Size = new System.Drawing.Size(217, 108);
            this.hpdwgPreviewLegendBlock.StretchBitmap = false;
            this.hpdwgPreviewLegendBlock.TabIndex = 28;
            // 
            // hpTextboxLegendBlock
            // 
            this.hpTextboxLegendBlock.DecimalPointAsComma = false;
            this.hpTextboxLegendBlock.InValidChars = "";
            this.hpTextboxLegendBlock.IsNumeric = false;
            this.hpTextboxLegendBlock.Location = new System.Drawing.Point(165, 255);
            this.hpTextboxLegendBlock.Margin = new System.Windows.Forms.Padding(4);
            this.hpTextboxLegendBlock.Name = "hpTextboxLegendBlock";
            this.hpTextboxLegendBlock.Size = new System.Drawing.Size(321, 22);
            this.hpTextboxLegendBlock.TabIndex = 8;
            this.hpTextboxLegendBlock.ValidChars = "";
            this.hpTextboxLegendBlock.TextChanged += new System.EventHandler(this.hpTextboxLegendBlock_TextChanged);
            // 
            // hpTextboxLegendtext
            // 
            this.hpTextboxLegendtext.DecimalPointAsComma = false;
            this.hpTextboxLegendtext.InValidChars = "";
            this.hpTextboxLegendtext.IsNumeric = false;
            this.hpTextboxLegendtext.Location = new System.Drawing.Point(165, 158);
            this.hpTextboxLegendtext.Margin = new System.Windows.Forms.Padding(4);
            this.hpTextboxLegendtext.Multiline = true;
            this.hpTextboxLegendtext.Name = "hpTextboxLegendtext";
            this.hpTextboxLegendtext.Size = new System.Drawing.Size(597, 78);
            this.hpTextboxLegendtext.TabIndex = 7;
            this.hpTextboxLegendtext.ValidChars = "";
            // 
            // checkBoxLegendBlock
            // 
            this.checkBoxLegendBlock.AutoSize = true;
            this.checkBoxLegendBlock.Location = new System.Drawing.Point(12, 257);
            this.checkBoxLegendBlock.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxLegendBlock.Name = "checkBoxLegendBlock";
            this.checkBoxLegendBlock.Size = new System.Drawing.Size(114, 20);
            this.checkBoxLegendBlock.TabIndex = 6;
            this.checkBoxLegendBlock.Text = "Block einfügen";
            this.checkBoxLegendBlock.UseVisualStyleBackColor = true;
            this.checkBoxLegendBlock.CheckedChanged += new System.EventHandler(this.checkBoxLegendBlock_CheckedChanged);
            // 
            // checkBoxLegendText
            // 
            this.checkBoxLegendText.Location = new System.Drawing.Point(12, 158);
            this.checkBoxLegendText.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxLegendText.Name = "checkBoxLegendText";
            this.checkBoxLegendText.Size = new System.Drawing.Size(129, 58);
            this.checkBoxLegendText.TabIndex = 5;
            this.checkBoxLegendText.Text = "Satzungstext einfügen";
            this.checkBoxLegendText.UseVisualStyleBackColor = true;
            this.checkBoxLegendText.CheckedChanged += new System.EventHandler(this.checkBoxLegendText_CheckedChanged);
            // 
            // hpTextboxLegendtext2
            // 
            this.hpTextboxLegendtext2.DecimalPointAsComma = false;
            this.hpTextboxLegendtext2.InValidChars = "";
            this.hpTextboxLegendtext2.IsNumeric = false;
            this.hpTextboxLegendtext2.Location = new System.Drawing.Point(12, 110);
            this.hpTextboxLegendtext2.Margin = new System.Windows.Forms.Padding(4);
            this.hpTextboxLegendtext2.Name = "hpTextboxLegendtext2";
            this.hpTextboxLegendtext2.Size = new System.Drawing.Size(751, 22);
            this.hpTextboxLegendtext2.TabIndex = 4;
            this.hpTextboxLegendtext2.ValidChars = "";
            // 
            // hpTextboxLegendtext1
            // 
            this.hpTextboxLegendtext1.DecimalPointAsComma = false;
            this.hpTextboxLegendtext1.InValidChars = "";
            this.hpTextboxLegendtext1.IsNumeric = false;
            this.hpTextboxLegendtext1.Location = new System.Drawing.Point(12, 50);
            this.hpTextboxLegendtext1.Margin = new System.Windows.Forms.Padding(4);
            this.hpTextboxLegendtext1.Name = "hpTextboxLegendtext1";
            this.hpTextboxLegendtext1.Size = new System.Drawing.Size(751, 22);
            this.hpTextboxLegendtext1.TabIndex = 3;
            this.hpTextboxLegendtext1.ValidChars = "";
            // 
            // labelLegendtext2
            // 
            this.labelLegendtext2.AutoSize = true;
            this.labelLegendtext2.Location = new System.Drawing.Point(8, 87);
            this.labelLegendtext2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelLegendtext2.Name = "labelLegendtext2";
            this.labelLegendtext2.Size = new System.Drawing.Size(98, 16);
            this.labelLegendtext2.TabIndex = 2;
            this.labelLegendtext2.Text = "Legendentext 2";
            // 
            // labelLegendText1
            // 
            this.labelLegendText1.AutoSize = true;
            this.labelLegendText1.Location = new System.Drawing.Point(8, 28);
            this.labelLegendText1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelLegendText1.Name = "labelLegendText1";
            this.labelLegendText1.Size = new System.Drawing.Size(98, 16);
            this.labelLegendText1.TabIndex = 1;
            this.labelLegendText1.Text = "Legendentext 1";
            // 
            // tabPageXPlan
            // 
            this.tabPageXPlan.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageXPlan.Controls.Add(this.labelXPlanTransfer);
            this.tabPageXPlan.Controls.Add(this.buttonCopyXPlanDefinition);
            this.tabPageXPlan.Controls.Add(this.comboBoxXPlanPlanart);
            this.tabPageXPlan.Controls.Add(this.labelXPlanPlanart);
            this.tabPageXPlan.Controls.Add(this.labelXPlanAttributes);
            this.tabPageXPlan.Controls.Add(this.labelXPlanName);
            this.tabPageXPlan.Controls.Add(this.comboBoxXPlanVersion);
            this.tabPageXPlan.Controls.Add(this.labelXPlanVersion);
            this.tabPageXPlan.Controls.Add(this.listViewXPlanV4);
            this.tabPageXPlan.Controls.Add(this.labelXPlanV4);
            this.tabPageXPlan.Controls.Add(this.hpTextboxXPlanV4Name);
            this.tabPageXPlan.Controls.Add(this.hpTextboxXPlanV4Description);
            this.tabPageXPlan.Controls.Add(this.buttonXPlanV4Remove);
            this.tabPageXPlan.Controls.Add(this.buttonXPlanV4Search);
            this.tabPageXPlan.Controls.Add(this.listViewXPlanV3);
            this.tabPageXPlan.Controls.Add(this.labelXPlanDescription);
            this.tabPageXPlan.Controls.Add(this.hpTextboxXPlanV3Name);
            this.tabPageXPlan.Controls.Add(this.hpTextboxXPlanV3Description);
            this.tabPageXPlan.Controls.Add(this.buttonXPlanV3Remove);
            this.tabPageXPlan.Controls.Add(this.buttonXPlanV3Search);
            this.tabPageXPlan.Location = new System.Drawing.Point(4, 46);
            this.tabPageXPlan.Margin = new System.Windows.Forms.Padding(4);
            this.tabPageXPlan.Name = "tabPageXPlan";
            this.tabPageXPlan.Padding = new System.Windows.Forms.Padding(4);
            this.tabPageXPlan.Size = new System.Drawing.Size(797, 530);
            this.tabPageXPlan.TabIndex = 11;
            this.tabPageXPlan.Text = "XPlanung";
            // 
            // labelXPlanTransfer
            // 
            this.labelXPlanTransfer.Location = new System.Drawing.Point(120, 122);
            this.labelXPlanTransfer.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelXPlanTransfer.Name = "labelXPlanTransfer";
            this.labelXPlanTransfer.Size = new System.Drawing.Size(660, 41);
            this.labelXPlanTransfer.TabIndex = 45;
            this.labelXPlanTransfer.Text = "Markieren Sie in der Objektliste alle gewünschten Objekte und klicken Sie dann \"S" +
    "peichern\", Abbruch mit ESC";
            this.labelXPlanTransfer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelXPlanPlanart
            // 
            this.labelXPlanPlanart.AutoSize = true;
            this.labelXPlanPlanart.Location = new System.Drawing.Point(431, 21);
            this.labelXPlanPlanart.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelXPlanPlanart.Name = "labelXPlanPlanart";
            this.labelXPlanPlanart.Size = new System.Drawing.Size(49, 16);
            this.labelXPlanPlanart.TabIndex = 42;
            this.labelXPlanPlanart.Text = "Planart";
            // 
            // labelXPlanAttributes
            // 
            this.labelXPlanAttributes.AutoSize = true;
            this.labelXPlanAttributes.Location = new System.Drawing.Point(8, 134);
            this.labelXPlanAttributes.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelXPlanAttributes.Name = "labelXPlanAttributes";
            this.labelXPlanAttributes.Size = new System.Drawing.Size(55, 16);
            this.labelXPlanAttributes.TabIndex = 39;
            this.labelXPlanAttributes.Text = "Attribute";
            // 
            // labelXPlanName
            // 
            this.labelXPlanName.AutoSize = true;
            this.labelXPlanName.Location = new System.Drawing.Point(8, 59);
            this.labelXPlanName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelXPlanName.Name = "labelXPlanName";
            this.labelXPlanName.Size = new System.Drawing.Size(90, 16);
            this.labelXPlanName.TabIndex = 38;
            this.labelXPlanName.Text = "Beschreibung";
            // 
            // comboBoxXPlanVersion
            // 
            this.comboBoxXPlanVersion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxXPlanVersion.FormattingEnabled = true;
            this.comboBoxXPlanVersion.Location = new System.Drawing.Point(120, 17);
            this.comboBoxXPlanVersion.Margin = new System.Windows.Forms.Padding(4);
            this.comboBoxXPlanVersion.Name = "comboBoxXPlanVersion";
            this.comboBoxXPlanVersion.Size = new System.Drawing.Size(160, 24);
            this.comboBoxXPlanVersion.TabIndex = 37;
            this.comboBoxXPlanVersion.DropDown += new System.EventHandler(this.comboBoxXPlanVersion_DropDown);
            this.comboBoxXPlanVersion.SelectedIndexChanged += new System.EventHandler(this.comboBoxXPlanVersion_SelectedIndexChanged);
            // 
            // labelXPlanVersion
            // 
            this.labelXPlanVersion.AutoSize = true;
            this.labelXPlanVersion.Location = new System.Drawing.Point(8, 21);
            this.labelXPlanVersion.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelXPlanVersion.Name = "labelXPlanVersion";
            this.labelXPlanVersion.Size = new System.Drawing.Size(92, 16);
            this.labelXPlanVersion.TabIndex = 36;
            this.labelXPlanVersion.Text = "XPlan-Version";
            // 
            // listViewXPlanV4
            // 
            this.listViewXPlanV4.HideSelection = false;
            this.listViewXPlanV4.Location = new System.Drawing.Point(12, 308);
            this.listViewXPlanV4.Margin = new System.Windows.Forms.Padding(4);
            this.listViewXPlanV4.Name = "listViewXPlanV4";
            this.listViewXPlanV4.Size = new System.Drawing.Size(767, 210);
            this.listViewXPlanV4.TabIndex = 35;
            this.listViewXPlanV4.UseCompatibleStateImageBehavior = false;
            this.listViewXPlanV4.View = System.Windows.Forms.View.Details;
            this.listViewXPlanV4.Visible = false;
            // 
            // labelXPlanV4
            // 
            this.labelXPlanV4.AutoSize = true;
            this.labelXPlanV4.Location = new System.Drawing.Point(8, 279);
            this.labelXPlanV4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelXPlanV4.Name = "labelXPlanV4";
            this.labelXPlanV4.Size = new System.Drawing.Size(83, 16);
            this.labelXPlanV4.TabIndex = 30;
            this.labelXPlanV4.Text = "XPlanung V4";
            this.labelXPlanV4.Visible = false;
            // 
            // hpTextboxXPlanV4Name
            // 
            this.hpTextboxXPlanV4Name.DecimalPointAsComma = false;
            this.hpTextboxXPlanV4Name.InValidChars = "";
            this.hpTextboxXPlanV4Name.IsNumeric = false;
            this.hpTextboxXPlanV4Name.Location = new System.Drawing.Point(417, 276);
            this.hpTextboxXPlanV4Name.Margin = new System.Windows.Forms.Padding(4);
            this.hpTextboxXPlanV4Name.Name = "hpTextboxXPlanV4Name";
            this.hpTextboxXPlanV4Name.ReadOnly = true;
            this.hpTextboxXPlanV4Name.Size = new System.Drawing.Size(240, 22);
            this.hpTextboxXPlanV4Name.TabIndex = 32;
            this.hpTextboxXPlanV4Name.ValidChars = "";
            this.hpTextboxXPlanV4Name.Visible = false;
            // 
            // hpTextboxXPlanV4Description
            // 
            this.hpTextboxXPlanV4Description.BackColor = System.Drawing.SystemColors.Control;
            this.hpTextboxXPlanV4Description.DecimalPointAsComma = false;
            this.hpTextboxXPlanV4Description.InValidChars = "";
            this.hpTextboxXPlanV4Description.IsNumeric = false;
            this.hpTextboxXPlanV4Description.Location = new System.Drawing.Point(108, 276);
            this.hpTextboxXPlanV4Description.Margin = new System.Windows.Forms.Padding(4);
            this.hpTextboxXPlanV4Description.Name = "hpTextboxXPlanV4Description";
            this.hpTextboxXPlanV4Description.ReadOnly = true;
            this.hpTextboxXPlanV4Description.Size = new System.Drawing.Size(281, 22);
            this.hpTextboxXPlanV4Description.TabIndex = 31;
            this.hpTextboxXPlanV4Description.ValidChars = "";
            this.hpTextboxXPlanV4Description.Visible = false;
            // 
            // listViewXPlanV3
            // 
            this.listViewXPlanV3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.listViewXPlanV3.HideSelection = false;
            this.listViewXPlanV3.Location = new System.Drawing.Point(12, 170);
            this.listViewXPlanV3.Margin = new System.Windows.Forms.Padding(4);
            this.listViewXPlanV3.Name = "listViewXPlanV3";
            this.listViewXPlanV3.Size = new System.Drawing.Size(767, 367);
            this.listViewXPlanV3.TabIndex = 29;
            this.listViewXPlanV3.UseCompatibleStateImageBehavior = false;
            this.listViewXPlanV3.View = System.Windows.Forms.View.Details;
            // 
            // labelXPlanDescription
            // 
            this.labelXPlanDescription.AutoSize = true;
            this.labelXPlanDescription.Location = new System.Drawing.Point(8, 97);
            this.labelXPlanDescription.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelXPlanDescription.Name = "labelXPlanDescription";
            this.labelXPlanDescription.Size = new System.Drawing.Size(74, 16);
            this.labelXPlanDescription.TabIndex = 0;
            this.labelXPlanDescription.Text = "Fachobjekt";
            // 
            // hpTextboxXPlanV3Name
            // 
            this.hpTextboxXPlanV3Name.DecimalPointAsComma = false;
            this.hpTextboxXPlanV3Name.InValidChars = "";
            this.hpTextboxXPlanV3Name.IsNumeric = false;
            this.hpTextboxXPlanV3Name.Location = new System.Drawing.Point(120, 94);
            this.hpTextboxXPlanV3Name.Margin = new System.Windows.Forms.Padding(4);
            this.hpTextboxXPlanV3Name.Name = "hpTextboxXPlanV3Name";
            this.hpTextboxXPlanV3Name.ReadOnly = true;
            this.hpTextboxXPlanV3Name.Size = new System.Drawing.Size(552, 22);
            this.hpTextboxXPlanV3Name.TabIndex = 2;
            this.hpTextboxXPlanV3Name.ValidChars = "";
            // 
            // hpTextboxXPlanV3Description
            // 
            this.hpTextboxXPlanV3Description.BackColor = System.Drawing.Color.Yellow;
            this.hpTextboxXPlanV3Description.DecimalPointAsComma = false;
            this.hpTextboxXPlanV3Description.InValidChars = "";
            this.hpTextboxXPlanV3Description.IsNumeric = false;
            this.hpTextboxXPlanV3Description.Location = new System.Drawing.Point(120, 55);
            this.hpTextboxXPlanV3Description.Margin = new System.Windows.Forms.Padding(4);
            this.hpTextboxXPlanV3Description.Name = "hpTextboxXPlanV3Description";
            this.hpTextboxXPlanV3Description.ReadOnly = true;
            this.hpTextboxXPlanV3Description.Size = new System.Drawing.Size(552, 22);
            this.hpTextboxXPlanV3Description.TabIndex = 1;
            this.hpTextboxXPlanV3Description.ValidChars = "";
            // 
            // hpdwgPreview
            // 
            this.hpdwgPreview._Size = new System.Drawing.Size(217, 108);
            this.hpdwgPreview.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.hpdwgPreview.FileName = null;
            this.hpdwgPreview.Location = new System.Drawing.Point(32, 558);
            this.hpdwgPreview.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.hpdwgPreview.Name = "hpdwgPreview";
            this.hpdwgPreview.Size = new System.Drawing.Size(217, 108);
            this.hpdwgPreview.StretchBitmap = false;
            this.hpdwgPreview.TabIndex = 26;
            // 
            // hpTextboxCodeNr
            // 
            this.hpTextboxCodeNr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.hpTextboxCodeNr.DecimalPointAsComma = false;
            this.hpTextboxCodeNr.Enabled = false;
            this.hpTextboxCodeNr.InValidChars = "";
            this.hpTextboxCodeNr.IsNumeric = false;
            this.hpTextboxCodeNr.Location = new System.Drawing.Point(477, 15);
            this.hpTextboxCodeNr.Margin = new System.Windows.Forms.Padding(4);
            this.hpTextboxCodeNr.MaxLength = 10;
            this.hpTextboxCodeNr.Name = "hpTextboxCodeNr";
            this.hpTextboxCodeNr.Size = new System.Drawing.Size(115, 22);
            this.hpTextboxCodeNr.TabIndex = 5;
            this.hpTextboxCodeNr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.hpTextboxCodeNr.ValidChars = "";
            // 
            // pictureBoxFilter
            // 
            this.pictureBoxFilter.Image = global::SCDialogs.Properties.Resources.filter_24x24;
            this.pictureBoxFilter.Location = new System.Drawing.Point(159, 523);
            this.pictureBoxFilter.Margin = new System.Windows.Forms.Padding(4);
            this.pictureBoxFilter.Name = "pictureBoxFilter";
            this.pictureBoxFilter.Size = new System.Drawing.Size(32, 30);
            this.pictureBoxFilter.TabIndex = 1;
            this.pictureBoxFilter.TabStop = false;
            // 
            // dlgObjectManagment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1173, 747);
            this.Controls.Add(this.buttonVisualization);
            this.Controls.Add(this.pictureBoxFilter);
            this.Controls.Add(this.buttonXPlan);
            this.Controls.Add(this.buttonDuplicate);
            this.Controls.Add(this.buttonCopy);
            this.Controls.Add(this.buttonInsert);
            this.Controls.Add(this.buttonNew);
            this.Controls.Add(this.buttonDelete);
            this.Controls.Add(this.buttonDraw);
            this.Controls.Add(this.hpdwgPreview);
            this.Controls.Add(this.tabControlObjects);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.buttonChangeCode);
            this.Controls.Add(this.buttonSearchTypus);
            this.Controls.Add(this.buttonSearchCode);
            this.Controls.Add(this.buttonNext);
            this.Controls.Add(this.buttonPrevious);
            this.Controls.Add(this.hpTextboxTypus);
            this.Controls.Add(this.hpTextboxCodeNr);
            this.Controls.Add(this.labelTypus);
            this.Controls.Add(this.labelCodeNr);
            this.Controls.Add(this.comboBoxProfiles);
            this.Controls.Add(this.treeViewObjects);
            this.Controls.Add(this.buttonClose);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgObjectManagment";
            this.Text = "Objektverwaltung";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.dlgObjectManagment_FormClosing);
            this.Resize += new System.EventHandler(this.dlgObjectManagment_Resize);
            this.contextMenuStriptreeviewObjects.ResumeLayout(false);
            this.tabControlObjects.ResumeLayout(false);
            this.tabPageTopology.ResumeLayout(false);
            this.groupBoxTopology.ResumeLayout(false);
            this.groupBoxTopology.PerformLayout();
            this.tabPageArea.ResumeLayout(false);
            this.tabPageArea.PerformLayout();
            this.groupBoxCO.ResumeLayout(false);
            this.groupBoxCO.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCOPreview)).EndInit();
            this.groupBoxBW.ResumeLayout(false);
            this.groupBoxBW.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBWPreview)).EndInit();
            this.tabPageLine.ResumeLayout(false);
            this.tabPageLine.PerformLayout();
            this.groupBoxParkingTreeBlock.ResumeLayout(false);
            this.groupBoxParkingTreeBlock.PerformLayout();
            this.groupBoxPolyline3.ResumeLayout(false);
            this.groupBoxPolyline3.PerformLayout();
            this.groupBoxPolyline2.ResumeLayout(false);
            this.groupBoxPolyline2.PerformLayout();
            this.groupBoxParkingVariants.ResumeLayout(false);
            this.groupBoxParkingVariants.PerformLayout();
            this.groupBoxParking.ResumeLayout(false);
            this.groupBoxParking.PerformLayout();
            this.groupBoxPolyline.ResumeLayout(false);
            this.groupBoxPolyline.PerformLayout();
            this.groupBoxLines.ResumeLayout(false);
            this.groupBoxLines.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLinePreview)).EndInit();
            this.groupBoxAEBlock.ResumeLayout(false);
            this.groupBoxAEBlock.PerformLayout();
            this.tabPageSymbol.ResumeLayout(false);
            this.tabPageSymbol.PerformLayout();
            this.groupBoxSymbolScale.ResumeLayout(false);
            this.groupBoxSymbolScale.PerformLayout();
            this.groupBoxSymbolAngle.ResumeLayout(false);
            this.groupBoxSymbolAngle.PerformLayout();
            this.groupBoxSymbolOptions.ResumeLayout(false);
            this.groupBoxSymbolOptions.PerformLayout();
            this.tabPageHatch.ResumeLayout(false);
            this.groupBoxHatch.ResumeLayout(false);
            this.groupBoxHatch.PerformLayout();
            this.groupBoxStepHatch.ResumeLayout(false);
            this.groupBoxStepHatch.PerformLayout();
            this.groupBoxHatchGradient.ResumeLayout(false);
            this.groupBoxHatchGradient.PerformLayout();
            this.groupBoxHatchSource.ResumeLayout(false);
            this.groupBoxHatchVersion.ResumeLayout(false);
            this.groupBoxHatchVersion.PerformLayout();
            this.groupBoxHatchIsland.ResumeLayout(false);
            this.groupBoxHatchIsland.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHatchPreview)).EndInit();
            this.tabPageSignature.ResumeLayout(false);
            this.groupBoxSignatureCO.ResumeLayout(false);
            this.groupBoxSignatureCO.PerformLayout();
            this.groupBoxSignatureBW.ResumeLayout(false);
            this.groupBoxSignatureBW.PerformLayout();
            this.tabPageBand.ResumeLayout(false);
            this.groupBoxBandCO.ResumeLayout(false);
            this.groupBoxBandCO.PerformLayout();
            this.groupBoxSplineCO.ResumeLayout(false);
            this.groupBoxSplineCO.PerformLayout();
            this.groupBoxBandBW.ResumeLayout(false);
            this.groupBoxBandBW.PerformLayout();
            this.groupBoxSplineBW.ResumeLayout(false);
            this.groupBoxSplineBW.PerformLayout();
            this.tabPageBroadNarrow.ResumeLayout(false);
            this.groupBoxBroadWideCO.ResumeLayout(false);
            this.groupBoxBroadWideCO.PerformLayout();
            this.groupBoxBroadWideBW.ResumeLayout(false);
            this.groupBoxBroadWideBW.PerformLayout();
            this.tabPageSignaturewithLine.ResumeLayout(false);
            this.groupBoxSignaturewithLineCO.ResumeLayout(false);
            this.groupBoxSignaturewithLineCO.PerformLayout();
            this.groupBoxSignaturewithLineBW.ResumeLayout(false);
            this.groupBoxSignaturewithLineBW.PerformLayout();
            this.tabPageLayer.ResumeLayout(false);
            this.groupBoxLayerNeutral.ResumeLayout(false);
            this.groupBoxLayerNeutral.PerformLayout();
            this.groupBoxLayerCO.ResumeLayout(false);
            this.groupBoxLayerCO.PerformLayout();
            this.groupBoxLayerBW.ResumeLayout(false);
            this.groupBoxLayerBW.PerformLayout();
            this.groupBoxLayerAreaborder.ResumeLayout(false);
            this.groupBoxLayerAreaborder.PerformLayout();
            this.tabPageLegend.ResumeLayout(false);
            this.tabPageLegend.PerformLayout();
            this.groupBoxBalance.ResumeLayout(false);
            this.groupBoxBalance.PerformLayout();
            this.groupBoxLegend.ResumeLayout(false);
            this.groupBoxLegend.PerformLayout();
            this.tabPageXPlan.ResumeLayout(false);
            this.tabPageXPlan.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFilter)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
