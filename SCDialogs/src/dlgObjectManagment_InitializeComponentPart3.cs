/*
 * Sets layout, tooltips, images and click handlers for the object dialog's buttons, labels, tab
 * pages and option groups.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;



using SCStandard;
using HPCAD;

namespace SCDialogs
{
	public partial class dlgObjectManagment : System.Windows.Forms.Form
	{
		/// <summary>
		/// Most area radio buttons share radioButtonArea_Clicked and carry a CO_ or BW_ Tag.
		/// </summary>
		private void InitializeComponentPart3()
		{
			System.ComponentModel.ComponentResourceManager resources = new ComponentResourceManager(typeof(dlgObjectManagment));
			this.buttonCOColor.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.buttonCOColor.BackgroundImage = SCDialogs.Properties.Resources.searchfile_16x16;
			this.buttonCOColor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.buttonCOColor.Location = new System.Drawing.Point(176, 58);
			this.buttonCOColor.Margin = new System.Windows.Forms.Padding(4);
			this.buttonCOColor.Name = "buttonCOColor";
			this.buttonCOColor.Size = new System.Drawing.Size(39, 26);
			this.buttonCOColor.TabIndex = 46;
			this.toolTip1.SetToolTip(this.buttonCOColor, "Farbe für Farbdarstellung auswählen");
			this.buttonCOColor.UseVisualStyleBackColor = true;
			this.buttonCOColor.Click += new System.EventHandler(this.buttonCOColor_Click);
			// 
			// buttonLayerBWLinetype
			// 
			this.buttonLayerBWLinetype.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.buttonLayerBWLinetype.BackgroundImage = SCDialogs.Properties.Resources.searchfile_16x16;
			this.buttonLayerBWLinetype.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.buttonLayerBWLinetype.Location = new System.Drawing.Point(325, 126);
			this.buttonLayerBWLinetype.Margin = new System.Windows.Forms.Padding(4);
			this.buttonLayerBWLinetype.Name = "buttonLayerBWLinetype";
			this.buttonLayerBWLinetype.Size = new System.Drawing.Size(39, 26);
			this.buttonLayerBWLinetype.TabIndex = 48;
			this.toolTip1.SetToolTip(this.buttonLayerBWLinetype, "Linientyp für S/W-Darstellung auswählen");
			this.buttonLayerBWLinetype.UseVisualStyleBackColor = true;
			this.buttonLayerBWLinetype.Click += new System.EventHandler(this.buttonLayerBWLinetype_Click);
			// 
			// buttonBWRGB
			// 
			this.buttonBWRGB.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.buttonBWRGB.BackgroundImage = SCDialogs.Properties.Resources.searchfile_16x16;
			this.buttonBWRGB.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.buttonBWRGB.Location = new System.Drawing.Point(325, 58);
			this.buttonBWRGB.Margin = new System.Windows.Forms.Padding(4);
			this.buttonBWRGB.Name = "buttonBWRGB";
			this.buttonBWRGB.Size = new System.Drawing.Size(39, 26);
			this.buttonBWRGB.TabIndex = 47;
			this.toolTip1.SetToolTip(this.buttonBWRGB, "Farbe für S/W-Darstellung auswählen");
			this.buttonBWRGB.UseVisualStyleBackColor = true;
			this.buttonBWRGB.Click += new System.EventHandler(this.buttonBWRGB_Click);
			// 
			// buttonBWColor
			// 
			this.buttonBWColor.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.buttonBWColor.BackgroundImage = SCDialogs.Properties.Resources.searchfile_16x16;
			this.buttonBWColor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.buttonBWColor.Location = new System.Drawing.Point(176, 58);
			this.buttonBWColor.Margin = new System.Windows.Forms.Padding(4);
			this.buttonBWColor.Name = "buttonBWColor";
			this.buttonBWColor.Size = new System.Drawing.Size(39, 26);
			this.buttonBWColor.TabIndex = 46;
			this.toolTip1.SetToolTip(this.buttonBWColor, "Farbe für S/W-Darstellung auswählen");
			this.buttonBWColor.UseVisualStyleBackColor = true;
			this.buttonBWColor.Click += new System.EventHandler(this.buttonBWColor_Click);
			// 
			// buttonLayerAreaborderLinetype
			// 
			this.buttonLayerAreaborderLinetype.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.buttonLayerAreaborderLinetype.BackgroundImage = SCDialogs.Properties.Resources.searchfile_16x16;
			this.buttonLayerAreaborderLinetype.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.buttonLayerAreaborderLinetype.Location = new System.Drawing.Point(325, 126);
			this.buttonLayerAreaborderLinetype.Margin = new System.Windows.Forms.Padding(4);
			this.buttonLayerAreaborderLinetype.Name = "buttonLayerAreaborderLinetype";
			this.buttonLayerAreaborderLinetype.Size = new System.Drawing.Size(39, 26);
			this.buttonLayerAreaborderLinetype.TabIndex = 48;
			this.toolTip1.SetToolTip(this.buttonLayerAreaborderLinetype, "Linientyp für Flächenbegrenzungen auswählen");
			this.buttonLayerAreaborderLinetype.UseVisualStyleBackColor = true;
			this.buttonLayerAreaborderLinetype.Click += new System.EventHandler(this.buttonLayerAreaLinetype_Click);
			// 
			// buttonLayerAreaColorRGB
			// 
			this.buttonLayerAreaColorRGB.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.buttonLayerAreaColorRGB.BackgroundImage = SCDialogs.Properties.Resources.searchfile_16x16;
			this.buttonLayerAreaColorRGB.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.buttonLayerAreaColorRGB.Location = new System.Drawing.Point(325, 58);
			this.buttonLayerAreaColorRGB.Margin = new System.Windows.Forms.Padding(4);
			this.buttonLayerAreaColorRGB.Name = "buttonLayerAreaColorRGB";
			this.buttonLayerAreaColorRGB.Size = new System.Drawing.Size(39, 26);
			this.buttonLayerAreaColorRGB.TabIndex = 47;
			this.toolTip1.SetToolTip(this.buttonLayerAreaColorRGB, "Farbe für Flächenbegrenzungen auswählen");
			this.buttonLayerAreaColorRGB.UseVisualStyleBackColor = true;
			this.buttonLayerAreaColorRGB.Click += new System.EventHandler(this.buttonLayerAreaColorRGB_Click);
			// 
			// buttonLayerAreaborderColor
			// 
			this.buttonLayerAreaborderColor.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.buttonLayerAreaborderColor.BackgroundImage = SCDialogs.Properties.Resources.searchfile_16x16;
			this.buttonLayerAreaborderColor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.buttonLayerAreaborderColor.Location = new System.Drawing.Point(176, 58);
			this.buttonLayerAreaborderColor.Margin = new System.Windows.Forms.Padding(4);
			this.buttonLayerAreaborderColor.Name = "buttonLayerAreaborderColor";
			this.buttonLayerAreaborderColor.Size = new System.Drawing.Size(39, 26);
			this.buttonLayerAreaborderColor.TabIndex = 46;
			this.toolTip1.SetToolTip(this.buttonLayerAreaborderColor, "Farbe für Flächenbegrenzungen auswählen");
			this.buttonLayerAreaborderColor.UseVisualStyleBackColor = true;
			this.buttonLayerAreaborderColor.Click += new System.EventHandler(this.buttonLayerAreaColor_Click);
			// 
			// buttonLegendBlockSearch
			// 
			this.buttonLegendBlockSearch.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.buttonLegendBlockSearch.BackgroundImage = SCDialogs.Properties.Resources.searchfile_16x16;
			this.buttonLegendBlockSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.buttonLegendBlockSearch.Location = new System.Drawing.Point(496, 254);
			this.buttonLegendBlockSearch.Margin = new System.Windows.Forms.Padding(4);
			this.buttonLegendBlockSearch.Name = "buttonLegendBlockSearch";
			this.buttonLegendBlockSearch.Size = new System.Drawing.Size(39, 26);
			this.buttonLegendBlockSearch.TabIndex = 27;
			this.toolTip1.SetToolTip(this.buttonLegendBlockSearch, "Block für Legende auswählen");
			this.buttonLegendBlockSearch.UseVisualStyleBackColor = true;
			this.buttonLegendBlockSearch.Click += new System.EventHandler(this.buttonLegendBlockSearch_Click);
			// 
			// buttonXPlanV4Remove
			// 
			this.buttonXPlanV4Remove.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.buttonXPlanV4Remove.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.buttonXPlanV4Remove.Image = SCDialogs.Properties.Resources.delete_16x16;
			this.buttonXPlanV4Remove.Location = new System.Drawing.Point(741, 274);
			this.buttonXPlanV4Remove.Margin = new System.Windows.Forms.Padding(4);
			this.buttonXPlanV4Remove.Name = "buttonXPlanV4Remove";
			this.buttonXPlanV4Remove.Size = new System.Drawing.Size(39, 26);
			this.buttonXPlanV4Remove.TabIndex = 34;
			this.toolTip1.SetToolTip(this.buttonXPlanV4Remove, "XPlanGML V4 Zuordnung entfernen");
			this.buttonXPlanV4Remove.UseVisualStyleBackColor = true;
			this.buttonXPlanV4Remove.Visible = false;
			this.buttonXPlanV4Remove.Click += new System.EventHandler(this.buttonXPlanV4Remove_Click);
			// 
			// buttonXPlanV4Search
			// 
			this.buttonXPlanV4Search.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.buttonXPlanV4Search.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.buttonXPlanV4Search.Image = SCDialogs.Properties.Resources.searchfile_16x16;
			this.buttonXPlanV4Search.Location = new System.Drawing.Point(688, 274);
			this.buttonXPlanV4Search.Margin = new System.Windows.Forms.Padding(4);
			this.buttonXPlanV4Search.Name = "buttonXPlanV4Search";
			this.buttonXPlanV4Search.Size = new System.Drawing.Size(39, 26);
			this.buttonXPlanV4Search.TabIndex = 33;
			this.toolTip1.SetToolTip(this.buttonXPlanV4Search, "XPlanGML V4 auswählen");
			this.buttonXPlanV4Search.UseVisualStyleBackColor = true;
			this.buttonXPlanV4Search.Visible = false;
			this.buttonXPlanV4Search.Click += new System.EventHandler(this.buttonXPlanV4Search_Click);
			// 
			// buttonXPlanV3Remove
			// 
			this.buttonXPlanV3Remove.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.buttonXPlanV3Remove.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.buttonXPlanV3Remove.Image = SCDialogs.Properties.Resources.delete_16x16;
			this.buttonXPlanV3Remove.Location = new System.Drawing.Point(751, 54);
			this.buttonXPlanV3Remove.Margin = new System.Windows.Forms.Padding(4);
			this.buttonXPlanV3Remove.Name = "buttonXPlanV3Remove";
			this.buttonXPlanV3Remove.Size = new System.Drawing.Size(29, 25);
			this.buttonXPlanV3Remove.TabIndex = 28;
			this.toolTip1.SetToolTip(this.buttonXPlanV3Remove, "XPlanGML Zuordnung entfernen");
			this.buttonXPlanV3Remove.UseVisualStyleBackColor = true;
			this.buttonXPlanV3Remove.Click += new System.EventHandler(this.buttonXPlanV3Remove_Click);
			// 
			// buttonXPlanV3Search
			// 
			this.buttonXPlanV3Search.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.buttonXPlanV3Search.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.buttonXPlanV3Search.Image = SCDialogs.Properties.Resources.searchfile_16x16;
			this.buttonXPlanV3Search.Location = new System.Drawing.Point(689, 54);
			this.buttonXPlanV3Search.Margin = new System.Windows.Forms.Padding(4);
			this.buttonXPlanV3Search.Name = "buttonXPlanV3Search";
			this.buttonXPlanV3Search.Size = new System.Drawing.Size(44, 26);
			this.buttonXPlanV3Search.TabIndex = 27;
			this.toolTip1.SetToolTip(this.buttonXPlanV3Search, "XPlanGML auswählen");
			this.buttonXPlanV3Search.UseVisualStyleBackColor = true;
			this.buttonXPlanV3Search.Click += new System.EventHandler(this.buttonXPlanV3Search_Click);
			// 
			// buttonSearchTypus
			// 
			this.buttonSearchTypus.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.buttonSearchTypus.BackgroundImage = SCDialogs.Properties.Resources.searchfile_16x16;
			this.buttonSearchTypus.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.buttonSearchTypus.Location = new System.Drawing.Point(1114, 61);
			this.buttonSearchTypus.Margin = new System.Windows.Forms.Padding(4);
			this.buttonSearchTypus.Name = "buttonSearchTypus";
			this.buttonSearchTypus.Size = new System.Drawing.Size(39, 26);
			this.buttonSearchTypus.TabIndex = 11;
			this.toolTip1.SetToolTip(this.buttonSearchTypus, "Bezeichnung der Visualisierungstypen bearbeiten");
			this.buttonSearchTypus.UseVisualStyleBackColor = true;
			this.buttonSearchTypus.Click += new System.EventHandler(this.buttonSearchTypus_Click);
			// 
			// buttonSearchCode
			// 
			this.buttonSearchCode.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.buttonSearchCode.BackgroundImage = SCDialogs.Properties.Resources.searchfile_16x16;
			this.buttonSearchCode.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.buttonSearchCode.Location = new System.Drawing.Point(601, 15);
			this.buttonSearchCode.Margin = new System.Windows.Forms.Padding(4);
			this.buttonSearchCode.Name = "buttonSearchCode";
			this.buttonSearchCode.Size = new System.Drawing.Size(39, 26);
			this.buttonSearchCode.TabIndex = 10;
			this.toolTip1.SetToolTip(this.buttonSearchCode, "SelraTix-Objekt über Schlüsselnummer suchen");
			this.buttonSearchCode.UseVisualStyleBackColor = true;
			this.buttonSearchCode.Click += new System.EventHandler(this.buttonSearchCode_Click);
			// 
			// buttonNext
			// 
			this.buttonNext.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.buttonNext.Image = ((System.Drawing.Image)(resources.GetObject("buttonNext.Image")));
			this.buttonNext.Location = new System.Drawing.Point(296, 522);
			this.buttonNext.Margin = new System.Windows.Forms.Padding(4);
			this.buttonNext.Name = "buttonNext";
			this.buttonNext.Size = new System.Drawing.Size(39, 28);
			this.buttonNext.TabIndex = 8;
			this.toolTip1.SetToolTip(this.buttonNext, "nächstes Objekt markieren");
			this.buttonNext.UseVisualStyleBackColor = true;
			this.buttonNext.Click += new System.EventHandler(this.buttonNext_Click);
			// 
			// buttonPrevious
			// 
			this.buttonPrevious.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			this.buttonPrevious.Image = ((System.Drawing.Image)(resources.GetObject("buttonPrevious.Image")));
			this.buttonPrevious.Location = new System.Drawing.Point(32, 522);
			this.buttonPrevious.Margin = new System.Windows.Forms.Padding(4);
			this.buttonPrevious.Name = "buttonPrevious";
			this.buttonPrevious.Size = new System.Drawing.Size(39, 28);
			this.buttonPrevious.TabIndex = 7;
			this.toolTip1.SetToolTip(this.buttonPrevious, "Vorheriges Objekt markieren");
			this.buttonPrevious.UseVisualStyleBackColor = true;
			this.buttonPrevious.Click += new System.EventHandler(this.buttonPrevious_Click);
			// 
			// buttonCopyXPlanDefinition
			// 
			this.buttonCopyXPlanDefinition.Location = new System.Drawing.Point(689, 92);
			this.buttonCopyXPlanDefinition.Margin = new System.Windows.Forms.Padding(4);
			this.buttonCopyXPlanDefinition.Name = "buttonCopyXPlanDefinition";
			this.buttonCopyXPlanDefinition.Size = new System.Drawing.Size(91, 26);
			this.buttonCopyXPlanDefinition.TabIndex = 44;
			this.buttonCopyXPlanDefinition.Text = "Übertragen...";
			this.toolTip1.SetToolTip(this.buttonCopyXPlanDefinition, "XPlan-Defnition auf andere Objekte übertragen");
			this.buttonCopyXPlanDefinition.UseVisualStyleBackColor = true;
			this.buttonCopyXPlanDefinition.Click += new System.EventHandler(this.buttonCopyXPlanDefinition_Click);
			// 
			// buttonVisualization
			// 
			this.buttonVisualization.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.buttonVisualization.Location = new System.Drawing.Point(986, 15);
			this.buttonVisualization.Margin = new System.Windows.Forms.Padding(4);
			this.buttonVisualization.Name = "buttonVisualization";
			this.buttonVisualization.Size = new System.Drawing.Size(167, 26);
			this.buttonVisualization.TabIndex = 34;
			this.buttonVisualization.Text = "Visualisierungstypen...";
			this.toolTip1.SetToolTip(this.buttonVisualization, "Bezeichnungen der Visualisierungstypen bearbeiten");
			this.buttonVisualization.UseVisualStyleBackColor = true;
			this.buttonVisualization.Click += new System.EventHandler(this.buttonVisualization_Click);
			// 
			// labelCodeNr
			// 
			this.labelCodeNr.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.labelCodeNr.AutoSize = true;
			this.labelCodeNr.Location = new System.Drawing.Point(348, 18);
			this.labelCodeNr.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.labelCodeNr.Name = "labelCodeNr";
			this.labelCodeNr.Size = new System.Drawing.Size(113, 16);
			this.labelCodeNr.TabIndex = 3;
			this.labelCodeNr.Text = "Schlüsselnummer";
			// 
			// labelTypus
			// 
			this.labelTypus.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.labelTypus.AutoSize = true;
			this.labelTypus.Location = new System.Drawing.Point(348, 66);
			this.labelTypus.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.labelTypus.Name = "labelTypus";
			this.labelTypus.Size = new System.Drawing.Size(46, 16);
			this.labelTypus.TabIndex = 4;
			this.labelTypus.Text = "Objekt";
			// 
			// tabControlObjects
			// 
			this.tabControlObjects.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.tabControlObjects.Controls.Add(this.tabPageTopology);
			this.tabControlObjects.Controls.Add(this.tabPageArea);
			this.tabControlObjects.Controls.Add(this.tabPageLine);
			this.tabControlObjects.Controls.Add(this.tabPageSymbol);
			this.tabControlObjects.Controls.Add(this.tabPageHatch);
			this.tabControlObjects.Controls.Add(this.tabPageSignature);
			this.tabControlObjects.Controls.Add(this.tabPageBand);
			this.tabControlObjects.Controls.Add(this.tabPageBroadNarrow);
			this.tabControlObjects.Controls.Add(this.tabPageSignaturewithLine);
			this.tabControlObjects.Controls.Add(this.tabPageLayer);
			this.tabControlObjects.Controls.Add(this.tabPageLegend);
			this.tabControlObjects.Controls.Add(this.tabPageXPlan);
			this.tabControlObjects.Location = new System.Drawing.Point(352, 107);
			this.tabControlObjects.Margin = new System.Windows.Forms.Padding(4);
			this.tabControlObjects.Multiline = true;
			this.tabControlObjects.Name = "tabControlObjects";
			this.tabControlObjects.SelectedIndex = 0;
			this.tabControlObjects.Size = new System.Drawing.Size(805, 580);
			this.tabControlObjects.TabIndex = 14;
			this.tabControlObjects.SelectedIndexChanged += new System.EventHandler(this.tabControlObjects_SelectedIndexChanged);
			// 
			// tabPageTopology
			// 
			this.tabPageTopology.Controls.Add(this.groupBoxTopology);
			this.tabPageTopology.Location = new System.Drawing.Point(4, 46);
			this.tabPageTopology.Margin = new System.Windows.Forms.Padding(4);
			this.tabPageTopology.Name = "tabPageTopology";
			this.tabPageTopology.Padding = new System.Windows.Forms.Padding(4);
			this.tabPageTopology.Size = new System.Drawing.Size(797, 530);
			this.tabPageTopology.TabIndex = 0;
			this.tabPageTopology.Text = "Topologie";
			// 
			// groupBoxTopology
			// 
			this.groupBoxTopology.Controls.Add(this.hpTextboxCommand);
			this.groupBoxTopology.Controls.Add(this.labelCommand);
			this.groupBoxTopology.Controls.Add(this.checkBoxCommand);
			this.groupBoxTopology.Controls.Add(this.checkBoxOverlay);
			this.groupBoxTopology.Controls.Add(this.checkBoxIsland);
			this.groupBoxTopology.Controls.Add(this.checkBoxSymbol);
			this.groupBoxTopology.Controls.Add(this.labelPointInfo);
			this.groupBoxTopology.Controls.Add(this.labelLineInfo);
			this.groupBoxTopology.Controls.Add(this.labelAreaInfo);
			this.groupBoxTopology.Controls.Add(this.labelPoint);
			this.groupBoxTopology.Controls.Add(this.labelLine);
			this.groupBoxTopology.Controls.Add(this.labelArea);
			this.groupBoxTopology.Controls.Add(this.radioButtonPoint);
			this.groupBoxTopology.Controls.Add(this.radioButtonLine);
			this.groupBoxTopology.Controls.Add(this.radioButtonArea);
			this.groupBoxTopology.Location = new System.Drawing.Point(16, 20);
			this.groupBoxTopology.Margin = new System.Windows.Forms.Padding(4);
			this.groupBoxTopology.Name = "groupBoxTopology";
			this.groupBoxTopology.Padding = new System.Windows.Forms.Padding(4);
			this.groupBoxTopology.Size = new System.Drawing.Size(756, 480);
			this.groupBoxTopology.TabIndex = 0;
			this.groupBoxTopology.TabStop = false;
			this.groupBoxTopology.Text = "Objekttyp";
			// 
			// labelCommand
			// 
			this.labelCommand.AutoSize = true;
			this.labelCommand.Location = new System.Drawing.Point(283, 431);
			this.labelCommand.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.labelCommand.Name = "labelCommand";
			this.labelCommand.Size = new System.Drawing.Size(45, 16);
			this.labelCommand.TabIndex = 15;
			this.labelCommand.Text = "Befehl";
			// 
			// labelPointInfo
			// 
			this.labelPointInfo.Location = new System.Drawing.Point(283, 316);
			this.labelPointInfo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.labelPointInfo.Name = "labelPointInfo";
			this.labelPointInfo.Size = new System.Drawing.Size(421, 48);
			this.labelPointInfo.TabIndex = 10;
			this.labelPointInfo.Text = "alle Objekte, die an einem bestimmten Punkt eingefügt werden, z.B. Bäume";
			// 
			// labelLineInfo
			// 
			this.labelLineInfo.Location = new System.Drawing.Point(283, 185);
			this.labelLineInfo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.labelLineInfo.Name = "labelLineInfo";
			this.labelLineInfo.Size = new System.Drawing.Size(397, 48);
			this.labelLineInfo.TabIndex = 9;
			this.labelLineInfo.Text = "alle Objekte, die keine geschlossenen Konturen erfordern, z.B. Baulinien, Baugren" +
    "zen etc.";
			// 
			// labelAreaInfo
			// 
			this.labelAreaInfo.Location = new System.Drawing.Point(283, 23);
			this.labelAreaInfo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.labelAreaInfo.Name = "labelAreaInfo";
			this.labelAreaInfo.Size = new System.Drawing.Size(447, 48);
			this.labelAreaInfo.TabIndex = 8;
			this.labelAreaInfo.Text = "alle Objekte, die durch eine geschlossene Kontur definiert werden, z.B. Wohngebie" +
    "te, Grünflächen etc.";
			// 
			// labelPoint
			// 
			this.labelPoint.AutoSize = true;
			this.labelPoint.Location = new System.Drawing.Point(13, 330);
			this.labelPoint.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.labelPoint.Name = "labelPoint";
			this.labelPoint.Size = new System.Drawing.Size(76, 16);
			this.labelPoint.TabIndex = 7;
			this.labelPoint.Text = "punktförmig";
			// 
			// labelLine
			// 
			this.labelLine.AutoSize = true;
			this.labelLine.Location = new System.Drawing.Point(13, 199);
			this.labelLine.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.labelLine.Name = "labelLine";
			this.labelLine.Size = new System.Drawing.Size(40, 16);
			this.labelLine.TabIndex = 6;
			this.labelLine.Text = "linear";
			// 
			// labelArea
			// 
			this.labelArea.AutoSize = true;
			this.labelArea.Location = new System.Drawing.Point(13, 55);
			this.labelArea.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.labelArea.Name = "labelArea";
			this.labelArea.Size = new System.Drawing.Size(71, 16);
			this.labelArea.TabIndex = 5;
			this.labelArea.Text = "flächenhaft";
			// 
			// tabPageArea
			// 
			this.tabPageArea.Controls.Add(this.groupBoxCO);
			this.tabPageArea.Controls.Add(this.buttonLineType);
			this.tabPageArea.Controls.Add(this.checkBoxFixedSize);
			this.tabPageArea.Controls.Add(this.groupBoxBW);
			this.tabPageArea.Location = new System.Drawing.Point(4, 46);
			this.tabPageArea.Margin = new System.Windows.Forms.Padding(4);
			this.tabPageArea.Name = "tabPageArea";
			this.tabPageArea.Padding = new System.Windows.Forms.Padding(4);
			this.tabPageArea.Size = new System.Drawing.Size(797, 530);
			this.tabPageArea.TabIndex = 1;
			this.tabPageArea.Text = "flächenhaft";
			// 
			// groupBoxCO
			// 
			this.groupBoxCO.Controls.Add(this.radioButtonCONone);
			this.groupBoxCO.Controls.Add(this.groupBoxAreaSeparatorCO);
			this.groupBoxCO.Controls.Add(this.pictureBoxCOPreview);
			this.groupBoxCO.Controls.Add(this.checkBoxCONeutral);
			this.groupBoxCO.Controls.Add(this.radioButtonCORA);
			this.groupBoxCO.Controls.Add(this.radioButtonCOFL);
			this.groupBoxCO.Controls.Add(this.radioButtonCOPS);
			this.groupBoxCO.Controls.Add(this.radioButtonCOUS);
			this.groupBoxCO.Controls.Add(this.radioButtonCOBS);
			this.groupBoxCO.Controls.Add(this.radioButtonCOSO);
			this.groupBoxCO.Controls.Add(this.radioButtonCOPO);
			this.groupBoxCO.Controls.Add(this.radioButtonCORS);
			this.groupBoxCO.Controls.Add(this.radioButtonCOHF);
			this.groupBoxCO.Controls.Add(this.radioButtonCOHA);
			this.groupBoxCO.Controls.Add(this.radioButtonCOUM);
			this.groupBoxCO.Location = new System.Drawing.Point(401, 7);
			this.groupBoxCO.Margin = new System.Windows.Forms.Padding(4);
			this.groupBoxCO.Name = "groupBoxCO";
			this.groupBoxCO.Padding = new System.Windows.Forms.Padding(4);
			this.groupBoxCO.Size = new System.Drawing.Size(375, 457);
			this.groupBoxCO.TabIndex = 15;
			this.groupBoxCO.TabStop = false;
			this.groupBoxCO.Text = "Farbfassung";
			// 
			// radioButtonCONone
			// 
			this.radioButtonCONone.AutoSize = true;
			this.radioButtonCONone.Location = new System.Drawing.Point(195, 380);
			this.radioButtonCONone.Margin = new System.Windows.Forms.Padding(4);
			this.radioButtonCONone.Name = "radioButtonCONone";
			this.radioButtonCONone.Size = new System.Drawing.Size(58, 20);
			this.radioButtonCONone.TabIndex = 14;
			this.radioButtonCONone.TabStop = true;
			this.radioButtonCONone.Tag = "BW_00";
			this.radioButtonCONone.Text = "keine";
			this.radioButtonCONone.UseVisualStyleBackColor = true;
			this.radioButtonCONone.Visible = false;
			// 
			// groupBoxAreaSeparatorCO
			// 
			this.groupBoxAreaSeparatorCO.Location = new System.Drawing.Point(12, 415);
			this.groupBoxAreaSeparatorCO.Margin = new System.Windows.Forms.Padding(4);
			this.groupBoxAreaSeparatorCO.Name = "groupBoxAreaSeparatorCO";
			this.groupBoxAreaSeparatorCO.Padding = new System.Windows.Forms.Padding(4);
			this.groupBoxAreaSeparatorCO.Size = new System.Drawing.Size(333, 2);
			this.groupBoxAreaSeparatorCO.TabIndex = 13;
			this.groupBoxAreaSeparatorCO.TabStop = false;
			// 
			// pictureBoxCOPreview
			// 
			this.pictureBoxCOPreview.Location = new System.Drawing.Point(256, 23);
			this.pictureBoxCOPreview.Margin = new System.Windows.Forms.Padding(4);
			this.pictureBoxCOPreview.Name = "pictureBoxCOPreview";
			this.pictureBoxCOPreview.Size = new System.Drawing.Size(87, 80);
			this.pictureBoxCOPreview.TabIndex = 12;
			this.pictureBoxCOPreview.TabStop = false;
			// 
			// radioButtonCORA
			// 
			this.radioButtonCORA.AutoSize = true;
			this.radioButtonCORA.Location = new System.Drawing.Point(12, 380);
			this.radioButtonCORA.Margin = new System.Windows.Forms.Padding(4);
			this.radioButtonCORA.Name = "radioButtonCORA";
			this.radioButtonCORA.Size = new System.Drawing.Size(143, 20);
			this.radioButtonCORA.TabIndex = 10;
			this.radioButtonCORA.TabStop = true;
			this.radioButtonCORA.Tag = "CO_RA";
			this.radioButtonCORA.Text = "abgestufte Schraffur";
			this.radioButtonCORA.UseVisualStyleBackColor = true;
			this.radioButtonCORA.Click += new System.EventHandler(this.radioButtonArea_Clicked);
			// 
			// radioButtonCOFL
			// 
			this.radioButtonCOFL.AutoSize = true;
			this.radioButtonCOFL.Location = new System.Drawing.Point(12, 59);
			this.radioButtonCOFL.Margin = new System.Windows.Forms.Padding(4);
			this.radioButtonCOFL.Name = "radioButtonCOFL";
			this.radioButtonCOFL.Size = new System.Drawing.Size(111, 20);
			this.radioButtonCOFL.TabIndex = 9;
			this.radioButtonCOFL.TabStop = true;
			this.radioButtonCOFL.Tag = "CO_FL";
			this.radioButtonCOFL.Text = "Flächenfüllung";
			this.radioButtonCOFL.UseVisualStyleBackColor = true;
			this.radioButtonCOFL.Click += new System.EventHandler(this.radioButtonArea_Clicked);
			// 
			// radioButtonCOPS
			// 
			this.radioButtonCOPS.AutoSize = true;
			this.radioButtonCOPS.Location = new System.Drawing.Point(12, 345);
			this.radioButtonCOPS.Margin = new System.Windows.Forms.Padding(4);
			this.radioButtonCOPS.Name = "radioButtonCOPS";
			this.radioButtonCOPS.Size = new System.Drawing.Size(254, 20);
			this.radioButtonCOPS.TabIndex = 8;
			this.radioButtonCOPS.TabStop = true;
			this.radioButtonCOPS.Tag = "CO_PS";
			this.radioButtonCOPS.Text = "Randsignatur mit Polylinienabschnitten";
			this.radioButtonCOPS.UseVisualStyleBackColor = true;
			this.radioButtonCOPS.Click += new System.EventHandler(this.radioButtonArea_Clicked);
			// 
			// radioButtonCOUS
			// 
			this.radioButtonCOUS.AutoSize = true;
			this.radioButtonCOUS.Location = new System.Drawing.Point(12, 309);
			this.radioButtonCOUS.Margin = new System.Windows.Forms.Padding(4);
			this.radioButtonCOUS.Name = "radioButtonCOUS";
			this.radioButtonCOUS.Size = new System.Drawing.Size(155, 20);
			this.radioButtonCOUS.TabIndex = 7;
			this.radioButtonCOUS.TabStop = true;
			this.radioButtonCOUS.Tag = "CO_US";
			this.radioButtonCOUS.Text = "Umgrenzungssignatur";
			this.radioButtonCOUS.UseVisualStyleBackColor = true;
			this.radioButtonCOUS.Click += new System.EventHandler(this.radioButtonArea_Clicked);
			// 
			// radioButtonCOBS
			// 
			this.radioButtonCOBS.AutoSize = true;
			this.radioButtonCOBS.Location = new System.Drawing.Point(12, 273);
			this.radioButtonCOBS.Margin = new System.Windows.Forms.Padding(4);
			this.radioButtonCOBS.Name = "radioButtonCOBS";
			this.radioButtonCOBS.Size = new System.Drawing.Size(185, 20);
			this.radioButtonCOBS.TabIndex = 6;
			this.radioButtonCOBS.TabStop = true;
			this.radioButtonCOBS.Tag = "CO_BS";
			this.radioButtonCOBS.Text = "breite/schmale Darstellung";
			this.radioButtonCOBS.UseVisualStyleBackColor = true;
			this.radioButtonCOBS.Click += new System.EventHandler(this.radioButtonArea_Clicked);
			// 
			// radioButtonCOSO
			// 
			this.radioButtonCOSO.AutoSize = true;
			this.radioButtonCOSO.Location = new System.Drawing.Point(12, 238);
			this.radioButtonCOSO.Margin = new System.Windows.Forms.Padding(4);
			this.radioButtonCOSO.Name = "radioButtonCOSO";
			this.radioButtonCOSO.Size = new System.Drawing.Size(174, 20);
			this.radioButtonCOSO.TabIndex = 5;
			this.radioButtonCOSO.TabStop = true;
			this.radioButtonCOSO.Tag = "CO_SO";
			this.radioButtonCOSO.Text = "Begleitband als Schraffur";
			this.radioButtonCOSO.UseVisualStyleBackColor = true;
			this.radioButtonCOSO.Click += new System.EventHandler(this.radioButtonArea_Clicked);
			// 
			// radioButtonCOPO
			// 
			this.radioButtonCOPO.AutoSize = true;
			this.radioButtonCOPO.Location = new System.Drawing.Point(12, 202);
			this.radioButtonCOPO.Margin = new System.Windows.Forms.Padding(4);
			this.radioButtonCOPO.Name = "radioButtonCOPO";
			this.radioButtonCOPO.Size = new System.Drawing.Size(173, 20);
			this.radioButtonCOPO.TabIndex = 4;
			this.radioButtonCOPO.TabStop = true;
			this.radioButtonCOPO.Tag = "CO_PO";
			this.radioButtonCOPO.Text = "Begleitband als Polylinie";
			this.radioButtonCOPO.UseVisualStyleBackColor = true;
			this.radioButtonCOPO.Click += new System.EventHandler(this.radioButtonArea_Clicked);
			// 
			// radioButtonCORS
			// 
			this.radioButtonCORS.AutoSize = true;
			this.radioButtonCORS.Location = new System.Drawing.Point(12, 166);
			this.radioButtonCORS.Margin = new System.Windows.Forms.Padding(4);
			this.radioButtonCORS.Name = "radioButtonCORS";
			this.radioButtonCORS.Size = new System.Drawing.Size(177, 20);
			this.radioButtonCORS.TabIndex = 3;
			this.radioButtonCORS.TabStop = true;
			this.radioButtonCORS.Tag = "CO_RS";
			this.radioButtonCORS.Text = "Randsignatur mit Blöcken";
			this.radioButtonCORS.UseVisualStyleBackColor = true;
			this.radioButtonCORS.Click += new System.EventHandler(this.radioButtonArea_Clicked);
			// 
			// radioButtonCOHF
			// 
			this.radioButtonCOHF.AutoSize = true;
			this.radioButtonCOHF.Location = new System.Drawing.Point(12, 130);
			this.radioButtonCOHF.Margin = new System.Windows.Forms.Padding(4);
			this.radioButtonCOHF.Name = "radioButtonCOHF";
			this.radioButtonCOHF.Size = new System.Drawing.Size(191, 20);
			this.radioButtonCOHF.TabIndex = 2;
			this.radioButtonCOHF.TabStop = true;
			this.radioButtonCOHF.Tag = "CO_HF";
			this.radioButtonCOHF.Text = "Flächenfüllung und Schraffur";
			this.radioButtonCOHF.UseVisualStyleBackColor = true;
			this.radioButtonCOHF.Click += new System.EventHandler(this.radioButtonArea_Clicked);
			// 
			// radioButtonCOHA
			// 
			this.radioButtonCOHA.AutoSize = true;
			this.radioButtonCOHA.Location = new System.Drawing.Point(12, 95);
			this.radioButtonCOHA.Margin = new System.Windows.Forms.Padding(4);
			this.radioButtonCOHA.Name = "radioButtonCOHA";
			this.radioButtonCOHA.Size = new System.Drawing.Size(179, 20);
			this.radioButtonCOHA.TabIndex = 1;
			this.radioButtonCOHA.TabStop = true;
			this.radioButtonCOHA.Tag = "CO_HA";
			this.radioButtonCOHA.Text = "Schraffur oder Farbverlauf";
			this.radioButtonCOHA.UseVisualStyleBackColor = true;
			this.radioButtonCOHA.Click += new System.EventHandler(this.radioButtonArea_Clicked);
			// 
			// radioButtonCOUM
			// 
			this.radioButtonCOUM.AutoSize = true;
			this.radioButtonCOUM.Location = new System.Drawing.Point(12, 23);
			this.radioButtonCOUM.Margin = new System.Windows.Forms.Padding(4);
			this.radioButtonCOUM.Name = "radioButtonCOUM";
			this.radioButtonCOUM.Size = new System.Drawing.Size(122, 20);
			this.radioButtonCOUM.TabIndex = 0;
			this.radioButtonCOUM.TabStop = true;
			this.radioButtonCOUM.Tag = "CO_UM";
			this.radioButtonCOUM.Text = "nur Umgrenzung";
			this.radioButtonCOUM.UseVisualStyleBackColor = true;
			this.radioButtonCOUM.Click += new System.EventHandler(this.radioButtonArea_Clicked);
			// 
			// buttonLineType
			// 
			this.buttonLineType.Location = new System.Drawing.Point(401, 470);
			this.buttonLineType.Margin = new System.Windows.Forms.Padding(4);
			this.buttonLineType.Name = "buttonLineType";
			this.buttonLineType.Size = new System.Drawing.Size(371, 28);
			this.buttonLineType.TabIndex = 3;
			this.buttonLineType.Text = "Linientyp, -farbe und -faktor bestimmen...";
			this.buttonLineType.UseVisualStyleBackColor = true;
			this.buttonLineType.Click += new System.EventHandler(this.buttonLineType_Click);
			// 
			// groupBoxBW
			// 
			this.groupBoxBW.Controls.Add(this.radioButtonBWNone);
			this.groupBoxBW.Controls.Add(this.groupBoxBWLine);
			this.groupBoxBW.Controls.Add(this.pictureBoxBWPreview);
			this.groupBoxBW.Controls.Add(this.checkBoxBWNeutral);
			this.groupBoxBW.Controls.Add(this.radioButtonBWRA);
			this.groupBoxBW.Controls.Add(this.radioButtonBWFL);
			this.groupBoxBW.Controls.Add(this.radioButtonBWPS);
			this.groupBoxBW.Controls.Add(this.radioButtonBWUS);
			this.groupBoxBW.Controls.Add(this.radioButtonBWBS);
			this.groupBoxBW.Controls.Add(this.radioButtonBWSO);
			this.groupBoxBW.Controls.Add(this.radioButtonBWPO);
			this.groupBoxBW.Controls.Add(this.radioButtonBWRS);
			this.groupBoxBW.Controls.Add(this.radioButtonBWHF);
			this.groupBoxBW.Controls.Add(this.radioButtonBWHA);
			this.groupBoxBW.Controls.Add(this.radioButtonBWUM);
			this.groupBoxBW.Location = new System.Drawing.Point(16, 7);
			this.groupBoxBW.Margin = new System.Windows.Forms.Padding(4);
			this.groupBoxBW.Name = "groupBoxBW";
			this.groupBoxBW.Padding = new System.Windows.Forms.Padding(4);
			this.groupBoxBW.Size = new System.Drawing.Size(375, 457);
			this.groupBoxBW.TabIndex = 0;
			this.groupBoxBW.TabStop = false;
			this.groupBoxBW.Text = "Schwarz-/Weiß-Fassung";
			// 
			// radioButtonBWNone
			// 
			this.radioButtonBWNone.AutoSize = true;
			this.radioButtonBWNone.Location = new System.Drawing.Point(195, 380);
			this.radioButtonBWNone.Margin = new System.Windows.Forms.Padding(4);
			this.radioButtonBWNone.Name = "radioButtonBWNone";
			this.radioButtonBWNone.Size = new System.Drawing.Size(58, 20);
			this.radioButtonBWNone.TabIndex = 14;
			this.radioButtonBWNone.TabStop = true;
			this.radioButtonBWNone.Tag = "BW_00";
			this.radioButtonBWNone.Text = "keine";
			this.radioButtonBWNone.UseVisualStyleBackColor = true;
			this.radioButtonBWNone.Visible = false;
			// 
			// groupBoxBWLine
			// 
			this.groupBoxBWLine.Location = new System.Drawing.Point(12, 415);
			this.groupBoxBWLine.Margin = new System.Windows.Forms.Padding(4);
			this.groupBoxBWLine.Name = "groupBoxBWLine";
			this.groupBoxBWLine.Padding = new System.Windows.Forms.Padding(4);
			this.groupBoxBWLine.Size = new System.Drawing.Size(333, 2);
			this.groupBoxBWLine.TabIndex = 13;
			this.groupBoxBWLine.TabStop = false;
			this.groupBoxBWLine.Text = "groupBoxAreaSeparatorBW";
			// 
			// pictureBoxBWPreview
			// 
			this.pictureBoxBWPreview.Location = new System.Drawing.Point(256, 23);
			this.pictureBoxBWPreview.Margin = new System.Windows.Forms.Padding(4);
			this.pictureBoxBWPreview.Name = "pictureBoxBWPreview";
			this.pictureBoxBWPreview.Size = new System.Drawing.Size(87, 80);
			this.pictureBoxBWPreview.TabIndex = 12;
			this.pictureBoxBWPreview.TabStop = false;
			// 
			// radioButtonBWRA
			// 
			this.radioButtonBWRA.AutoSize = true;
			this.radioButtonBWRA.Location = new System.Drawing.Point(12, 380);
			this.radioButtonBWRA.Margin = new System.Windows.Forms.Padding(4);
			this.radioButtonBWRA.Name = "radioButtonBWRA";
			this.radioButtonBWRA.Size = new System.Drawing.Size(143, 20);
			this.radioButtonBWRA.TabIndex = 10;
			this.radioButtonBWRA.TabStop = true;
			this.radioButtonBWRA.Tag = "BW_RA";
			this.radioButtonBWRA.Text = "abgestufte Schraffur";
			this.radioButtonBWRA.UseVisualStyleBackColor = true;
			this.radioButtonBWRA.Click += new System.EventHandler(this.radioButtonArea_Clicked);
			// 
			// radioButtonBWFL
			// 
			this.radioButtonBWFL.AutoSize = true;
			this.radioButtonBWFL.Location = new System.Drawing.Point(12, 59);
			this.radioButtonBWFL.Margin = new System.Windows.Forms.Padding(4);
			this.radioButtonBWFL.Name = "radioButtonBWFL";
			this.radioButtonBWFL.Size = new System.Drawing.Size(111, 20);
			this.radioButtonBWFL.TabIndex = 9;
			this.radioButtonBWFL.TabStop = true;
			this.radioButtonBWFL.Tag = "BW_FL";
			this.radioButtonBWFL.Text = "Flächenfüllung";
			this.radioButtonBWFL.UseVisualStyleBackColor = true;
			this.radioButtonBWFL.Click += new System.EventHandler(this.radioButtonArea_Clicked);
			// 
			// radioButtonBWPS
			// 
			this.radioButtonBWPS.AutoSize = true;
			this.radioButtonBWPS.Location = new System.Drawing.Point(12, 345);
			this.radioButtonBWPS.Margin = new System.Windows.Forms.Padding(4);
			this.radioButtonBWPS.Name = "radioButtonBWPS";
			this.radioButtonBWPS.Size = new System.Drawing.Size(254, 20);
			this.radioButtonBWPS.TabIndex = 8;
			this.radioButtonBWPS.TabStop = true;
			this.radioButtonBWPS.Tag = "BW_PS";
			this.radioButtonBWPS.Text = "Randsignatur mit Polylinienabschnitten";
			this.radioButtonBWPS.UseVisualStyleBackColor = true;
			this.radioButtonBWPS.Click += new System.EventHandler(this.radioButtonArea_Clicked);
			// 
			// radioButtonBWUS
			// 
			this.radioButtonBWUS.AutoSize = true;
			this.radioButtonBWUS.Location = new System.Drawing.Point(12, 309);
			this.radioButtonBWUS.Margin = new System.Windows.Forms.Padding(4);
			this.radioButtonBWUS.Name = "radioButtonBWUS";
			this.radioButtonBWUS.Size = new System.Drawing.Size(155, 20);
			this.radioButtonBWUS.TabIndex = 7;
			this.radioButtonBWUS.TabStop = true;
			this.radioButtonBWUS.Tag = "BW_US";
			this.radioButtonBWUS.Text = "Umgrenzungssignatur";
			this.radioButtonBWUS.UseVisualStyleBackColor = true;
			this.radioButtonBWUS.Click += new System.EventHandler(this.radioButtonArea_Clicked);
			// 
			// radioButtonBWBS
			// 
			this.radioButtonBWBS.AutoSize = true;
			this.radioButtonBWBS.Location = new System.Drawing.Point(12, 273);
			this.radioButtonBWBS.Margin = new System.Windows.Forms.Padding(4);
			this.radioButtonBWBS.Name = "radioButtonBWBS";
			this.radioButtonBWBS.Size = new System.Drawing.Size(185, 20);
			this.radioButtonBWBS.TabIndex = 6;
			this.radioButtonBWBS.TabStop = true;
			this.radioButtonBWBS.Tag = "BW_BS";
			this.radioButtonBWBS.Text = "breite/schmale Darstellung";
			this.radioButtonBWBS.UseVisualStyleBackColor = true;
			this.radioButtonBWBS.Click += new System.EventHandler(this.radioButtonArea_Clicked);
			// 
			// radioButtonBWSO
			// 
			this.radioButtonBWSO.AutoSize = true;
			this.radioButtonBWSO.Location = new System.Drawing.Point(12, 238);
			this.radioButtonBWSO.Margin = new System.Windows.Forms.Padding(4);
			this.radioButtonBWSO.Name = "radioButtonBWSO";
			this.radioButtonBWSO.Size = new System.Drawing.Size(174, 20);
			this.radioButtonBWSO.TabIndex = 5;
			this.radioButtonBWSO.TabStop = true;
			this.radioButtonBWSO.Tag = "BW_SO";
			this.radioButtonBWSO.Text = "Begleitband als Schraffur";
			this.radioButtonBWSO.UseVisualStyleBackColor = true;
			this.radioButtonBWSO.Click += new System.EventHandler(this.radioButtonArea_Clicked);
			// 
			// radioButtonBWPO
			// 
			this.radioButtonBWPO.AutoSize = true;
			this.radioButtonBWPO.Location = new System.Drawing.Point(12, 202);
			this.radioButtonBWPO.Margin = new System.Windows.Forms.Padding(4);
			this.radioButtonBWPO.Name = "radioButtonBWPO";
			this.radioButtonBWPO.Size = new System.Drawing.Size(173, 20);
			this.radioButtonBWPO.TabIndex = 4;
			this.radioButtonBWPO.TabStop = true;
			this.radioButtonBWPO.Tag = "BW_PO";
			this.radioButtonBWPO.Text = "Begleitband als Polylinie";
			this.radioButtonBWPO.UseVisualStyleBackColor = true;
			this.radioButtonBWPO.Click += new System.EventHandler(this.radioButtonArea_Clicked);
			// 
			// radioButtonBWRS
			// 
			this.radioButtonBWRS.AutoSize = true;
			this.radioButtonBWRS.Location = new System.Drawing.Point(12, 166);
			this.radioButtonBWRS.Margin = new System.Windows.Forms.Padding(4);
			this.radioButtonBWRS.Name = "radioButtonBWRS";
			this.radioButtonBWRS.Size = new System.Drawing.Size(177, 20);
			this.radioButtonBWRS.TabIndex = 3;
			this.radioButtonBWRS.TabStop = true;
			this.radioButtonBWRS.Tag = "BW_RS";
			this.radioButtonBWRS.Text = "Randsignatur mit Blöcken";
			this.radioButtonBWRS.UseVisualStyleBackColor = true;
			this.radioButtonBWRS.Click += new System.EventHandler(this.radioButtonArea_Clicked);
			// 
			// radioButtonBWHF
			// 
			this.radioButtonBWHF.AutoSize = true;
			this.radioButtonBWHF.Location = new System.Drawing.Point(12, 130);
			this.radioButtonBWHF.Margin = new System.Windows.Forms.Padding(4);
			this.radioButtonBWHF.Name = "radioButtonBWHF";
			this.radioButtonBWHF.Size = new System.Drawing.Size(191, 20);
			this.radioButtonBWHF.TabIndex = 2;
			this.radioButtonBWHF.TabStop = true;
			this.radioButtonBWHF.Tag = "BW_HF";
			this.radioButtonBWHF.Text = "Flächenfüllung und Schraffur";
			this.radioButtonBWHF.UseVisualStyleBackColor = true;
			this.radioButtonBWHF.Click += new System.EventHandler(this.radioButtonArea_Clicked);
			// 
			// radioButtonBWHA
			// 
			this.radioButtonBWHA.AutoSize = true;
			this.radioButtonBWHA.Location = new System.Drawing.Point(12, 95);
			this.radioButtonBWHA.Margin = new System.Windows.Forms.Padding(4);
			this.radioButtonBWHA.Name = "radioButtonBWHA";
			this.radioButtonBWHA.Size = new System.Drawing.Size(179, 20);
			this.radioButtonBWHA.TabIndex = 1;
			this.radioButtonBWHA.TabStop = true;
			this.radioButtonBWHA.Tag = "BW_HA";
			this.radioButtonBWHA.Text = "Schraffur oder Farbverlauf";
			this.radioButtonBWHA.UseVisualStyleBackColor = true;
			this.radioButtonBWHA.Click += new System.EventHandler(this.radioButtonArea_Clicked);
			// 
			// radioButtonBWUM
			// 
			this.radioButtonBWUM.AutoSize = true;
			this.radioButtonBWUM.Location = new System.Drawing.Point(12, 23);
			this.radioButtonBWUM.Margin = new System.Windows.Forms.Padding(4);
			this.radioButtonBWUM.Name = "radioButtonBWUM";
			this.radioButtonBWUM.Size = new System.Drawing.Size(122, 20);
			this.radioButtonBWUM.TabIndex = 0;
			this.radioButtonBWUM.TabStop = true;
			this.radioButtonBWUM.Tag = "BW_UM";
			this.radioButtonBWUM.Text = "nur Umgrenzung";
			this.radioButtonBWUM.UseVisualStyleBackColor = true;
			this.radioButtonBWUM.Click += new System.EventHandler(this.radioButtonArea_Clicked);
			// 
			// tabPageLine
			// 
			this.tabPageLine.BackColor = System.Drawing.SystemColors.Control;
			this.tabPageLine.Controls.Add(this.groupBoxParkingTreeBlock);
			this.tabPageLine.Controls.Add(this.groupBoxPolyline3);
			this.tabPageLine.Controls.Add(this.groupBoxPolyline2);
			this.tabPageLine.Controls.Add(this.groupBoxParkingVariants);
			this.tabPageLine.Controls.Add(this.groupBoxParking);
			this.tabPageLine.Controls.Add(this.groupBoxPolyline);
			this.tabPageLine.Controls.Add(this.checkBoxLinefixedSize);
			this.tabPageLine.Controls.Add(this.groupBoxLines);
			this.tabPageLine.Controls.Add(this.groupBoxAEBlock);
			this.tabPageLine.Location = new System.Drawing.Point(4, 46);
			this.tabPageLine.Margin = new System.Windows.Forms.Padding(4);
			this.tabPageLine.Name = "tabPageLine";
			this.tabPageLine.Padding = new System.Windows.Forms.Padding(4);
			this.tabPageLine.Size = new System.Drawing.Size(797, 530);
			this.tabPageLine.TabIndex = 2;
			this.tabPageLine.Text = "linear";
			// 
			// groupBoxParkingTreeBlock
			// 
			this.groupBoxParkingTreeBlock.Controls.Add(this.hpdwgPreviewTreeBlock);
			this.groupBoxParkingTreeBlock.Controls.Add(this.buttonParkingTreeBlock);
			this.groupBoxParkingTreeBlock.Controls.Add(this.hpTextboxParkingTreeBlock);
			this.groupBoxParkingTreeBlock.Controls.Add(this.labelTreeBlockName);
			this.groupBoxParkingTreeBlock.Location = new System.Drawing.Point(412, 288);
			this.groupBoxParkingTreeBlock.Margin = new System.Windows.Forms.Padding(4);
			this.groupBoxParkingTreeBlock.Name = "groupBoxParkingTreeBlock";
			this.groupBoxParkingTreeBlock.Padding = new System.Windows.Forms.Padding(4);
			this.groupBoxParkingTreeBlock.Size = new System.Drawing.Size(375, 108);
			this.groupBoxParkingTreeBlock.TabIndex = 21;
			this.groupBoxParkingTreeBlock.TabStop = false;
			this.groupBoxParkingTreeBlock.Text = "Block für Baumscheibe";
			// 
			// hpdwgPreviewTreeBlock
			// 
			this.hpdwgPreviewTreeBlock.FileName = null;
			this.hpdwgPreviewTreeBlock._Size = new System.Drawing.Size(164, 81);
			this.hpdwgPreviewTreeBlock.StretchBitmap = false;
			this.hpdwgPreviewTreeBlock.Location = new System.Drawing.Point(203, 73);
			this.hpdwgPreviewTreeBlock.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
			this.hpdwgPreviewTreeBlock.Name = "hpdwgPreviewTreeBlock";
			this.hpdwgPreviewTreeBlock.Size = new System.Drawing.Size(164, 81);
			this.hpdwgPreviewTreeBlock.TabIndex = 34;
			// 
			// hpTextboxParkingTreeBlock
			// 
			this.hpTextboxParkingTreeBlock.DecimalPointAsComma = false;
			this.hpTextboxParkingTreeBlock.InValidChars = "";
			this.hpTextboxParkingTreeBlock.IsNumeric = false;
			this.hpTextboxParkingTreeBlock.Location = new System.Drawing.Point(12, 39);
			this.hpTextboxParkingTreeBlock.Margin = new System.Windows.Forms.Padding(4);
			this.hpTextboxParkingTreeBlock.Name = "hpTextboxParkingTreeBlock";
			this.hpTextboxParkingTreeBlock.Size = new System.Drawing.Size(308, 22);
			this.hpTextboxParkingTreeBlock.TabIndex = 1;
			this.hpTextboxParkingTreeBlock.ValidChars = "";
			// 
			// labelTreeBlockName
			// 
			this.labelTreeBlockName.AutoSize = true;
			this.labelTreeBlockName.Location = new System.Drawing.Point(8, 20);
			this.labelTreeBlockName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.labelTreeBlockName.Name = "labelTreeBlockName";
			this.labelTreeBlockName.Size = new System.Drawing.Size(44, 16);
			this.labelTreeBlockName.TabIndex = 0;
			this.labelTreeBlockName.Text = "Name";
			// 
			// groupBoxPolyline3
			// 
			this.groupBoxPolyline3.Controls.Add(this.radioButtonP3Left);
			this.groupBoxPolyline3.Controls.Add(this.radioButtonP3Right);
			this.groupBoxPolyline3.Controls.Add(this.hpTextboxP3Versatz);
			this.groupBoxPolyline3.Controls.Add(this.labelP3Versatz);
			this.groupBoxPolyline3.Controls.Add(this.buttonP3LTyp);
			this.groupBoxPolyline3.Controls.Add(this.hpTextboxP3Breit);
			this.groupBoxPolyline3.Controls.Add(this.labelP3Breit);
			this.groupBoxPolyline3.Location = new System.Drawing.Point(412, 265);
			this.groupBoxPolyline3.Margin = new System.Windows.Forms.Padding(4);
			this.groupBoxPolyline3.Name = "groupBoxPolyline3";
			this.groupBoxPolyline3.Padding = new System.Windows.Forms.Padding(4);
			this.groupBoxPolyline3.Size = new System.Drawing.Size(375, 129);
			this.groupBoxPolyline3.TabIndex = 19;
			this.groupBoxPolyline3.TabStop = false;
			this.groupBoxPolyline3.Text = "Dritte Polylinie (neutraler Layer)";
			// 
			// radioButtonP3Left
			// 
			this.radioButtonP3Left.AutoSize = true;
			this.radioButtonP3Left.Location = new System.Drawing.Point(295, 25);
			this.radioButtonP3Left.Margin = new System.Windows.Forms.Padding(4);
			this.radioButtonP3Left.Name = "radioButtonP3Left";
			this.radioButtonP3Left.Size = new System.Drawing.Size(52, 20);
			this.radioButtonP3Left.TabIndex = 8;
			this.radioButtonP3Left.TabStop = true;
			this.radioButtonP3Left.Text = "links";
			this.radioButtonP3Left.UseVisualStyleBackColor = true;
			this.radioButtonP3Left.Click += new System.EventHandler(this.radioButtonPolyline3_Click);
			// 
			// radioButtonP3Right
			// 
			this.radioButtonP3Right.AutoSize = true;
			this.radioButtonP3Right.Location = new System.Drawing.Point(205, 25);
			this.radioButtonP3Right.Margin = new System.Windows.Forms.Padding(4);
			this.radioButtonP3Right.Name = "radioButtonP3Right";
			this.radioButtonP3Right.Size = new System.Drawing.Size(61, 20);
			this.radioButtonP3Right.TabIndex = 7;
			this.radioButtonP3Right.TabStop = true;
			this.radioButtonP3Right.Text = "rechts";
			this.radioButtonP3Right.UseVisualStyleBackColor = true;
			this.radioButtonP3Right.Click += new System.EventHandler(this.radioButtonPolyline3_Click);
			// 
			// hpTextboxP3Versatz
			// 
			this.hpTextboxP3Versatz.DecimalPointAsComma = false;
			this.hpTextboxP3Versatz.InValidChars = "";
			this.hpTextboxP3Versatz.IsNumeric = false;
			this.hpTextboxP3Versatz.Location = new System.Drawing.Point(73, 21);
			this.hpTextboxP3Versatz.Margin = new System.Windows.Forms.Padding(4);
			this.hpTextboxP3Versatz.MaxLength = 5;
			this.hpTextboxP3Versatz.Name = "hpTextboxP3Versatz";
			this.hpTextboxP3Versatz.Size = new System.Drawing.Size(96, 22);
			this.hpTextboxP3Versatz.TabIndex = 6;
			this.hpTextboxP3Versatz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.hpTextboxP3Versatz.ValidChars = ".0123456789";
			// 
			// labelP3Versatz
			// 
			this.labelP3Versatz.AutoSize = true;
			this.labelP3Versatz.Location = new System.Drawing.Point(8, 25);
			this.labelP3Versatz.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.labelP3Versatz.Name = "labelP3Versatz";
			this.labelP3Versatz.Size = new System.Drawing.Size(52, 16);
			this.labelP3Versatz.TabIndex = 5;
			this.labelP3Versatz.Text = "Versatz";
			// 
			// buttonP3LTyp
			// 
			this.buttonP3LTyp.Location = new System.Drawing.Point(8, 86);
			this.buttonP3LTyp.Margin = new System.Windows.Forms.Padding(4);
			this.buttonP3LTyp.Name = "buttonP3LTyp";
			this.buttonP3LTyp.Size = new System.Drawing.Size(351, 28);
			this.buttonP3LTyp.TabIndex = 4;
			this.buttonP3LTyp.Text = "Linientyp, -farbe und -faktor bestimmen...";
			this.buttonP3LTyp.UseVisualStyleBackColor = true;
			this.buttonP3LTyp.Click += new System.EventHandler(this.buttonP3LTyp_Click);
			// 
			// hpTextboxP3Breit
			// 
			this.hpTextboxP3Breit.DecimalPointAsComma = false;
			this.hpTextboxP3Breit.InValidChars = "";
			this.hpTextboxP3Breit.IsNumeric = true;
			this.hpTextboxP3Breit.Location = new System.Drawing.Point(73, 54);
			this.hpTextboxP3Breit.Margin = new System.Windows.Forms.Padding(4);
			this.hpTextboxP3Breit.MaxLength = 5;
			this.hpTextboxP3Breit.Name = "hpTextboxP3Breit";
			this.hpTextboxP3Breit.Size = new System.Drawing.Size(96, 22);
			this.hpTextboxP3Breit.TabIndex = 1;
			this.hpTextboxP3Breit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.hpTextboxP3Breit.ValidChars = ".0123456789";
			// 
			// labelP3Breit
			// 
			this.labelP3Breit.AutoSize = true;
			this.labelP3Breit.Location = new System.Drawing.Point(8, 58);
			this.labelP3Breit.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.labelP3Breit.Name = "labelP3Breit";
			this.labelP3Breit.Size = new System.Drawing.Size(42, 16);
			this.labelP3Breit.TabIndex = 0;
			this.labelP3Breit.Text = "Breite";
			// 
			// groupBoxPolyline2
			// 
			this.groupBoxPolyline2.Controls.Add(this.radioButtonP2Left);
			this.groupBoxPolyline2.Controls.Add(this.radioButtonP2Right);
			this.groupBoxPolyline2.Controls.Add(this.hpTextboxP2Versatz);
			this.groupBoxPolyline2.Controls.Add(this.labelP2Versatz);
			this.groupBoxPolyline2.Controls.Add(this.buttonP2LTyp);
			this.groupBoxPolyline2.Controls.Add(this.hpTextboxP2Breit);
			this.groupBoxPolyline2.Controls.Add(this.labelP2Breite);
			this.groupBoxPolyline2.Location = new System.Drawing.Point(412, 129);
			this.groupBoxPolyline2.Margin = new System.Windows.Forms.Padding(4);
			this.groupBoxPolyline2.Name = "groupBoxPolyline2";
			this.groupBoxPolyline2.Padding = new System.Windows.Forms.Padding(4);
			this.groupBoxPolyline2.Size = new System.Drawing.Size(375, 129);
			this.groupBoxPolyline2.TabIndex = 18;
			this.groupBoxPolyline2.TabStop = false;
			this.groupBoxPolyline2.Text = "Zweite Polylinie (Farblayer)";
			// 
			// radioButtonP2Left
			// 
			this.radioButtonP2Left.AutoSize = true;
			this.radioButtonP2Left.Location = new System.Drawing.Point(295, 25);
			this.radioButtonP2Left.Margin = new System.Windows.Forms.Padding(4);
			this.radioButtonP2Left.Name = "radioButtonP2Left";
			this.radioButtonP2Left.Size = new System.Drawing.Size(52, 20);
			this.radioButtonP2Left.TabIndex = 8;
			this.radioButtonP2Left.TabStop = true;
			this.radioButtonP2Left.Text = "links";
			this.radioButtonP2Left.UseVisualStyleBackColor = true;
			this.radioButtonP2Left.Click += new System.EventHandler(this.radioButtonPolyline2_Click);
			// 
			// radioButtonP2Right
			// 
			this.radioButtonP2Right.AutoSize = true;
			this.radioButtonP2Right.Location = new System.Drawing.Point(205, 25);
			this.radioButtonP2Right.Margin = new System.Windows.Forms.Padding(4);
			this.radioButtonP2Right.Name = "radioButtonP2Right";
			this.radioButtonP2Right.Size = new System.Drawing.Size(61, 20);
			this.radioButtonP2Right.TabIndex = 7;
			this.radioButtonP2Right.TabStop = true;
			this.radioButtonP2Right.Text = "rechts";
			this.radioButtonP2Right.UseVisualStyleBackColor = true;
			this.radioButtonP2Right.Click += new System.EventHandler(this.radioButtonPolyline2_Click);
			// 
			// hpTextboxP2Versatz
			// 
			this.hpTextboxP2Versatz.DecimalPointAsComma = false;
			this.hpTextboxP2Versatz.InValidChars = "";
			this.hpTextboxP2Versatz.IsNumeric = false;
			this.hpTextboxP2Versatz.Location = new System.Drawing.Point(73, 21);
			this.hpTextboxP2Versatz.Margin = new System.Windows.Forms.Padding(4);
			this.hpTextboxP2Versatz.MaxLength = 5;
			this.hpTextboxP2Versatz.Name = "hpTextboxP2Versatz";
			this.hpTextboxP2Versatz.Size = new System.Drawing.Size(96, 22);
			this.hpTextboxP2Versatz.TabIndex = 6;
			this.hpTextboxP2Versatz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.hpTextboxP2Versatz.ValidChars = ".0123456789";
			// 
			// labelP2Versatz
			// 
			this.labelP2Versatz.AutoSize = true;
			this.labelP2Versatz.Location = new System.Drawing.Point(8, 25);
			this.labelP2Versatz.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.labelP2Versatz.Name = "labelP2Versatz";
			this.labelP2Versatz.Size = new System.Drawing.Size(52, 16);
			this.labelP2Versatz.TabIndex = 5;
			this.labelP2Versatz.Text = "Versatz";
			// 
			// buttonP2LTyp
			// 
			this.buttonP2LTyp.Location = new System.Drawing.Point(8, 86);
			this.buttonP2LTyp.Margin = new System.Windows.Forms.Padding(4);
			this.buttonP2LTyp.Name = "buttonP2LTyp";
			this.buttonP2LTyp.Size = new System.Drawing.Size(351, 28);
			this.buttonP2LTyp.TabIndex = 4;
			this.buttonP2LTyp.Text = "Linientyp, -farbe und -faktor bestimmen...";
			this.buttonP2LTyp.UseVisualStyleBackColor = true;
			this.buttonP2LTyp.Click += new System.EventHandler(this.buttonP2LTyp_Click);
			// 
			// hpTextboxP2Breit
			// 
			this.hpTextboxP2Breit.DecimalPointAsComma = false;
			this.hpTextboxP2Breit.InValidChars = "";
			this.hpTextboxP2Breit.IsNumeric = true;
			this.hpTextboxP2Breit.Location = new System.Drawing.Point(73, 54);
			this.hpTextboxP2Breit.Margin = new System.Windows.Forms.Padding(4);
			this.hpTextboxP2Breit.MaxLength = 5;
			this.hpTextboxP2Breit.Name = "hpTextboxP2Breit";
			this.hpTextboxP2Breit.Size = new System.Drawing.Size(96, 22);
			this.hpTextboxP2Breit.TabIndex = 1;
			this.hpTextboxP2Breit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		}
	}
}
