namespace SCLicense
{
    partial class dlgLicence24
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
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgLicence24));
            this.buttonOK = new System.Windows.Forms.Button();
            this.labelInfo = new System.Windows.Forms.Label();
            this.labelDatenschutz = new System.Windows.Forms.Label();
            this.labelLicence = new System.Windows.Forms.Label();
            this.pictureBoxModules = new System.Windows.Forms.PictureBox();
            this.buttonMail = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.textBoxLicence = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxModules)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOK.Location = new System.Drawing.Point(571, 503);
            this.buttonOK.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(169, 50);
            this.buttonOK.TabIndex = 0;
            this.buttonOK.Text = "&OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // labelInfo
            // 
            this.labelInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelInfo.Location = new System.Drawing.Point(14, 30);
            this.labelInfo.Name = "labelInfo";
            this.labelInfo.Size = new System.Drawing.Size(727, 225);
            this.labelInfo.TabIndex = 1;
            this.labelInfo.Text = "Lizensierungsprozess...";
            // 
            // labelDatenschutz
            // 
            this.labelDatenschutz.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDatenschutz.Location = new System.Drawing.Point(14, 462);
            this.labelDatenschutz.Name = "labelDatenschutz";
            this.labelDatenschutz.Size = new System.Drawing.Size(524, 91);
            this.labelDatenschutz.TabIndex = 2;
            this.labelDatenschutz.Text = "Hinweis zum Datenschutz: Es werden keine personenenbezogenen Daten übermittelt!";
            this.labelDatenschutz.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // labelLicence
            // 
            this.labelLicence.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelLicence.AutoSize = true;
            this.labelLicence.Location = new System.Drawing.Point(127, 275);
            this.labelLicence.Name = "labelLicence";
            this.labelLicence.Size = new System.Drawing.Size(175, 20);
            this.labelLicence.TabIndex = 3;
            this.labelLicence.Text = "Lizensierungsprozess...";
            // 
            // pictureBoxModules
            // 
            this.pictureBoxModules.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pictureBoxModules.Location = new System.Drawing.Point(20, 275);
            this.pictureBoxModules.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pictureBoxModules.Name = "pictureBoxModules";
            this.pictureBoxModules.Size = new System.Drawing.Size(48, 48);
            this.pictureBoxModules.TabIndex = 4;
            this.pictureBoxModules.TabStop = false;
            // 
            // buttonMail
            // 
            this.buttonMail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonMail.Image = global::SCLicense.Properties.Resources.mail_32x32;
            this.buttonMail.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonMail.Location = new System.Drawing.Point(571, 445);
            this.buttonMail.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.buttonMail.Name = "buttonMail";
            this.buttonMail.Size = new System.Drawing.Size(169, 50);
            this.buttonMail.TabIndex = 5;
            this.buttonMail.Text = "&E-Mail";
            this.toolTip1.SetToolTip(this.buttonMail, "Lizenzanforderung per E-Mail versenden");
            this.buttonMail.UseVisualStyleBackColor = true;
            this.buttonMail.Click += new System.EventHandler(this.buttonMail_Click);
            // 
            // textBoxLicence
            // 
            this.textBoxLicence.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxLicence.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxLicence.Location = new System.Drawing.Point(130, 275);
            this.textBoxLicence.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textBoxLicence.Multiline = true;
            this.textBoxLicence.Name = "textBoxLicence";
            this.textBoxLicence.ReadOnly = true;
            this.textBoxLicence.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxLicence.Size = new System.Drawing.Size(419, 188);
            this.textBoxLicence.TabIndex = 6;
            // 
            // dlgLicence24
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(768, 576);
            this.Controls.Add(this.textBoxLicence);
            this.Controls.Add(this.buttonMail);
            this.Controls.Add(this.pictureBoxModules);
            this.Controls.Add(this.labelLicence);
            this.Controls.Add(this.labelDatenschutz);
            this.Controls.Add(this.labelInfo);
            this.Controls.Add(this.buttonOK);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(1021, 792);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(785, 537);
            this.Name = "dlgLicence24";
            this.Text = "Registrierung des Arbeitsplatzes";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxModules)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Label labelInfo;
        private System.Windows.Forms.Label labelDatenschutz;
        private System.Windows.Forms.Label labelLicence;
        private System.Windows.Forms.PictureBox pictureBoxModules;
        private System.Windows.Forms.Button buttonMail;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.TextBox textBoxLicence;
    }
}
