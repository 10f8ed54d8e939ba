/*
 * A user control with one tree view, anchored on all sides so it resizes with the control, plus a
 * tooltip. Its designer code adds no nodes.
 */
namespace SCDialogs
{
    using System.ComponentModel;
    using System.Windows.Forms;

    public class dlgCADPlatformTab1CADSystem : UserControl
    {
        private TreeView treeViewPlatform;
        private ToolTip toolTip1;
        private IContainer components = null;

        public dlgCADPlatformTab1CADSystem()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.treeViewPlatform = new TreeView();
            this.toolTip1 = new ToolTip(this.components);
            base.SuspendLayout();
            this.treeViewPlatform.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.treeViewPlatform.Location = new System.Drawing.Point(13, 12);
            this.treeViewPlatform.Name = "treeViewPlatform";
            this.treeViewPlatform.Size = new System.Drawing.Size(0x111, 220);
            this.treeViewPlatform.TabIndex = 0;
            this.toolTip1.SetToolTip(this.treeViewPlatform, "Liste der verwendbaren CAD-Plattformen");
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.treeViewPlatform);
            base.Name = "dlgCADPlatformTab1CADSystem";
            base.Size = new System.Drawing.Size(430, 0xf2);
            base.ResumeLayout(false);
        }
    }
}
