/*
 * Builds the form layout: a schema group with three address boxes preset to default locations, a
 * database group with a read-only path box, a browse button and three checked options, a log box,
 * and the import and template buttons. Inherited accept, cancel and help buttons are hidden, and
 * each button and link is wired to its handler in ImportDialog.
 */
namespace braraVia.SelraTix.XPlanGML
{
	partial class ImportDialog
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			// The components container is disposed only on an explicit dispose, and the base class
			// then releases the rest.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows-Form-Designer-generierter Code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.edtSchema			= new System.Windows.Forms.TextBox();
			this.edtDatabase		= new System.Windows.Forms.TextBox();
			this.pbDatabase			= new System.Windows.Forms.Button();
			this.pbImport			= new System.Windows.Forms.Button();
			this.edtInfo			= new System.Windows.Forms.TextBox();
			this.txtSchema			= new System.Windows.Forms.Label();
			this.txtDatabase		= new System.Windows.Forms.Label();
			this.txtDef				= new System.Windows.Forms.Label();
			this.edtDef				= new System.Windows.Forms.TextBox();
			this.grpSchema			= new System.Windows.Forms.GroupBox();
			this.urlSchema			= new System.Windows.Forms.LinkLabel();
			this.txtEnum			= new System.Windows.Forms.Label();
			this.edtEnum			= new System.Windows.Forms.TextBox();
			this.grpDatabase		= new System.Windows.Forms.GroupBox();
			this.chbImportImport	= new System.Windows.Forms.CheckBox();
			this.chbImportExport	= new System.Windows.Forms.CheckBox();
			this.chbImportCases		= new System.Windows.Forms.CheckBox();
			this.pbCreateTemplates	= new System.Windows.Forms.Button();
			this.grpSchema.SuspendLayout();
			this.grpDatabase.SuspendLayout();
			this.SuspendLayout();
			// 
			// pbHelp
			// 
			this.pbHelp.Location = new System.Drawing.Point(758, 419);
			this.pbHelp.Visible = false;
			// 
			// pbCancel
			// 
			this.pbCancel.Location = new System.Drawing.Point(664, 419);
			this.pbCancel.Visible = false;
			// 
			// pbAccept
			// 
			this.pbAccept.Location = new System.Drawing.Point(570, 419);
			this.pbAccept.Visible = false;
			// 
			// edtSchema
			// 
			this.edtSchema.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.edtSchema.Location = new System.Drawing.Point(182, 30);
			this.edtSchema.Name = "edtSchema";
			this.edtSchema.Size = new System.Drawing.Size(646, 22);
			this.edtSchema.TabIndex = 4;
			this.edtSchema.Text = "https://repository.gdi-de.org/schemas/de.xleitstelle.xplanung/5.3/XPlanung-Operat" +
	"ionen.xsd";
			// 
			// edtDatabase
			// 
			this.edtDatabase.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.edtDatabase.Location = new System.Drawing.Point(182, 21);
			this.edtDatabase.Name = "edtDatabase";
			this.edtDatabase.ReadOnly = true;
			this.edtDatabase.Size = new System.Drawing.Size(524, 22);
			this.edtDatabase.TabIndex = 6;
			this.edtDatabase.Text = System.IO.Path.Combine(SCStandard.SCStd.GetDBKDir(), "XPlanGML.v5.2.db");
			// 
			// pbDatabase
			// 
			this.pbDatabase.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.pbDatabase.Location = new System.Drawing.Point(712, 21);
			this.pbDatabase.Name = "pbDatabase";
			this.pbDatabase.Size = new System.Drawing.Size(116, 23);
			this.pbDatabase.TabIndex = 5;
			this.pbDatabase.Text = "Durchsuchen...";
			this.pbDatabase.UseVisualStyleBackColor = true;
			this.pbDatabase.Click += new System.EventHandler(this.OnSelectDatabaseFile);
			// 
			// pbImport
			// 
			this.pbImport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.pbImport.Location = new System.Drawing.Point(730, 419);
			this.pbImport.Name = "pbImport";
			this.pbImport.Size = new System.Drawing.Size(116, 23);
			this.pbImport.TabIndex = 7;
			this.pbImport.Text = "Importieren";
			this.pbImport.UseVisualStyleBackColor = true;
			this.pbImport.Click += new System.EventHandler(this.OnRunImport);
			// 
			// edtInfo
			// 
			this.edtInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.edtInfo.Location = new System.Drawing.Point(12, 218);
			this.edtInfo.Multiline = true;
			this.edtInfo.Name = "edtInfo";
			this.edtInfo.ReadOnly = true;
			this.edtInfo.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.edtInfo.Size = new System.Drawing.Size(834, 195);
			this.edtInfo.TabIndex = 8;
			// 
			// txtSchema
			// 
			this.txtSchema.AutoSize = true;
			this.txtSchema.Location = new System.Drawing.Point(6, 33);
			this.txtSchema.Name = "txtSchema";
			this.txtSchema.Size = new System.Drawing.Size(117, 13);
			this.txtSchema.TabIndex = 10;
			this.txtSchema.Text = "URL zur Schemadatei:";
			// 
			// txtDatabase
			// 
			this.txtDatabase.AutoSize = true;
			this.txtDatabase.Location = new System.Drawing.Point(6, 24);
			this.txtDatabase.Name = "txtDatabase";
			this.txtDatabase.Size = new System.Drawing.Size(145, 13);
			this.txtDatabase.TabIndex = 11;
			this.txtDatabase.Text = "Zu kopierende Datenbank:";
			// 
			// txtDef
			// 
			this.txtDef.AutoSize = true;
			this.txtDef.Location = new System.Drawing.Point(6, 61);
			this.txtDef.Name = "txtDef";
			this.txtDef.Size = new System.Drawing.Size(166, 13);
			this.txtDef.TabIndex = 15;
			this.txtDef.Text = "URL zu einzelnen Definitionen:";
			// 
			// edtDef
			// 
			this.edtDef.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.edtDef.Location = new System.Drawing.Point(182, 58);
			this.edtDef.Name = "edtDef";
			this.edtDef.Size = new System.Drawing.Size(646, 22);
			this.edtDef.TabIndex = 14;
			this.edtDef.Text = "https://repository.gdi-de.org/schemas/de.xleitstelle.xplanung/5.3/Definitions/";
			// 
			// grpSchema
			// 
			this.grpSchema.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.grpSchema.Controls.Add(this.urlSchema);
			this.grpSchema.Controls.Add(this.txtSchema);
			this.grpSchema.Controls.Add(this.edtSchema);
			this.grpSchema.Controls.Add(this.txtEnum);
			this.grpSchema.Controls.Add(this.txtDef);
			this.grpSchema.Controls.Add(this.edtEnum);
			this.grpSchema.Controls.Add(this.edtDef);
			this.grpSchema.Location = new System.Drawing.Point(12, 12);
			this.grpSchema.Name = "grpSchema";
			this.grpSchema.Size = new System.Drawing.Size(834, 118);
			this.grpSchema.TabIndex = 19;
			this.grpSchema.TabStop = false;
			this.grpSchema.Text = "Schemadateien";
			// 
			// urlSchema
			// 
			this.urlSchema.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.urlSchema.AutoSize = true;
			this.urlSchema.Location = new System.Drawing.Point(675, 0);
			this.urlSchema.Name = "urlSchema";
			this.urlSchema.Size = new System.Drawing.Size(153, 13);
			this.urlSchema.TabIndex = 16;
			this.urlSchema.TabStop = true;
			this.urlSchema.Text = "XPlanGML-Schema-Webseite";
			this.urlSchema.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.urlSchema.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnOpenUrl);
			// 
			// txtEnum
			// 
			this.txtEnum.AutoSize = true;
			this.txtEnum.Location = new System.Drawing.Point(6, 89);
			this.txtEnum.Name = "txtEnum";
			this.txtEnum.Size = new System.Drawing.Size(149, 13);
			this.txtEnum.TabIndex = 15;
			this.txtEnum.Text = "URL zur Enumerationsdatei:";
			// 
			// edtEnum
			// 
			this.edtEnum.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.edtEnum.Location = new System.Drawing.Point(182, 86);
			this.edtEnum.Name = "edtEnum";
			this.edtEnum.Size = new System.Drawing.Size(646, 22);
			this.edtEnum.TabIndex = 14;
			this.edtEnum.Text = "https://repository.gdi-de.org/schemas/de.xleitstelle.xplanung/5.3/Enumerationen/X" +
	"PlanGML_5_3_Enumerationen.XML";
			// 
			// grpDatabase
			// 
			this.grpDatabase.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.grpDatabase.Controls.Add(this.chbImportImport);
			this.grpDatabase.Controls.Add(this.chbImportExport);
			this.grpDatabase.Controls.Add(this.chbImportCases);
			this.grpDatabase.Controls.Add(this.txtDatabase);
			this.grpDatabase.Controls.Add(this.edtDatabase);
			this.grpDatabase.Controls.Add(this.pbDatabase);
			this.grpDatabase.Location = new System.Drawing.Point(12, 136);
			this.grpDatabase.Name = "grpDatabase";
			this.grpDatabase.Size = new System.Drawing.Size(834, 76);
			this.grpDatabase.TabIndex = 20;
			this.grpDatabase.TabStop = false;
			this.grpDatabase.Text = "Schemadatenbank";
			// 
			// chbImportImport
			// 
			this.chbImportImport.AutoSize = true;
			this.chbImportImport.Checked = true;
			this.chbImportImport.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chbImportImport.Location = new System.Drawing.Point(552, 49);
			this.chbImportImport.Name = "chbImportImport";
			this.chbImportImport.Size = new System.Drawing.Size(164, 17);
			this.chbImportImport.TabIndex = 14;
			this.chbImportImport.Text = "Ímporttabelle übernehmen";
			this.chbImportImport.UseVisualStyleBackColor = true;
			this.chbImportImport.CheckedChanged += new System.EventHandler(this.OnChangeImportCases);
			// 
			// chbImportExport
			// 
			this.chbImportExport.AutoSize = true;
			this.chbImportExport.Checked = true;
			this.chbImportExport.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chbImportExport.Location = new System.Drawing.Point(383, 49);
			this.chbImportExport.Name = "chbImportExport";
			this.chbImportExport.Size = new System.Drawing.Size(163, 17);
			this.chbImportExport.TabIndex = 13;
			this.chbImportExport.Text = "Exporttabelle übernehmen";
			this.chbImportExport.UseVisualStyleBackColor = true;
			// 
			// chbImportCases
			// 
			this.chbImportCases.AutoSize = true;
			this.chbImportCases.Checked = true;
			this.chbImportCases.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chbImportCases.Location = new System.Drawing.Point(182, 49);
			this.chbImportCases.Name = "chbImportCases";
			this.chbImportCases.Size = new System.Drawing.Size(195, 17);
			this.chbImportCases.TabIndex = 12;
			this.chbImportCases.Text = "Konvertierungsfälle übernehmen";
			this.chbImportCases.UseVisualStyleBackColor = true;
			this.chbImportCases.CheckedChanged += new System.EventHandler(this.OnChangeImportCases);
			// 
			// pbCreateTemplates
			// 
			this.pbCreateTemplates.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.pbCreateTemplates.Location = new System.Drawing.Point(12, 419);
			this.pbCreateTemplates.Name = "pbCreateTemplates";
			this.pbCreateTemplates.Size = new System.Drawing.Size(151, 23);
			this.pbCreateTemplates.TabIndex = 21;
			this.pbCreateTemplates.Text = "Vorlagen erstellen";
			this.pbCreateTemplates.UseVisualStyleBackColor = true;
			this.pbCreateTemplates.Click += new System.EventHandler(this.OnCreateTemplates);
			// 
			// ImportDialog
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(858, 455);
			this.Controls.Add(this.pbCreateTemplates);
			this.Controls.Add(this.grpDatabase);
			this.Controls.Add(this.grpSchema);
			this.Controls.Add(this.edtInfo);
			this.Controls.Add(this.pbImport);
			this.MinimumSize = new System.Drawing.Size(874, 494);
			this.Name = "ImportDialog";
			this.ShowInTaskbar = true;
			this.Text = "XPlanGML Schema Import";
			this.Controls.SetChildIndex(this.pbImport, 0);
			this.Controls.SetChildIndex(this.edtInfo, 0);
			this.Controls.SetChildIndex(this.pbHelp, 0);
			this.Controls.SetChildIndex(this.pbCancel, 0);
			this.Controls.SetChildIndex(this.pbAccept, 0);
			this.Controls.SetChildIndex(this.grpSchema, 0);
			this.Controls.SetChildIndex(this.grpDatabase, 0);
			this.Controls.SetChildIndex(this.pbCreateTemplates, 0);
			this.grpSchema.ResumeLayout(false);
			this.grpSchema.PerformLayout();
			this.grpDatabase.ResumeLayout(false);
			this.grpDatabase.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private System.Windows.Forms.TextBox edtSchema;
		/// <summary>
		/// Read-only, so the path changes only through the browse dialog; it starts as a fixed file
		/// name inside the directory returned by GetDBKDir.
		/// </summary>
		private System.Windows.Forms.TextBox edtDatabase;
		private System.Windows.Forms.Button pbDatabase;
		private System.Windows.Forms.Button pbImport;
		/// <summary>
		/// A multiline, read-only box that anchors on all sides and grows with the form; WriteLog
		/// appends to it.
		/// </summary>
		private System.Windows.Forms.TextBox edtInfo;
		private System.Windows.Forms.Label txtSchema;
		private System.Windows.Forms.Label txtDatabase;
		private System.Windows.Forms.Label txtDef;
		private System.Windows.Forms.TextBox edtDef;
		private System.Windows.Forms.GroupBox grpSchema;
		private System.Windows.Forms.LinkLabel urlSchema;
		private System.Windows.Forms.Label txtEnum;
		private System.Windows.Forms.TextBox edtEnum;
		private System.Windows.Forms.GroupBox grpDatabase;
		private System.Windows.Forms.CheckBox chbImportImport;
		private System.Windows.Forms.CheckBox chbImportExport;
		private System.Windows.Forms.CheckBox chbImportCases;
		private System.Windows.Forms.Button pbCreateTemplates;
	}
}
