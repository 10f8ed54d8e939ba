/*
 * Lays out three tab pages of the dialog, with matching colour and black/white groups, and wires
 * their change handlers.
 */
using System;
using System.Windows.Forms;
using System.Data.SQLite;

using SCStandard;

using SCManagerResources;

namespace SCDialogs
{
    public partial class dlgObjectManagment : System.Windows.Forms.Form
    {
        /// <summary>
        /// Only sets properties and handlers on existing control fields; it creates no controls
        /// itself.
        /// </summary>
        private void InitializeComponentPart6()
        {
            // 
            // hpTextboxBandWidthBW
            // 
            ((System.Windows.Forms.Control)hpTextboxBandWidthBW).Name = "hpTextboxBandWidthBW";
            ((System.Windows.Forms.Control)hpTextboxBandWidthBW).Size = new System.Drawing.Size(77, 22);
            ((System.Windows.Forms.Control)hpTextboxBandWidthBW).TabIndex = 3;
            ((System.Windows.Forms.TextBox)hpTextboxBandWidthBW).TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.hpTextboxBandWidthBW.ValidChars = "1234567890.";
            // 
            // hpTextboxBandDistanceBW
            // 
            this.hpTextboxBandDistanceBW.DecimalPointAsComma = false;
            this.hpTextboxBandDistanceBW.InValidChars = "";
            this.hpTextboxBandDistanceBW.IsNumeric = false;
            ((System.Windows.Forms.Control)hpTextboxBandDistanceBW).Location = new System.Drawing.Point(176, 26);
            ((System.Windows.Forms.Control)hpTextboxBandDistanceBW).Margin = new System.Windows.Forms.Padding(4);
            ((System.Windows.Forms.Control)hpTextboxBandDistanceBW).Name = "hpTextboxBandDistanceBW";
            ((System.Windows.Forms.Control)hpTextboxBandDistanceBW).Size = new System.Drawing.Size(77, 22);
            ((System.Windows.Forms.Control)hpTextboxBandDistanceBW).TabIndex = 1;
            ((System.Windows.Forms.TextBox)hpTextboxBandDistanceBW).TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.hpTextboxBandDistanceBW.ValidChars = "1234567890.";
            // 
            // labelBandDistanceBW
            // 
            this.labelBandDistanceBW.AutoSize = true;
            this.labelBandDistanceBW.Location = new System.Drawing.Point(15, 30);
            this.labelBandDistanceBW.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelBandDistanceBW.Name = "labelBandDistanceBW";
            this.labelBandDistanceBW.Size = new System.Drawing.Size(122, 16);
            this.labelBandDistanceBW.TabIndex = 0;
            this.labelBandDistanceBW.Text = "Abstand vom Rand";
            // 
            // tabPageBroadNarrow
            // 
            this.tabPageBroadNarrow.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageBroadNarrow.Controls.Add(this.groupBoxBroadWideCO);
            this.tabPageBroadNarrow.Controls.Add(this.groupBoxBroadWideBW);
            this.tabPageBroadNarrow.Location = new System.Drawing.Point(4, 46);
            this.tabPageBroadNarrow.Margin = new System.Windows.Forms.Padding(4);
            this.tabPageBroadNarrow.Name = "tabPageBroadNarrow";
            this.tabPageBroadNarrow.Padding = new System.Windows.Forms.Padding(4);
            this.tabPageBroadNarrow.Size = new System.Drawing.Size(797, 530);
            this.tabPageBroadNarrow.TabIndex = 7;
            this.tabPageBroadNarrow.Text = "breite/schmale Darstellung";
            // 
            // groupBoxBroadWideCO
            // 
            this.groupBoxBroadWideCO.Controls.Add(this.hpdwgPreviewBroadWideCO);
            this.groupBoxBroadWideCO.Controls.Add(this.buttonBroadWideLinetypeCO);
            this.groupBoxBroadWideCO.Controls.Add(this.buttonBroadWideBlockCO);
            this.groupBoxBroadWideCO.Controls.Add(this.labelBroadWideLinetypeCO);
            this.groupBoxBroadWideCO.Controls.Add(this.hpTextboxBroadWideLinetypeCO);
            this.groupBoxBroadWideCO.Controls.Add(this.hpTextboxBroadWideBlockCO);
            this.groupBoxBroadWideCO.Controls.Add(this.labelBroadWideBlockCO);
            this.groupBoxBroadWideCO.Location = new System.Drawing.Point(405, 21);
            this.groupBoxBroadWideCO.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxBroadWideCO.Name = "groupBoxBroadWideCO";
            this.groupBoxBroadWideCO.Padding = new System.Windows.Forms.Padding(4);
            this.groupBoxBroadWideCO.Size = new System.Drawing.Size(375, 292);
            this.groupBoxBroadWideCO.TabIndex = 40;
            this.groupBoxBroadWideCO.TabStop = false;
            this.groupBoxBroadWideCO.Text = "Farbfassung";
            // 
            // hpdwgPreviewBroadWideCO
            // 
            this.hpdwgPreviewBroadWideCO._Size = new System.Drawing.Size(217, 108);
            this.hpdwgPreviewBroadWideCO.FileName = null;
            ((System.Windows.Forms.Control)hpdwgPreviewBroadWideCO).Location = new System.Drawing.Point(19, 91);
            ((System.Windows.Forms.Control)hpdwgPreviewBroadWideCO).Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            ((System.Windows.Forms.Control)hpdwgPreviewBroadWideCO).Name = "hpdwgPreviewBroadWideCO";
            ((System.Windows.Forms.Control)hpdwgPreviewBroadWideCO).Size = new System.Drawing.Size(217, 108);
            this.hpdwgPreviewBroadWideCO.StretchBitmap = false;
            ((System.Windows.Forms.Control)hpdwgPreviewBroadWideCO).TabIndex = 39;
            // 
            // labelBroadWideLinetypeCO
            // 
            this.labelBroadWideLinetypeCO.AutoSize = true;
            this.labelBroadWideLinetypeCO.Location = new System.Drawing.Point(15, 224);
            this.labelBroadWideLinetypeCO.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelBroadWideLinetypeCO.Name = "labelBroadWideLinetypeCO";
            this.labelBroadWideLinetypeCO.Size = new System.Drawing.Size(202, 16);
            this.labelBroadWideLinetypeCO.TabIndex = 35;
            this.labelBroadWideLinetypeCO.Text = "Linientyp für schmale Darstellung";
            // 
            // hpTextboxBroadWideLinetypeCO
            // 
            this.hpTextboxBroadWideLinetypeCO.DecimalPointAsComma = false;
            this.hpTextboxBroadWideLinetypeCO.InValidChars = "";
            this.hpTextboxBroadWideLinetypeCO.IsNumeric = false;
            ((System.Windows.Forms.Control)hpTextboxBroadWideLinetypeCO).Location = new System.Drawing.Point(19, 246);
            ((System.Windows.Forms.Control)hpTextboxBroadWideLinetypeCO).Margin = new System.Windows.Forms.Padding(4);
            ((System.Windows.Forms.Control)hpTextboxBroadWideLinetypeCO).Name = "hpTextboxBroadWideLinetypeCO";
            ((System.Windows.Forms.Control)hpTextboxBroadWideLinetypeCO).Size = new System.Drawing.Size(304, 22);
            ((System.Windows.Forms.Control)hpTextboxBroadWideLinetypeCO).TabIndex = 34;
            this.hpTextboxBroadWideLinetypeCO.ValidChars = "";
            // 
            // hpTextboxBroadWideBlockCO
            // 
            this.hpTextboxBroadWideBlockCO.DecimalPointAsComma = false;
            this.hpTextboxBroadWideBlockCO.InValidChars = "";
            this.hpTextboxBroadWideBlockCO.IsNumeric = false;
            ((System.Windows.Forms.Control)hpTextboxBroadWideBlockCO).Location = new System.Drawing.Point(19, 53);
            ((System.Windows.Forms.Control)hpTextboxBroadWideBlockCO).Margin = new System.Windows.Forms.Padding(4);
            ((System.Windows.Forms.Control)hpTextboxBroadWideBlockCO).Name = "hpTextboxBroadWideBlockCO";
            ((System.Windows.Forms.Control)hpTextboxBroadWideBlockCO).Size = new System.Drawing.Size(304, 22);
            ((System.Windows.Forms.Control)hpTextboxBroadWideBlockCO).TabIndex = 33;
            this.hpTextboxBroadWideBlockCO.ValidChars = "";
            ((System.Windows.Forms.Control)hpTextboxBroadWideBlockCO).TextChanged += new System.EventHandler(hpTextboxBroadWideBlockCO_TextChanged);
            // 
            // labelBroadWideBlockCO
            // 
            this.labelBroadWideBlockCO.AutoSize = true;
            this.labelBroadWideBlockCO.Location = new System.Drawing.Point(15, 30);
            this.labelBroadWideBlockCO.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelBroadWideBlockCO.Name = "labelBroadWideBlockCO";
            this.labelBroadWideBlockCO.Size = new System.Drawing.Size(166, 16);
            this.labelBroadWideBlockCO.TabIndex = 31;
            this.labelBroadWideBlockCO.Text = "Block für breite Darstellung";
            // 
            // groupBoxBroadWideBW
            // 
            this.groupBoxBroadWideBW.Controls.Add(this.hpdwgPreviewBroadWideBW);
            this.groupBoxBroadWideBW.Controls.Add(this.buttonBroadWideLinetypeBW);
            this.groupBoxBroadWideBW.Controls.Add(this.buttonBroadWideBlockBW);
            this.groupBoxBroadWideBW.Controls.Add(this.labelBroadWideLinetypeBW);
            this.groupBoxBroadWideBW.Controls.Add(this.hpTextboxBroadWideLinetypeBW);
            this.groupBoxBroadWideBW.Controls.Add(this.hpTextboxBroadWideBlockBW);
            this.groupBoxBroadWideBW.Controls.Add(this.labelBroadWideBlockBW);
            this.groupBoxBroadWideBW.Location = new System.Drawing.Point(16, 21);
            this.groupBoxBroadWideBW.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxBroadWideBW.Name = "groupBoxBroadWideBW";
            this.groupBoxBroadWideBW.Padding = new System.Windows.Forms.Padding(4);
            this.groupBoxBroadWideBW.Size = new System.Drawing.Size(375, 292);
            this.groupBoxBroadWideBW.TabIndex = 18;
            this.groupBoxBroadWideBW.TabStop = false;
            this.groupBoxBroadWideBW.Text = "Schwarz-/Weiß-Fassung";
            // 
            // hpdwgPreviewBroadWideBW
            // 
            this.hpdwgPreviewBroadWideBW._Size = new System.Drawing.Size(217, 108);
            this.hpdwgPreviewBroadWideBW.FileName = null;
            ((System.Windows.Forms.Control)hpdwgPreviewBroadWideBW).Location = new System.Drawing.Point(19, 91);
            ((System.Windows.Forms.Control)hpdwgPreviewBroadWideBW).Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            ((System.Windows.Forms.Control)hpdwgPreviewBroadWideBW).Name = "hpdwgPreviewBroadWideBW";
            ((System.Windows.Forms.Control)hpdwgPreviewBroadWideBW).Size = new System.Drawing.Size(217, 108);
            this.hpdwgPreviewBroadWideBW.StretchBitmap = false;
            ((System.Windows.Forms.Control)hpdwgPreviewBroadWideBW).TabIndex = 39;
            // 
            // labelBroadWideLinetypeBW
            // 
            this.labelBroadWideLinetypeBW.AutoSize = true;
            this.labelBroadWideLinetypeBW.Location = new System.Drawing.Point(15, 224);
            this.labelBroadWideLinetypeBW.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelBroadWideLinetypeBW.Name = "labelBroadWideLinetypeBW";
            this.labelBroadWideLinetypeBW.Size = new System.Drawing.Size(202, 16);
            this.labelBroadWideLinetypeBW.TabIndex = 35;
            this.labelBroadWideLinetypeBW.Text = "Linientyp für schmale Darstellung";
            // 
            // hpTextboxBroadWideLinetypeBW
            // 
            this.hpTextboxBroadWideLinetypeBW.DecimalPointAsComma = false;
            this.hpTextboxBroadWideLinetypeBW.InValidChars = "";
            this.hpTextboxBroadWideLinetypeBW.IsNumeric = false;
            ((System.Windows.Forms.Control)hpTextboxBroadWideLinetypeBW).Location = new System.Drawing.Point(19, 246);
            ((System.Windows.Forms.Control)hpTextboxBroadWideLinetypeBW).Margin = new System.Windows.Forms.Padding(4);
            ((System.Windows.Forms.Control)hpTextboxBroadWideLinetypeBW).Name = "hpTextboxBroadWideLinetypeBW";
            ((System.Windows.Forms.Control)hpTextboxBroadWideLinetypeBW).Size = new System.Drawing.Size(304, 22);
            ((System.Windows.Forms.Control)hpTextboxBroadWideLinetypeBW).TabIndex = 34;
            this.hpTextboxBroadWideLinetypeBW.ValidChars = "";
            // 
            // hpTextboxBroadWideBlockBW
            // 
            this.hpTextboxBroadWideBlockBW.DecimalPointAsComma = false;
            this.hpTextboxBroadWideBlockBW.InValidChars = "";
            this.hpTextboxBroadWideBlockBW.IsNumeric = false;
            ((System.Windows.Forms.Control)hpTextboxBroadWideBlockBW).Location = new System.Drawing.Point(19, 53);
            ((System.Windows.Forms.Control)hpTextboxBroadWideBlockBW).Margin = new System.Windows.Forms.Padding(4);
            ((System.Windows.Forms.Control)hpTextboxBroadWideBlockBW).Name = "hpTextboxBroadWideBlockBW";
            ((System.Windows.Forms.Control)hpTextboxBroadWideBlockBW).Size = new System.Drawing.Size(304, 22);
            ((System.Windows.Forms.Control)hpTextboxBroadWideBlockBW).TabIndex = 33;
            this.hpTextboxBroadWideBlockBW.ValidChars = "";
            ((System.Windows.Forms.Control)hpTextboxBroadWideBlockBW).TextChanged += new System.EventHandler(hpTextboxBroadWideBlockBW_TextChanged);
            // 
            // labelBroadWideBlockBW
            // 
            this.labelBroadWideBlockBW.AutoSize = true;
            this.labelBroadWideBlockBW.Location = new System.Drawing.Point(15, 30);
            this.labelBroadWideBlockBW.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelBroadWideBlockBW.Name = "labelBroadWideBlockBW";
            this.labelBroadWideBlockBW.Size = new System.Drawing.Size(166, 16);
            this.labelBroadWideBlockBW.TabIndex = 31;
            this.labelBroadWideBlockBW.Text = "Block für breite Darstellung";
            // 
            // tabPageSignaturewithLine
            // 
            this.tabPageSignaturewithLine.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageSignaturewithLine.Controls.Add(this.groupBoxSignaturewithLineCO);
            this.tabPageSignaturewithLine.Controls.Add(this.groupBoxSignaturewithLineBW);
            this.tabPageSignaturewithLine.Location = new System.Drawing.Point(4, 46);
            this.tabPageSignaturewithLine.Margin = new System.Windows.Forms.Padding(4);
            this.tabPageSignaturewithLine.Name = "tabPageSignaturewithLine";
            this.tabPageSignaturewithLine.Padding = new System.Windows.Forms.Padding(4);
            this.tabPageSignaturewithLine.Size = new System.Drawing.Size(797, 530);
            this.tabPageSignaturewithLine.TabIndex = 8;
            this.tabPageSignaturewithLine.Text = "Randsignatur mit Polylinie";
            // 
            // groupBoxSignaturewithLineCO
            // 
            this.groupBoxSignaturewithLineCO.Controls.Add(this.radioButtonSignatureWithLineInnerCO);
            this.groupBoxSignaturewithLineCO.Controls.Add(this.radioButtonSignatureWithLineOuterCO);
            this.groupBoxSignaturewithLineCO.Controls.Add(this.labelSignaturewithLineWidthCO);
            this.groupBoxSignaturewithLineCO.Controls.Add(this.hpTextboxSignaturewithLineWidthCO);
            this.groupBoxSignaturewithLineCO.Controls.Add(this.labelSignaturewithLineIdealCO);
            this.groupBoxSignaturewithLineCO.Controls.Add(this.hpTextboxSignaturewithLineIdealCO);
            this.groupBoxSignaturewithLineCO.Controls.Add(this.hpTextboxSignaturewithLineDistanceCO);
            this.groupBoxSignaturewithLineCO.Controls.Add(this.labelSignaturewithLineDistanceCO);
            this.groupBoxSignaturewithLineCO.Location = new System.Drawing.Point(405, 20);
            this.groupBoxSignaturewithLineCO.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxSignaturewithLineCO.Name = "groupBoxSignaturewithLineCO";
            this.groupBoxSignaturewithLineCO.Padding = new System.Windows.Forms.Padding(4);
            this.groupBoxSignaturewithLineCO.Size = new System.Drawing.Size(375, 188);
            this.groupBoxSignaturewithLineCO.TabIndex = 38;
            this.groupBoxSignaturewithLineCO.TabStop = false;
            this.groupBoxSignaturewithLineCO.Text = "Farbfassung";
            // 
            // radioButtonSignatureWithLineInnerCO
            // 
            this.radioButtonSignatureWithLineInnerCO.AutoSize = true;
            this.radioButtonSignatureWithLineInnerCO.Location = new System.Drawing.Point(197, 64);
            this.radioButtonSignatureWithLineInnerCO.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonSignatureWithLineInnerCO.Name = "radioButtonSignatureWithLineInnerCO";
            this.radioButtonSignatureWithLineInnerCO.Size = new System.Drawing.Size(137, 20);
            this.radioButtonSignatureWithLineInnerCO.TabIndex = 41;
            this.radioButtonSignatureWithLineInnerCO.TabStop = true;
            this.radioButtonSignatureWithLineInnerCO.Text = "Versatz nach innen";
            this.radioButtonSignatureWithLineInnerCO.UseVisualStyleBackColor = true;
            this.radioButtonSignatureWithLineInnerCO.CheckedChanged += new System.EventHandler(this.radioButtonSignatureWithLineCO_CheckedChanged);
            // 
            // radioButtonSignatureWithLineOuterCO
            // 
            this.radioButtonSignatureWithLineOuterCO.AutoSize = true;
            this.radioButtonSignatureWithLineOuterCO.Location = new System.Drawing.Point(19, 64);
            this.radioButtonSignatureWithLineOuterCO.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonSignatureWithLineOuterCO.Name = "radioButtonSignatureWithLineOuterCO";
            this.radioButtonSignatureWithLineOuterCO.Size = new System.Drawing.Size(143, 20);
            this.radioButtonSignatureWithLineOuterCO.TabIndex = 40;
            this.radioButtonSignatureWithLineOuterCO.TabStop = true;
            this.radioButtonSignatureWithLineOuterCO.Text = "Versatz nach außen";
            this.radioButtonSignatureWithLineOuterCO.UseVisualStyleBackColor = true;
            this.radioButtonSignatureWithLineOuterCO.CheckedChanged += new System.EventHandler(this.radioButtonSignatureWithLineCO_CheckedChanged);
            // 
            // labelSignaturewithLineWidthCO
            // 
            this.labelSignaturewithLineWidthCO.AutoSize = true;
            this.labelSignaturewithLineWidthCO.Location = new System.Drawing.Point(15, 150);
            this.labelSignaturewithLineWidthCO.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelSignaturewithLineWidthCO.Name = "labelSignaturewithLineWidthCO";
            this.labelSignaturewithLineWidthCO.Size = new System.Drawing.Size(76, 16);
            this.labelSignaturewithLineWidthCO.TabIndex = 37;
            this.labelSignaturewithLineWidthCO.Text = "Linienbreite";
            // 
            // hpTextboxSignaturewithLineWidthCO
            // 
            this.hpTextboxSignaturewithLineWidthCO.DecimalPointAsComma = false;
            this.hpTextboxSignaturewithLineWidthCO.InValidChars = "";
            this.hpTextboxSignaturewithLineWidthCO.IsNumeric = false;
            ((System.Windows.Forms.Control)hpTextboxSignaturewithLineWidthCO).Location = new System.Drawing.Point(197, 146);
            ((System.Windows.Forms.Control)hpTextboxSignaturewithLineWidthCO).Margin = new System.Windows.Forms.Padding(4);
            ((System.Windows.Forms.Control)hpTextboxSignaturewithLineWidthCO).Name = "hpTextboxSignaturewithLineWidthCO";
            ((System.Windows.Forms.Control)hpTextboxSignaturewithLineWidthCO).Size = new System.Drawing.Size(92, 22);
            ((System.Windows.Forms.Control)hpTextboxSignaturewithLineWidthCO).TabIndex = 36;
            ((System.Windows.Forms.TextBox)hpTextboxSignaturewithLineWidthCO).TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.hpTextboxSignaturewithLineWidthCO.ValidChars = "1234567890.";
            // 
            // labelSignaturewithLineIdealCO
            // 
            this.labelSignaturewithLineIdealCO.AutoSize = true;
            this.labelSignaturewithLineIdealCO.Location = new System.Drawing.Point(15, 114);
            this.labelSignaturewithLineIdealCO.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelSignaturewithLineIdealCO.Name = "labelSignaturewithLineIdealCO";
            this.labelSignaturewithLineIdealCO.Size = new System.Drawing.Size(71, 16);
            this.labelSignaturewithLineIdealCO.TabIndex = 35;
            this.labelSignaturewithLineIdealCO.Text = "Ideallänge";
            // 
            // hpTextboxSignaturewithLineIdealCO
            // 
            this.hpTextboxSignaturewithLineIdealCO.DecimalPointAsComma = false;
            this.hpTextboxSignaturewithLineIdealCO.InValidChars = "";
            this.hpTextboxSignaturewithLineIdealCO.IsNumeric = false;
            ((System.Windows.Forms.Control)hpTextboxSignaturewithLineIdealCO).Location = new System.Drawing.Point(197, 111);
            ((System.Windows.Forms.Control)hpTextboxSignaturewithLineIdealCO).Margin = new System.Windows.Forms.Padding(4);
            ((System.Windows.Forms.Control)hpTextboxSignaturewithLineIdealCO).Name = "hpTextboxSignaturewithLineIdealCO";
            ((System.Windows.Forms.Control)hpTextboxSignaturewithLineIdealCO).Size = new System.Drawing.Size(92, 22);
            ((System.Windows.Forms.Control)hpTextboxSignaturewithLineIdealCO).TabIndex = 34;
            ((System.Windows.Forms.TextBox)hpTextboxSignaturewithLineIdealCO).TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.hpTextboxSignaturewithLineIdealCO.ValidChars = "1234567890.";
            // 
            // hpTextboxSignaturewithLineDistanceCO
            // 
            this.hpTextboxSignaturewithLineDistanceCO.DecimalPointAsComma = false;
            this.hpTextboxSignaturewithLineDistanceCO.InValidChars = "";
            this.hpTextboxSignaturewithLineDistanceCO.IsNumeric = false;
            ((System.Windows.Forms.Control)hpTextboxSignaturewithLineDistanceCO).Location = new System.Drawing.Point(197, 26);
            ((System.Windows.Forms.Control)hpTextboxSignaturewithLineDistanceCO).Margin = new System.Windows.Forms.Padding(4);
            ((System.Windows.Forms.Control)hpTextboxSignaturewithLineDistanceCO).Name = "hpTextboxSignaturewithLineDistanceCO";
            ((System.Windows.Forms.Control)hpTextboxSignaturewithLineDistanceCO).Size = new System.Drawing.Size(92, 22);
            ((System.Windows.Forms.Control)hpTextboxSignaturewithLineDistanceCO).TabIndex = 33;
            ((System.Windows.Forms.TextBox)hpTextboxSignaturewithLineDistanceCO).TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.hpTextboxSignaturewithLineDistanceCO.ValidChars = "1234567890.-";
            // 
            // labelSignaturewithLineDistanceCO
            // 
            this.labelSignaturewithLineDistanceCO.AutoSize = true;
            this.labelSignaturewithLineDistanceCO.Location = new System.Drawing.Point(15, 30);
            this.labelSignaturewithLineDistanceCO.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelSignaturewithLineDistanceCO.Name = "labelSignaturewithLineDistanceCO";
            this.labelSignaturewithLineDistanceCO.Size = new System.Drawing.Size(122, 16);
            this.labelSignaturewithLineDistanceCO.TabIndex = 31;
            this.labelSignaturewithLineDistanceCO.Text = "Abstand vom Rand";
            // 
            // groupBoxSignaturewithLineBW
            // 
            this.groupBoxSignaturewithLineBW.Controls.Add(this.radioButtonSignatureWithLineInnerBW);
            this.groupBoxSignaturewithLineBW.Controls.Add(this.radioButtonSignatureWithLineOuterBW);
            this.groupBoxSignaturewithLineBW.Controls.Add(this.labelSignaturewithLineWidthBW);
            this.groupBoxSignaturewithLineBW.Controls.Add(this.hpTextboxSignaturewithLineWidthBW);
            this.groupBoxSignaturewithLineBW.Controls.Add(this.labelSignaturewithLineIdealBW);
            this.groupBoxSignaturewithLineBW.Controls.Add(this.hpTextboxSignaturewithLineIdealBW);
            this.groupBoxSignaturewithLineBW.Controls.Add(this.hpTextboxSignaturewithLineDistanceBW);
            this.groupBoxSignaturewithLineBW.Controls.Add(this.labelSignaturewithLineDistanceBW);
            this.groupBoxSignaturewithLineBW.Location = new System.Drawing.Point(16, 20);
            this.groupBoxSignaturewithLineBW.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxSignaturewithLineBW.Name = "groupBoxSignaturewithLineBW";
            this.groupBoxSignaturewithLineBW.Padding = new System.Windows.Forms.Padding(4);
            this.groupBoxSignaturewithLineBW.Size = new System.Drawing.Size(375, 188);
            this.groupBoxSignaturewithLineBW.TabIndex = 19;
            this.groupBoxSignaturewithLineBW.TabStop = false;
            this.groupBoxSignaturewithLineBW.Text = "Schwarz-/Weiß-Fassung";
            // 
            // radioButtonSignatureWithLineInnerBW
            // 
            this.radioButtonSignatureWithLineInnerBW.AutoSize = true;
            this.radioButtonSignatureWithLineInnerBW.Location = new System.Drawing.Point(197, 64);
            this.radioButtonSignatureWithLineInnerBW.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonSignatureWithLineInnerBW.Name = "radioButtonSignatureWithLineInnerBW";
            this.radioButtonSignatureWithLineInnerBW.Size = new System.Drawing.Size(137, 20);
            this.radioButtonSignatureWithLineInnerBW.TabIndex = 39;
            this.radioButtonSignatureWithLineInnerBW.TabStop = true;
            this.radioButtonSignatureWithLineInnerBW.Text = "Versatz nach innen";
            this.radioButtonSignatureWithLineInnerBW.UseVisualStyleBackColor = true;
            this.radioButtonSignatureWithLineInnerBW.CheckedChanged += new System.EventHandler(this.radioButtonSignatureWithLineOuter_CheckedChanged);
            // 
            // radioButtonSignatureWithLineOuterBW
            // 
            this.radioButtonSignatureWithLineOuterBW.AutoSize = true;
            this.radioButtonSignatureWithLineOuterBW.Location = new System.Drawing.Point(19, 64);
            this.radioButtonSignatureWithLineOuterBW.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonSignatureWithLineOuterBW.Name = "radioButtonSignatureWithLineOuterBW";
            this.radioButtonSignatureWithLineOuterBW.Size = new System.Drawing.Size(143, 20);
            this.radioButtonSignatureWithLineOuterBW.TabIndex = 38;
            this.radioButtonSignatureWithLineOuterBW.TabStop = true;
            this.radioButtonSignatureWithLineOuterBW.Text = "Versatz nach außen";
            this.radioButtonSignatureWithLineOuterBW.UseVisualStyleBackColor = true;
            this.radioButtonSignatureWithLineOuterBW.CheckedChanged += new System.EventHandler(this.radioButtonSignatureWithLineOuter_CheckedChanged);
            // 
            // labelSignaturewithLineWidthBW
            // 
            this.labelSignaturewithLineWidthBW.AutoSize = true;
            this.labelSignaturewithLineWidthBW.Location = new System.Drawing.Point(15, 150);
            this.labelSignaturewithLineWidthBW.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelSignaturewithLineWidthBW.Name = "labelSignaturewithLineWidthBW";
            this.labelSignaturewithLineWidthBW.Size = new System.Drawing.Size(76, 16);
            this.labelSignaturewithLineWidthBW.TabIndex = 37;
            this.labelSignaturewithLineWidthBW.Text = "Linienbreite";
            // 
            // hpTextboxSignaturewithLineWidthBW
            // 
            this.hpTextboxSignaturewithLineWidthBW.DecimalPointAsComma = false;
            this.hpTextboxSignaturewithLineWidthBW.InValidChars = "";
            this.hpTextboxSignaturewithLineWidthBW.IsNumeric = false;
            ((System.Windows.Forms.Control)hpTextboxSignaturewithLineWidthBW).Location = new System.Drawing.Point(197, 146);
            ((System.Windows.Forms.Control)hpTextboxSignaturewithLineWidthBW).Margin = new System.Windows.Forms.Padding(4);
            ((System.Windows.Forms.Control)hpTextboxSignaturewithLineWidthBW).Name = "hpTextboxSignaturewithLineWidthBW";
            ((System.Windows.Forms.Control)hpTextboxSignaturewithLineWidthBW).Size = new System.Drawing.Size(92, 22);
            ((System.Windows.Forms.Control)hpTextboxSignaturewithLineWidthBW).TabIndex = 36;
            ((System.Windows.Forms.TextBox)hpTextboxSignaturewithLineWidthBW).TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.hpTextboxSignaturewithLineWidthBW.ValidChars = "1234567890.";
            // 
            // labelSignaturewithLineIdealBW
            // 
            this.labelSignaturewithLineIdealBW.AutoSize = true;
            this.labelSignaturewithLineIdealBW.Location = new System.Drawing.Point(15, 114);
            this.labelSignaturewithLineIdealBW.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelSignaturewithLineIdealBW.Name = "labelSignaturewithLineIdealBW";
            this.labelSignaturewithLineIdealBW.Size = new System.Drawing.Size(71, 16);
            this.labelSignaturewithLineIdealBW.TabIndex = 35;
            this.labelSignaturewithLineIdealBW.Text = "Ideallänge";
            // 
            // hpTextboxSignaturewithLineIdealBW
            // 
            this.hpTextboxSignaturewithLineIdealBW.DecimalPointAsComma = false;
            this.hpTextboxSignaturewithLineIdealBW.InValidChars = "";
            this.hpTextboxSignaturewithLineIdealBW.IsNumeric = false;
            ((System.Windows.Forms.Control)hpTextboxSignaturewithLineIdealBW).Location = new System.Drawing.Point(197, 111);
            ((System.Windows.Forms.Control)hpTextboxSignaturewithLineIdealBW).Margin = new System.Windows.Forms.Padding(4);
            ((System.Windows.Forms.Control)hpTextboxSignaturewithLineIdealBW).Name = "hpTextboxSignaturewithLineIdealBW";
            ((System.Windows.Forms.Control)hpTextboxSignaturewithLineIdealBW).Size = new System.Drawing.Size(92, 22);
            ((System.Windows.Forms.Control)hpTextboxSignaturewithLineIdealBW).TabIndex = 34;
            ((System.Windows.Forms.TextBox)hpTextboxSignaturewithLineIdealBW).TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.hpTextboxSignaturewithLineIdealBW.ValidChars = "1234567890.";
            // 
            // hpTextboxSignaturewithLineDistanceBW
            // 
            this.hpTextboxSignaturewithLineDistanceBW.DecimalPointAsComma = false;
            this.hpTextboxSignaturewithLineDistanceBW.InValidChars = "";
            this.hpTextboxSignaturewithLineDistanceBW.IsNumeric = false;
            ((System.Windows.Forms.Control)hpTextboxSignaturewithLineDistanceBW).Location = new System.Drawing.Point(197, 26);
            ((System.Windows.Forms.Control)hpTextboxSignaturewithLineDistanceBW).Margin = new System.Windows.Forms.Padding(4);
            ((System.Windows.Forms.Control)hpTextboxSignaturewithLineDistanceBW).Name = "hpTextboxSignaturewithLineDistanceBW";
            ((System.Windows.Forms.Control)hpTextboxSignaturewithLineDistanceBW).Size = new System.Drawing.Size(92, 22);
            ((System.Windows.Forms.Control)hpTextboxSignaturewithLineDistanceBW).TabIndex = 33;
            ((System.Windows.Forms.TextBox)hpTextboxSignaturewithLineDistanceBW).TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.hpTextboxSignaturewithLineDistanceBW.ValidChars = "1234567890.-";
            // 
            // labelSignaturewithLineDistanceBW
            // 
            this.labelSignaturewithLineDistanceBW.AutoSize = true;
            this.labelSignaturewithLineDistanceBW.Location = new System.Drawing.Point(15, 30);
            this.labelSignaturewithLineDistanceBW.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelSignaturewithLineDistanceBW.Name = "labelSignaturewithLineDistanceBW";
            this.labelSignaturewithLineDistanceBW.Size = new System.Drawing.Size(122, 16);
            this.labelSignaturewithLineDistanceBW.TabIndex = 31;
            this.labelSignaturewithLineDistanceBW.Text = "Abstand vom Rand";
            // 
            // tabPageLayer
            // 
            this.tabPageLayer.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageLayer.Controls.Add(this.groupBoxLayerNeutral);
            this.tabPageLayer.Controls.Add(this.groupBoxLayerCO);
            this.tabPageLayer.Controls.Add(this.groupBoxLayerBW);
            this.tabPageLayer.Controls.Add(this.groupBoxLayerAreaborder);
            this.tabPageLayer.Location = new System.Drawing.Point(4, 46);
            this.tabPageLayer.Margin = new System.Windows.Forms.Padding(4);
            this.tabPageLayer.Name = "tabPageLayer";
            this.tabPageLayer.Padding = new System.Windows.Forms.Padding(4);
            this.tabPageLayer.Size = new System.Drawing.Size(797, 530);
            this.tabPageLayer.TabIndex = 9;
            this.tabPageLayer.Text = "Layer";
            // 
            // groupBoxLayerNeutral
            // 
            this.groupBoxLayerNeutral.Controls.Add(this.checkBoxLayerNeutralPlot);
            this.groupBoxLayerNeutral.Controls.Add(this.buttonLayerNeutralLinetype);
            this.groupBoxLayerNeutral.Controls.Add(this.buttonLayerNeutralRGB);
            this.groupBoxLayerNeutral.Controls.Add(this.buttonLayerNeutralColor);
            this.groupBoxLayerNeutral.Controls.Add(this.comboBoxLayerNeutralLinewidth);
            this.groupBoxLayerNeutral.Controls.Add(this.comboBoxLayerNeutralTransparency);
            this.groupBoxLayerNeutral.Controls.Add(this.labelLayerNeutralLinewidth);
            this.groupBoxLayerNeutral.Controls.Add(this.hpTextboxLayerNeutralColorRGB);
            this.groupBoxLayerNeutral.Controls.Add(this.labelLayerNeutralLinetypefactor);
            this.groupBoxLayerNeutral.Controls.Add(this.hpTextboxLayerNeutralLinetypefactor);
            this.groupBoxLayerNeutral.Controls.Add(this.labelLayerNeutralLinetype);
            this.groupBoxLayerNeutral.Controls.Add(this.hpTextboxLayerNeutralLinetype);
            this.groupBoxLayerNeutral.Controls.Add(this.labelLayerNeutralTransparency);
            this.groupBoxLayerNeutral.Controls.Add(this.labelLayerNeutralColor);
            this.groupBoxLayerNeutral.Controls.Add(this.hpTextboxLayerNeutralColor);
            this.groupBoxLayerNeutral.Controls.Add(this.hpTextboxLayerNeutralName);
            this.groupBoxLayerNeutral.Controls.Add(this.labelLayerNeutralName);
            this.groupBoxLayerNeutral.Location = new System.Drawing.Point(405, 270);
            this.groupBoxLayerNeutral.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxLayerNeutral.Name = "groupBoxLayerNeutral";
            this.groupBoxLayerNeutral.Padding = new System.Windows.Forms.Padding(4);
            this.groupBoxLayerNeutral.Size = new System.Drawing.Size(375, 240);
            this.groupBoxLayerNeutral.TabIndex = 51;
            this.groupBoxLayerNeutral.TabStop = false;
            this.groupBoxLayerNeutral.Text = "neutrale Darstellung";
            // 
            // checkBoxLayerNeutralPlot
            // 
            this.checkBoxLayerNeutralPlot.AutoSize = true;
            this.checkBoxLayerNeutralPlot.Location = new System.Drawing.Point(15, 196);
            this.checkBoxLayerNeutralPlot.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxLayerNeutralPlot.Name = "checkBoxLayerNeutralPlot";
            this.checkBoxLayerNeutralPlot.Size = new System.Drawing.Size(67, 20);
            this.checkBoxLayerNeutralPlot.TabIndex = 49;
            this.checkBoxLayerNeutralPlot.Text = "Plotten";
            this.checkBoxLayerNeutralPlot.UseVisualStyleBackColor = true;
            this.checkBoxLayerNeutralPlot.CheckedChanged += new System.EventHandler(this.checkBoxLayerNeutralPlot_CheckedChanged);
            // 
            // comboBoxLayerNeutralLinewidth
            // 
            this.comboBoxLayerNeutralLinewidth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLayerNeutralLinewidth.FormattingEnabled = true;
            this.comboBoxLayerNeutralLinewidth.Location = new System.Drawing.Point(275, 160);
            this.comboBoxLayerNeutralLinewidth.Margin = new System.Windows.Forms.Padding(4);
            this.comboBoxLayerNeutralLinewidth.Name = "comboBoxLayerNeutralLinewidth";
            this.comboBoxLayerNeutralLinewidth.Size = new System.Drawing.Size(88, 24);
            this.comboBoxLayerNeutralLinewidth.TabIndex = 45;
            this.comboBoxLayerNeutralLinewidth.SelectedIndexChanged += new System.EventHandler(this.comboBoxLayerLinewidth_SelectedIndexChanged);
            // 
            // comboBoxLayerNeutralTransparency
            // 
            this.comboBoxLayerNeutralTransparency.FormattingEnabled = true;
            this.comboBoxLayerNeutralTransparency.Location = new System.Drawing.Point(113, 92);
            this.comboBoxLayerNeutralTransparency.Margin = new System.Windows.Forms.Padding(4);
            this.comboBoxLayerNeutralTransparency.Name = "comboBoxLayerNeutralTransparency";
            this.comboBoxLayerNeutralTransparency.Size = new System.Drawing.Size(100, 24);
            this.comboBoxLayerNeutralTransparency.TabIndex = 44;
            this.comboBoxLayerNeutralTransparency.SelectedIndexChanged += new System.EventHandler(this.comboBoxLayerNeutralTransparency_SelectedIndexChanged);
            // 
            // labelLayerNeutralLinewidth
            // 
            this.labelLayerNeutralLinewidth.AutoSize = true;
            this.labelLayerNeutralLinewidth.Location = new System.Drawing.Point(180, 164);
            this.labelLayerNeutralLinewidth.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelLayerNeutralLinewidth.Name = "labelLayerNeutralLinewidth";
            this.labelLayerNeutralLinewidth.Size = new System.Drawing.Size(79, 16);
            this.labelLayerNeutralLinewidth.TabIndex = 43;
            this.labelLayerNeutralLinewidth.Text = "Linienstärke";
            // 
            // labelLayerNeutralLinetypefactor
            // 
            this.labelLayerNeutralLinetypefactor.AutoSize = true;
            this.labelLayerNeutralLinetypefactor.Location = new System.Drawing.Point(11, 164);
            this.labelLayerNeutralLinetypefactor.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelLayerNeutralLinetypefactor.Name = "labelLayerNeutralLinetypefactor";
            this.labelLayerNeutralLinetypefactor.Size = new System.Drawing.Size(93, 16);
            this.labelLayerNeutralLinetypefactor.TabIndex = 41;
            this.labelLayerNeutralLinetypefactor.Text = "Linientypfaktor";
            // 
            // hpTextboxLayerNeutralLinetypefactor
            // 
            this.hpTextboxLayerNeutralLinetypefactor.DecimalPointAsComma = false;
            this.hpTextboxLayerNeutralLinetypefactor.InValidChars = "";
            this.hpTextboxLayerNeutralLinetypefactor.IsNumeric = false;
            ((System.Windows.Forms.Control)hpTextboxLayerNeutralLinetypefactor).Location = new System.Drawing.Point(113, 160);
            ((System.Windows.Forms.Control)hpTextboxLayerNeutralLinetypefactor).Margin = new System.Windows.Forms.Padding(4);
            ((System.Windows.Forms.Control)hpTextboxLayerNeutralLinetypefactor).Name = "hpTextboxLayerNeutralLinetypefactor";
            ((System.Windows.Forms.Control)hpTextboxLayerNeutralLinetypefactor).Size = new System.Drawing.Size(53, 22);
            ((System.Windows.Forms.Control)hpTextboxLayerNeutralLinetypefactor).TabIndex = 40;
            ((System.Windows.Forms.TextBox)hpTextboxLayerNeutralLinetypefactor).TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.hpTextboxLayerNeutralLinetypefactor.ValidChars = "1234567890.";
            // 
            // labelLayerNeutralLinetype
            // 
            this.labelLayerNeutralLinetype.AutoSize = true;
            this.labelLayerNeutralLinetype.Location = new System.Drawing.Point(11, 130);
            this.labelLayerNeutralLinetype.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelLayerNeutralLinetype.Name = "labelLayerNeutralLinetype";
            this.labelLayerNeutralLinetype.Size = new System.Drawing.Size(60, 16);
            this.labelLayerNeutralLinetype.TabIndex = 39;
            this.labelLayerNeutralLinetype.Text = "Linientyp";
            // 
            // hpTextboxLayerNeutralLinetype
            // 
            this.hpTextboxLayerNeutralLinetype.DecimalPointAsComma = false;
            this.hpTextboxLayerNeutralLinetype.InValidChars = "";
            this.hpTextboxLayerNeutralLinetype.IsNumeric = false;
            ((System.Windows.Forms.Control)hpTextboxLayerNeutralLinetype).Location = new System.Drawing.Point(113, 127);
            ((System.Windows.Forms.Control)hpTextboxLayerNeutralLinetype).Margin = new System.Windows.Forms.Padding(4);
            ((System.Windows.Forms.Control)hpTextboxLayerNeutralLinetype).Name = "hpTextboxLayerNeutralLinetype";
            ((System.Windows.Forms.Control)hpTextboxLayerNeutralLinetype).Size = new System.Drawing.Size(203, 22);
            ((System.Windows.Forms.Control)hpTextboxLayerNeutralLinetype).TabIndex = 38;
            this.hpTextboxLayerNeutralLinetype.ValidChars = "";
            // 
            // labelLayerNeutralTransparency
            // 
            this.labelLayerNeutralTransparency.AutoSize = true;
            this.labelLayerNeutralTransparency.Location = new System.Drawing.Point(11, 96);
            this.labelLayerNeutralTransparency.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelLayerNeutralTransparency.Name = "labelLayerNeutralTransparency";
            this.labelLayerNeutralTransparency.Size = new System.Drawing.Size(83, 16);
            this.labelLayerNeutralTransparency.TabIndex = 37;
            this.labelLayerNeutralTransparency.Text = "Transparenz";
            // 
            // labelLayerNeutralColor
            // 
            this.labelLayerNeutralColor.AutoSize = true;
            this.labelLayerNeutralColor.Location = new System.Drawing.Point(11, 63);
            this.labelLayerNeutralColor.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelLayerNeutralColor.Name = "labelLayerNeutralColor";
            this.labelLayerNeutralColor.Size = new System.Drawing.Size(43, 16);
            this.labelLayerNeutralColor.TabIndex = 35;
            this.labelLayerNeutralColor.Text = "Farbe";
            // 
            // hpTextboxLayerNeutralName
            // 
            this.hpTextboxLayerNeutralName.DecimalPointAsComma = false;
            this.hpTextboxLayerNeutralName.InValidChars = "";
            this.hpTextboxLayerNeutralName.IsNumeric = false;
            ((System.Windows.Forms.Control)hpTextboxLayerNeutralName).Location = new System.Drawing.Point(113, 26);
            ((System.Windows.Forms.Control)hpTextboxLayerNeutralName).Margin = new System.Windows.Forms.Padding(4);
            ((System.Windows.Forms.Control)hpTextboxLayerNeutralName).Name = "hpTextboxLayerNeutralName";
            ((System.Windows.Forms.Control)hpTextboxLayerNeutralName).Size = new System.Drawing.Size(249, 22);
            ((System.Windows.Forms.Control)hpTextboxLayerNeutralName).TabIndex = 33;
            this.hpTextboxLayerNeutralName.ValidChars = "";
            // 
            // labelLayerNeutralName
            // 
            this.labelLayerNeutralName.AutoSize = true;
            this.labelLayerNeutralName.Location = new System.Drawing.Point(11, 30);
            this.labelLayerNeutralName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelLayerNeutralName.Name = "labelLayerNeutralName";
            this.labelLayerNeutralName.Size = new System.Drawing.Size(44, 16);
            this.labelLayerNeutralName.TabIndex = 31;
            this.labelLayerNeutralName.Text = "Name";
            // 
            // groupBoxLayerCO
            // 
            this.groupBoxLayerCO.Controls.Add(this.checkBoxLayerCOPlot);
            this.groupBoxLayerCO.Controls.Add(this.buttonLayerCOLinetype);
            this.groupBoxLayerCO.Controls.Add(this.buttonLayerCORGB);
            this.groupBoxLayerCO.Controls.Add(this.buttonCOColor);
            this.groupBoxLayerCO.Controls.Add(this.comboBoxLayerCOLinewidth);
            this.groupBoxLayerCO.Controls.Add(this.comboBoxLayerCOTransparency);
            this.groupBoxLayerCO.Controls.Add(this.labelLayerCOLinewidth);
            this.groupBoxLayerCO.Controls.Add(this.hpTextboxLayerCOColorRGB);
            this.groupBoxLayerCO.Controls.Add(this.labelLayerCOLinetypefactor);
            this.groupBoxLayerCO.Controls.Add(this.hpTextboxLayerCOLinetypefactor);
            this.groupBoxLayerCO.Controls.Add(this.labelLayerCOLinetype);
            this.groupBoxLayerCO.Controls.Add(this.hpTextboxLayerCOLinetype);
            this.groupBoxLayerCO.Controls.Add(this.labelLayerCOTransparency);
            this.groupBoxLayerCO.Controls.Add(this.labelLayerCOColor);
            this.groupBoxLayerCO.Controls.Add(this.hpTextboxLayerCOColor);
            this.groupBoxLayerCO.Controls.Add(this.hpTextboxLayerCOName);
            this.groupBoxLayerCO.Controls.Add(this.labelLayerCOName);
            this.groupBoxLayerCO.Location = new System.Drawing.Point(405, 7);
            this.groupBoxLayerCO.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxLayerCO.Name = "groupBoxLayerCO";
            this.groupBoxLayerCO.Padding = new System.Windows.Forms.Padding(4);
            this.groupBoxLayerCO.Size = new System.Drawing.Size(375, 240);
            this.groupBoxLayerCO.TabIndex = 51;
            this.groupBoxLayerCO.TabStop = false;
            this.groupBoxLayerCO.Text = "Farbdarstellung";
            // 
            // checkBoxLayerCOPlot
            // 
            this.checkBoxLayerCOPlot.AutoSize = true;
            this.checkBoxLayerCOPlot.Location = new System.Drawing.Point(15, 196);
            this.checkBoxLayerCOPlot.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxLayerCOPlot.Name = "checkBoxLayerCOPlot";
            this.checkBoxLayerCOPlot.Size = new System.Drawing.Size(67, 20);
            this.checkBoxLayerCOPlot.TabIndex = 49;
            this.checkBoxLayerCOPlot.Text = "Plotten";
            this.checkBoxLayerCOPlot.UseVisualStyleBackColor = true;
            this.checkBoxLayerCOPlot.CheckedChanged += new System.EventHandler(this.checkBoxLayerCOPlot_CheckedChanged);
            // 
            // comboBoxLayerCOLinewidth
            // 
            this.comboBoxLayerCOLinewidth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLayerCOLinewidth.FormattingEnabled = true;
            this.comboBoxLayerCOLinewidth.Location = new System.Drawing.Point(275, 160);
            this.comboBoxLayerCOLinewidth.Margin = new System.Windows.Forms.Padding(4);
            this.comboBoxLayerCOLinewidth.Name = "comboBoxLayerCOLinewidth";
            this.comboBoxLayerCOLinewidth.Size = new System.Drawing.Size(88, 24);
            this.comboBoxLayerCOLinewidth.TabIndex = 45;
            this.comboBoxLayerCOLinewidth.SelectedIndexChanged += new System.EventHandler(this.comboBoxLayerLinewidth_SelectedIndexChanged);
            // 
            // comboBoxLayerCOTransparency
            // 
            this.comboBoxLayerCOTransparency.FormattingEnabled = true;
            this.comboBoxLayerCOTransparency.Location = new System.Drawing.Point(113, 92);
            this.comboBoxLayerCOTransparency.Margin = new System.Windows.Forms.Padding(4);
            this.comboBoxLayerCOTransparency.Name = "comboBoxLayerCOTransparency";
            this.comboBoxLayerCOTransparency.Size = new System.Drawing.Size(100, 24);
            this.comboBoxLayerCOTransparency.TabIndex = 44;
            this.comboBoxLayerCOTransparency.SelectedIndexChanged += new System.EventHandler(this.comboBoxLayerCOTransparency_SelectedIndexChanged);
            // 
            // labelLayerCOLinewidth
            // 
            this.labelLayerCOLinewidth.AutoSize = true;
            this.labelLayerCOLinewidth.Location = new System.Drawing.Point(180, 164);
            this.labelLayerCOLinewidth.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelLayerCOLinewidth.Name = "labelLayerCOLinewidth";
            this.labelLayerCOLinewidth.Size = new System.Drawing.Size(79, 16);
            this.labelLayerCOLinewidth.TabIndex = 43;
            this.labelLayerCOLinewidth.Text = "Linienstärke";
            // 
            // labelLayerCOLinetypefactor
            // 
            this.labelLayerCOLinetypefactor.AutoSize = true;
            this.labelLayerCOLinetypefactor.Location = new System.Drawing.Point(11, 164);
            this.labelLayerCOLinetypefactor.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelLayerCOLinetypefactor.Name = "labelLayerCOLinetypefactor";
            this.labelLayerCOLinetypefactor.Size = new System.Drawing.Size(93, 16);
            this.labelLayerCOLinetypefactor.TabIndex = 41;
            this.labelLayerCOLinetypefactor.Text = "Linientypfaktor";
            // 
            // hpTextboxLayerCOLinetypefactor
            // 
            this.hpTextboxLayerCOLinetypefactor.DecimalPointAsComma = false;
            this.hpTextboxLayerCOLinetypefactor.InValidChars = "";
            this.hpTextboxLayerCOLinetypefactor.IsNumeric = false;
            ((System.Windows.Forms.Control)hpTextboxLayerCOLinetypefactor).Location = new System.Drawing.Point(113, 160);
            ((System.Windows.Forms.Control)hpTextboxLayerCOLinetypefactor).Margin = new System.Windows.Forms.Padding(4);
            ((System.Windows.Forms.Control)hpTextboxLayerCOLinetypefactor).Name = "hpTextboxLayerCOLinetypefactor";
            ((System.Windows.Forms.Control)hpTextboxLayerCOLinetypefactor).Size = new System.Drawing.Size(53, 22);
            ((System.Windows.Forms.Control)hpTextboxLayerCOLinetypefactor).TabIndex = 40;
            ((System.Windows.Forms.TextBox)hpTextboxLayerCOLinetypefactor).TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.hpTextboxLayerCOLinetypefactor.ValidChars = "1234567890.";
            // 
            // labelLayerCOLinetype
            // 
            this.labelLayerCOLinetype.AutoSize = true;
            this.labelLayerCOLinetype.Location = new System.Drawing.Point(11, 130);
            this.labelLayerCOLinetype.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelLayerCOLinetype.Name = "labelLayerCOLinetype";
            this.labelLayerCOLinetype.Size = new System.Drawing.Size(60, 16);
            this.labelLayerCOLinetype.TabIndex = 39;
            this.labelLayerCOLinetype.Text = "Linientyp";
            // 
            // hpTextboxLayerCOLinetype
            // 
            this.hpTextboxLayerCOLinetype.DecimalPointAsComma = false;
            this.hpTextboxLayerCOLinetype.InValidChars = "";
            this.hpTextboxLayerCOLinetype.IsNumeric = false;
            ((System.Windows.Forms.Control)hpTextboxLayerCOLinetype).Location = new System.Drawing.Point(113, 127);
            ((System.Windows.Forms.Control)hpTextboxLayerCOLinetype).Margin = new System.Windows.Forms.Padding(4);
            ((System.Windows.Forms.Control)hpTextboxLayerCOLinetype).Name = "hpTextboxLayerCOLinetype";
            ((System.Windows.Forms.Control)hpTextboxLayerCOLinetype).Size = new System.Drawing.Size(203, 22);
            ((System.Windows.Forms.Control)hpTextboxLayerCOLinetype).TabIndex = 38;
            this.hpTextboxLayerCOLinetype.ValidChars = "";
            // 
            // labelLayerCOTransparency
            // 
            this.labelLayerCOTransparency.AutoSize = true;
            this.labelLayerCOTransparency.Location = new System.Drawing.Point(11, 96);
            this.labelLayerCOTransparency.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelLayerCOTransparency.Name = "labelLayerCOTransparency";
            this.labelLayerCOTransparency.Size = new System.Drawing.Size(83, 16);
            this.labelLayerCOTransparency.TabIndex = 37;
            this.labelLayerCOTransparency.Text = "Transparenz";
            // 
            // labelLayerCOColor
            // 
            this.labelLayerCOColor.AutoSize = true;
            this.labelLayerCOColor.Location = new System.Drawing.Point(11, 63);
            this.labelLayerCOColor.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelLayerCOColor.Name = "labelLayerCOColor";
            this.labelLayerCOColor.Size = new System.Drawing.Size(43, 16);
            this.labelLayerCOColor.TabIndex = 35;
            this.labelLayerCOColor.Text = "Farbe";
            // 
            // hpTextboxLayerCOName
            // 
            this.hpTextboxLayerCOName.DecimalPointAsComma = false;
            this.hpTextboxLayerCOName.InValidChars = "";
            this.hpTextboxLayerCOName.IsNumeric = false;
            ((System.Windows.Forms.Control)hpTextboxLayerCOName).Location = new System.Drawing.Point(113, 26);
            ((System.Windows.Forms.Control)hpTextboxLayerCOName).Margin = new System.Windows.Forms.Padding(4);
            ((System.Windows.Forms.Control)hpTextboxLayerCOName).Name = "hpTextboxLayerCOName";
            ((System.Windows.Forms.Control)hpTextboxLayerCOName).Size = new System.Drawing.Size(249, 22);
            ((System.Windows.Forms.Control)hpTextboxLayerCOName).TabIndex = 33;
            this.hpTextboxLayerCOName.ValidChars = "";
            // 
            // labelLayerCOName
            // 
            this.labelLayerCOName.AutoSize = true;
            this.labelLayerCOName.Location = new System.Drawing.Point(11, 30);
            this.labelLayerCOName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelLayerCOName.Name = "labelLayerCOName";
            this.labelLayerCOName.Size = new System.Drawing.Size(44, 16);
            this.labelLayerCOName.TabIndex = 31;
            this.labelLayerCOName.Text = "Name";
            // 
            // groupBoxLayerBW
            // 
            this.groupBoxLayerBW.Controls.Add(this.checkBoxLayerBWPlot);
            this.groupBoxLayerBW.Controls.Add(this.buttonLayerBWLinetype);
            this.groupBoxLayerBW.Controls.Add(this.buttonBWRGB);
            this.groupBoxLayerBW.Controls.Add(this.buttonBWColor);
            this.groupBoxLayerBW.Controls.Add(this.comboBoxLayerBWLinewidth);
            this.groupBoxLayerBW.Controls.Add(this.comboBoxLayerBWTransparency);
            this.groupBoxLayerBW.Controls.Add(this.labelLayerBWLinewidth);
            this.groupBoxLayerBW.Controls.Add(this.hpTextboxLayerBWColorRGB);
            this.groupBoxLayerBW.Controls.Add(this.labelLayerBWLinetypefactor);
            this.groupBoxLayerBW.Controls.Add(this.hpTextboxLayerBWLinetypefactor);
            this.groupBoxLayerBW.Controls.Add(this.labelLayerBWLinetype);
            this.groupBoxLayerBW.Controls.Add(this.hpTextboxLayerBWLinetype);
            this.groupBoxLayerBW.Controls.Add(this.labelLayerBWTransparency);
            this.groupBoxLayerBW.Controls.Add(this.labelLayerBWColor);
            this.groupBoxLayerBW.Controls.Add(this.hpTextboxLayerBWColor);
            this.groupBoxLayerBW.Controls.Add(this.hpTextboxLayerBWName);
            this.groupBoxLayerBW.Controls.Add(this.labelLayerBWName);
            this.groupBoxLayerBW.Location = new System.Drawing.Point(16, 270);
            this.groupBoxLayerBW.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxLayerBW.Name = "groupBoxLayerBW";
            this.groupBoxLayerBW.Padding = new System.Windows.Forms.Padding(4);
            this.groupBoxLayerBW.Size = new System.Drawing.Size(375, 240);
            this.groupBoxLayerBW.TabIndex = 50;
            this.groupBoxLayerBW.TabStop = false;
            this.groupBoxLayerBW.Text = "Schwarz-/Weiß-Darstellung";
            // 
            // checkBoxLayerBWPlot
            // 
            this.checkBoxLayerBWPlot.AutoSize = true;
            this.checkBoxLayerBWPlot.Location = new System.Drawing.Point(15, 196);
            this.checkBoxLayerBWPlot.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxLayerBWPlot.Name = "checkBoxLayerBWPlot";
            this.checkBoxLayerBWPlot.Size = new System.Drawing.Size(67, 20);
            this.checkBoxLayerBWPlot.TabIndex = 49;
            this.checkBoxLayerBWPlot.Text = "Plotten";
            this.checkBoxLayerBWPlot.UseVisualStyleBackColor = true;
            this.checkBoxLayerBWPlot.CheckedChanged += new System.EventHandler(this.checkBoxLayerBWPlot_CheckedChanged);
            // 
            // comboBoxLayerBWLinewidth
            // 
            this.comboBoxLayerBWLinewidth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLayerBWLinewidth.FormattingEnabled = true;
            this.comboBoxLayerBWLinewidth.Location = new System.Drawing.Point(275, 160);
            this.comboBoxLayerBWLinewidth.Margin = new System.Windows.Forms.Padding(4);
            this.comboBoxLayerBWLinewidth.Name = "comboBoxLayerBWLinewidth";
            this.comboBoxLayerBWLinewidth.Size = new System.Drawing.Size(88, 24);
            this.comboBoxLayerBWLinewidth.TabIndex = 45;
            this.comboBoxLayerBWLinewidth.SelectedIndexChanged += new System.EventHandler(this.comboBoxLayerLinewidth_SelectedIndexChanged);
            // 
            // comboBoxLayerBWTransparency
            // 
            this.comboBoxLayerBWTransparency.FormattingEnabled = true;
            this.comboBoxLayerBWTransparency.Location = new System.Drawing.Point(113, 92);
            this.comboBoxLayerBWTransparency.Margin = new System.Windows.Forms.Padding(4);
            this.comboBoxLayerBWTransparency.Name = "comboBoxLayerBWTransparency";
            this.comboBoxLayerBWTransparency.Size = new System.Drawing.Size(100, 24);
            this.comboBoxLayerBWTransparency.TabIndex = 44;
            this.comboBoxLayerBWTransparency.SelectedIndexChanged += new System.EventHandler(this.comboBoxLayerBWTransparency_SelectedIndexChanged);
            // 
            // labelLayerBWLinewidth
            // 
            this.labelLayerBWLinewidth.AutoSize = true;
            this.labelLayerBWLinewidth.Location = new System.Drawing.Point(180, 164);
            this.labelLayerBWLinewidth.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelLayerBWLinewidth.Name = "labelLayerBWLinewidth";
            this.labelLayerBWLinewidth.Size = new System.Drawing.Size(79, 16);
            this.labelLayerBWLinewidth.TabIndex = 43;
            this.labelLayerBWLinewidth.Text = "Linienstärke";
            // 
            // labelLayerBWLinetypefactor
            // 
            this.labelLayerBWLinetypefactor.AutoSize = true;
            this.labelLayerBWLinetypefactor.Location = new System.Drawing.Point(11, 164);
            this.labelLayerBWLinetypefactor.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelLayerBWLinetypefactor.Name = "labelLayerBWLinetypefactor";
            this.labelLayerBWLinetypefactor.Size = new System.Drawing.Size(93, 16);
            this.labelLayerBWLinetypefactor.TabIndex = 41;
            this.labelLayerBWLinetypefactor.Text = "Linientypfaktor";
            // 
            // hpTextboxLayerBWLinetypefactor
            // 
            this.hpTextboxLayerBWLinetypefactor.DecimalPointAsComma = false;
            this.hpTextboxLayerBWLinetypefactor.InValidChars = "";
            this.hpTextboxLayerBWLinetypefactor.IsNumeric = false;
            ((System.Windows.Forms.Control)hpTextboxLayerBWLinetypefactor).Location = new System.Drawing.Point(113, 160);
            ((System.Windows.Forms.Control)hpTextboxLayerBWLinetypefactor).Margin = new System.Windows.Forms.Padding(4);
            ((System.Windows.Forms.Control)hpTextboxLayerBWLinetypefactor).Name = "hpTextboxLayerBWLinetypefactor";
            ((System.Windows.Forms.Control)hpTextboxLayerBWLinetypefactor).Size = new System.Drawing.Size(53, 22);
            ((System.Windows.Forms.Control)hpTextboxLayerBWLinetypefactor).TabIndex = 40;
            ((System.Windows.Forms.TextBox)hpTextboxLayerBWLinetypefactor).TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.hpTextboxLayerBWLinetypefactor.ValidChars = "1234567890.";
            // 
            // labelLayerBWLinetype
            // 
            this.labelLayerBWLinetype.AutoSize = true;
            this.labelLayerBWLinetype.Location = new System.Drawing.Point(11, 130);
            this.labelLayerBWLinetype.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelLayerBWLinetype.Name = "labelLayerBWLinetype";
            this.labelLayerBWLinetype.Size = new System.Drawing.Size(60, 16);
            this.labelLayerBWLinetype.TabIndex = 39;
            this.labelLayerBWLinetype.Text = "Linientyp";
            // 
            // hpTextboxLayerBWLinetype
            // 
            this.hpTextboxLayerBWLinetype.DecimalPointAsComma = false;
            this.hpTextboxLayerBWLinetype.InValidChars = "";
            this.hpTextboxLayerBWLinetype.IsNumeric = false;
            ((System.Windows.Forms.Control)hpTextboxLayerBWLinetype).Location = new System.Drawing.Point(113, 127);
            ((System.Windows.Forms.Control)hpTextboxLayerBWLinetype).Margin = new System.Windows.Forms.Padding(4);
            ((System.Windows.Forms.Control)hpTextboxLayerBWLinetype).Name = "hpTextboxLayerBWLinetype";
            ((System.Windows.Forms.Control)hpTextboxLayerBWLinetype).Size = new System.Drawing.Size(203, 22);
            ((System.Windows.Forms.Control)hpTextboxLayerBWLinetype).TabIndex = 38;
            this.hpTextboxLayerBWLinetype.ValidChars = "";
            // 
            // labelLayerBWTransparency
            // 
            this.labelLayerBWTransparency.AutoSize = true;
            this.labelLayerBWTransparency.Location = new System.Drawing.Point(11, 96);
            this.labelLayerBWTransparency.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelLayerBWTransparency.Name = "labelLayerBWTransparency";
            this.labelLayerBWTransparency.Size = new System.Drawing.Size(83, 16);
            this.labelLayerBWTransparency.TabIndex = 37;
            this.labelLayerBWTransparency.Text = "Transparenz";
            // 
            // labelLayerBWColor
            // 
            this.labelLayerBWColor.AutoSize = true;
            this.labelLayerBWColor.Location = new System.Drawing.Point(11, 63);
            this.labelLayerBWColor.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelLayerBWColor.Name = "labelLayerBWColor";
            this.labelLayerBWColor.Size = new System.Drawing.Size(43, 16);
            this.labelLayerBWColor.TabIndex = 35;
            this.labelLayerBWColor.Text = "Farbe";
            // 
            // hpTextboxLayerBWName
            // 
            this.hpTextboxLayerBWName.DecimalPointAsComma = false;
            this.hpTextboxLayerBWName.InValidChars = "";
            this.hpTextboxLayerBWName.IsNumeric = false;
            ((System.Windows.Forms.Control)hpTextboxLayerBWName).Location = new System.Drawing.Point(113, 26);
            ((System.Windows.Forms.Control)hpTextboxLayerBWName).Margin = new System.Windows.Forms.Padding(4);
            ((System.Windows.Forms.Control)hpTextboxLayerBWName).Name = "hpTextboxLayerBWName";
            ((System.Windows.Forms.Control)hpTextboxLayerBWName).Size = new System.Drawing.Size(249, 22);
            ((System.Windows.Forms.Control)hpTextboxLayerBWName).TabIndex = 33;
            this.hpTextboxLayerBWName.ValidChars = "";
            // 
            // labelLayerBWName
            // 
            this.labelLayerBWName.AutoSize = true;
            this.labelLayerBWName.Location = new System.Drawing.Point(11, 30);
            this.labelLayerBWName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelLayerBWName.Name = "labelLayerBWName";
            this.labelLayerBWName.Size = new System.Drawing.Size(44, 16);
            this.labelLayerBWName.TabIndex = 31;
            this.labelLayerBWName.Text = "Name";
            // 
            // groupBoxLayerAreaborder
            // 
            this.groupBoxLayerAreaborder.Controls.Add(this.checkBoxLayerAreaborderPlot);
            this.groupBoxLayerAreaborder.Controls.Add(this.buttonLayerAreaborderLinetype);
            this.groupBoxLayerAreaborder.Controls.Add(this.buttonLayerAreaColorRGB);
            this.groupBoxLayerAreaborder.Controls.Add(this.buttonLayerAreaborderColor);
            this.groupBoxLayerAreaborder.Controls.Add(this.comboBoxLayerAreaborderLinewidth);
            this.groupBoxLayerAreaborder.Controls.Add(this.comboBoxLayerAreaborderTransparency);
            this.groupBoxLayerAreaborder.Controls.Add(this.labelLayerAreaborderLinewidth);
            this.groupBoxLayerAreaborder.Controls.Add(this.hpTextboxLayerAreaborderColorRGB);
            this.groupBoxLayerAreaborder.Controls.Add(this.labelLayerAreaborderLinetypefactor);
            this.groupBoxLayerAreaborder.Controls.Add(this.hpTextboxLayerAreaborderLinetypefactor);
            this.groupBoxLayerAreaborder.Controls.Add(this.labelLayerAreaborderLinetype);
            this.groupBoxLayerAreaborder.Controls.Add(this.hpTextboxLayerAreaborderLinetype);
            this.groupBoxLayerAreaborder.Controls.Add(this.labelLayerAreaborderTransparency);
            this.groupBoxLayerAreaborder.Controls.Add(this.labelLayerAreaborderColor);
            this.groupBoxLayerAreaborder.Controls.Add(this.hpTextboxLayerAreaborderColor);
            this.groupBoxLayerAreaborder.Controls.Add(this.hpTextboxLayerAreaborderName);
            this.groupBoxLayerAreaborder.Controls.Add(this.labelLayerAreaborderName);
            this.groupBoxLayerAreaborder.Location = new System.Drawing.Point(16, 7);
            this.groupBoxLayerAreaborder.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxLayerAreaborder.Name = "groupBoxLayerAreaborder";
            this.groupBoxLayerAreaborder.Padding = new System.Windows.Forms.Padding(4);
            this.groupBoxLayerAreaborder.Size = new System.Drawing.Size(375, 240);
            this.groupBoxLayerAreaborder.TabIndex = 20;
            this.groupBoxLayerAreaborder.TabStop = false;
            this.groupBoxLayerAreaborder.Text = "Flächenbegrenzungen";
            // 
            // checkBoxLayerAreaborderPlot
            // 
            this.checkBoxLayerAreaborderPlot.AutoSize = true;
            this.checkBoxLayerAreaborderPlot.Location = new System.Drawing.Point(15, 196);
            this.checkBoxLayerAreaborderPlot.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxLayerAreaborderPlot.Name = "checkBoxLayerAreaborderPlot";
            this.checkBoxLayerAreaborderPlot.Size = new System.Drawing.Size(67, 20);
            this.checkBoxLayerAreaborderPlot.TabIndex = 49;
            this.checkBoxLayerAreaborderPlot.Text = "Plotten";
            this.checkBoxLayerAreaborderPlot.UseVisualStyleBackColor = true;
            this.checkBoxLayerAreaborderPlot.CheckedChanged += new System.EventHandler(this.checkBoxLayerAreaborderPlot_CheckedChanged);
            // 
            // comboBoxLayerAreaborderLinewidth
            // 
            this.comboBoxLayerAreaborderLinewidth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLayerAreaborderLinewidth.FormattingEnabled = true;
            this.comboBoxLayerAreaborderLinewidth.Location = new System.Drawing.Point(275, 160);
            this.comboBoxLayerAreaborderLinewidth.Margin = new System.Windows.Forms.Padding(4);
            this.comboBoxLayerAreaborderLinewidth.Name = "comboBoxLayerAreaborderLinewidth";
            this.comboBoxLayerAreaborderLinewidth.Size = new System.Drawing.Size(88, 24);
            this.comboBoxLayerAreaborderLinewidth.TabIndex = 45;
        }
    }
}
