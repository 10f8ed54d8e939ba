namespace SCDialogs
{
    partial class dlgBalancePrint
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgBalancePrint));
            this.buttonClose = new System.Windows.Forms.Button();
            this.reportViewerBalance = new Microsoft.Reporting.WinForms.ReportViewer();
            this.SuspendLayout();
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose.Location = new System.Drawing.Point(861, 378);
            this.buttonClose.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(135, 36);
            this.buttonClose.TabIndex = 1;
            this.buttonClose.Text = "Fertig";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // reportViewerBalance
            // 
            this.reportViewerBalance.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.reportViewerBalance.LocalReport.ReportEmbeddedResource = "SCDialogs.reportObjectManagement_ObjectList.rdlc";
            this.reportViewerBalance.Location = new System.Drawing.Point(16, 15);
            this.reportViewerBalance.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.reportViewerBalance.Name = "reportViewerBalance";
            this.reportViewerBalance.ServerReport.BearerToken = null;
            this.reportViewerBalance.ShowBackButton = false;
            this.reportViewerBalance.ShowFindControls = false;
            this.reportViewerBalance.Size = new System.Drawing.Size(979, 337);
            this.reportViewerBalance.TabIndex = 0;
            // 
            // dlgBalancePrint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1027, 428);
            this.Controls.Add(this.reportViewerBalance);
            this.Controls.Add(this.buttonClose);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgBalancePrint";
            this.Text = "Bilanzdruck";
            this.Load += new System.EventHandler(this.dlgBalancePrint_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private Microsoft.Reporting.WinForms.ReportViewer reportViewerBalance;
        private System.Windows.Forms.Button buttonClose;
    }
}
