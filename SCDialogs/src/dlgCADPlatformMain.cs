/*
 * Hosts a tabbed setup form whose single page wraps a dlgCADPlatformTab1CADSystem user control.
 * The constructor first builds the designer controls, then adds the page and enables the
 * navigation buttons from the active page index.
 */
namespace SCDialogs
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    public class dlgCADPlatformMain : Form
    {
        private IContainer components = null;
        private TabControl tabControlCADPlatform;
        private Button buttonOK;
        private ToolTip toolTip1;
        private Button buttonPrevious;
        private Button buttonNext;
        private int activePage;

        public dlgCADPlatformMain()
        {
            this.InitializeComponent();
            this.InitTabPages();
        }

        /// <summary>
        /// Shows a message and closes without setting DialogResult, so a caller using ShowDialog
        /// gets Cancel.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {        
            MessageBox.Show("sichern!");
            base.Close();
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
        /// With one page, activePage 0 is both first and last, so Weiter and Fertig are enabled and
        /// Zurück stays disabled.
        /// </summary>
        private void InitTabPages()
        {
            TabPage page = new TabPage("CAD-Plattform");
            page.Controls.Add(new dlgCADPlatformTab1CADSystem());
            page.Controls[0].Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            // Dock Fill makes the user control fill the tab page.
            page.Controls[0].Dock = DockStyle.Fill;
            this.tabControlCADPlatform.TabPages.Add(page);

            // Buttons zunächst sperren
            this.buttonPrevious.Enabled = false;
            this.buttonNext.Enabled = false;
            this.buttonOK.Enabled = false;
            this.activePage = 0;

            if (this.activePage == 0)
            {
                this.buttonNext.Enabled = true;
            }

            if (this.activePage == this.tabControlCADPlatform.TabPages.Count - 1)
            {
                this.buttonOK.Enabled = true;
            }
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(dlgCADPlatformMain));
            this.tabControlCADPlatform = new TabControl();
            this.buttonOK = new Button();
            this.toolTip1 = new ToolTip(this.components);
            this.buttonPrevious = new Button();
            this.buttonNext = new Button();
            base.SuspendLayout();
            this.tabControlCADPlatform.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.tabControlCADPlatform.Location = new System.Drawing.Point(12, 12);
            this.tabControlCADPlatform.Name = "tabControlCADPlatform";
            this.tabControlCADPlatform.SelectedIndex = 0;
            this.tabControlCADPlatform.Size = new System.Drawing.Size(600, 260);
            this.tabControlCADPlatform.TabIndex = 0;
            this.buttonOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.buttonOK.Location = new System.Drawing.Point(0x200, 0x123);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(100, 0x1f);
            this.buttonOK.TabIndex = 1;
            this.buttonOK.Text = "Fertig";
            this.toolTip1.SetToolTip(this.buttonOK, "Einstellungen speichern und Dialog beenden");
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new EventHandler(this.buttonOK_Click);
            this.buttonPrevious.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.buttonPrevious.Location = new System.Drawing.Point(12, 0x123);
            this.buttonPrevious.Name = "buttonPrevious";
            this.buttonPrevious.Size = new System.Drawing.Size(100, 0x1f);
            this.buttonPrevious.TabIndex = 2;
            this.buttonPrevious.Text = "< &Zurück";
            this.toolTip1.SetToolTip(this.buttonPrevious, "zurück zur vorherigen Seite");
            this.buttonPrevious.UseVisualStyleBackColor = true;
            this.buttonNext.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.buttonNext.Location = new System.Drawing.Point(0x7f, 0x123);
            this.buttonNext.Name = "buttonNext";
            this.buttonNext.Size = new System.Drawing.Size(100, 0x1f);
            this.buttonNext.TabIndex = 3;
            this.buttonNext.Text = "&Weiter >";
            this.toolTip1.SetToolTip(this.buttonNext, "weiter zur nächsten Seite");
            this.buttonNext.UseVisualStyleBackColor = true;
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(0x26f, 0x14e);
            base.Controls.Add(this.buttonNext);
            base.Controls.Add(this.buttonPrevious);
            base.Controls.Add(this.buttonOK);
            base.Controls.Add(this.tabControlCADPlatform);
            this.Icon = (System.Drawing.Icon)manager.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "dlgCADPlatformMain";
            this.Text = "SelraTix CAD-Plattformmanager";
            base.ResumeLayout(false);
        }

        private enum WizardPages
        {
            WizardPlatform,
            WizardProfile,
            WizardTemplate,
            WizardPlotstyle,
            WizardOptions
        }
    }
}
