/*
 * Deletes object profiles the user ticks in a checkbox list after a yes/no confirmation. The list
 * is filled from SCStd.GetSCObjectProfiles with name, description and id columns; every check
 * change re-evaluates whether OK is enabled. On confirmation, each checked row is deleted from the
 * profile table by the id in its third column and the list is rebuilt, which also disables OK
 * again because the new rows are unchecked.
 */
using System;
using System.IO;
using System.Windows.Forms;
using HPSQLite;
using SCManagerResources;
using SCStandard;

namespace SCDialogs
{
    public class dlgObjectProfileDelete : Form
    {
        private Label labelProfiles;
        private ListView listViewProfiles;
        private Button buttonCancel;
        private Button buttonOK;
        private Button buttonSelectionInvert;
        private Button buttonSelectNone;
        private Button buttonSelectAll;
        private System.ComponentModel.IContainer components = null;

        #region Constructor
        public dlgObjectProfileDelete()
        {
            InitializeComponent();
            BuildListViewColumns();
            BuildListViewItems();
        }
        #endregion

        #region Form Methods
        private void BuildListViewColumns()
        {
            ColumnHeader colHeader = new ColumnHeader {Text = "Name"};
            listViewProfiles.Columns.Add(colHeader);
            colHeader = new ColumnHeader {Text = "Beschreibung"};
            listViewProfiles.Columns.Add(colHeader);
            colHeader = new ColumnHeader {Text = "ID"};
            listViewProfiles.Columns.Add(colHeader);
        }

        /// <summary>
        /// Also used after deleting; clearing and refilling the list drops all check marks, so
        /// ChkButtonOK runs at the end.
        /// </summary>
        private void BuildListViewItems()
        {
            var profiles = SCStd.GetSCObjectProfiles();
            listViewProfiles.Items.Clear();
            foreach (SCObjectProfile row in profiles)
            {
                var viProfile = new ListViewItem(row.Name);
                viProfile.SubItems.Add(row.Info);
                viProfile.SubItems.Add(row.UniqueID);
                listViewProfiles.Items.Add(viProfile);
            }
            listViewProfiles.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);
            listViewProfiles.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
            ChkButtonOK();
        }

        #endregion

        #region Button Methods
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Does nothing when no row is checked, although OK is normally disabled then.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            int numbOfProfiles = listViewProfiles.CheckedItems.Count;
            if (numbOfProfiles > 0)
            {
                // The wording switches to plural for more than one row; for two rows named A and B
                // the prompt reads "Soll ich die Objektprofile", then A and B on their own lines,
                // then "löschen?".
                string displayText = "Soll ich " + (numbOfProfiles > 1 ? "die" : "das") + " Objektprofil" +
                                     (numbOfProfiles > 1 ? "e " : " ") +
                                     Environment.NewLine;
                foreach (ListViewItem vi in listViewProfiles.CheckedItems)
                {
                    displayText = displayText + vi.Text + Environment.NewLine;
                }
                displayText = displayText + "löschen?";
                if (MessageBox.Show(displayText,
                    "Objektprofil" + (numbOfProfiles > 1 ? "e " : " ") + "löschen",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    using (HPSQL dbProfiles = new HPSQL(Path.Combine(SCStd.GetDBKDir(), "SCObjects"), "PROFILE"))
                    {
                        foreach (ListViewItem vi in listViewProfiles.CheckedItems)
                        {
                            // Deletes by the id in the third column (SubItems[2]) rather than by
                            // the displayed name; quotes are doubled.
                            var sqlString = "delete from profile where uniqueid='" + vi.SubItems[2].Text.Replace("'", "''") + "'";
                            dbProfiles.Execute(sqlString);
                        }
                    }
                    BuildListViewItems();
                }
            }
        }
        #endregion

        #region Event Methods

        /// <summary>
        /// Each check change raises ItemChecked, which updates the OK button, so these bulk buttons
        /// need no own ChkButtonOK call.
        /// </summary>
        private void buttonSelectAll_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem vi in listViewProfiles.Items)
            {
                vi.Checked = true;
            }
        }

        private void buttonSelectNone_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem vi in listViewProfiles.Items)
            {
                vi.Checked = false;
            }
        }

        /// <summary>
        /// Inverting a fully unchecked list gives an all-checked list and enables OK.
        /// </summary>
        private void buttonSelectionInvert_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem vi in listViewProfiles.Items)
            {
                vi.Checked = !vi.Checked;
            }
        }

        /// <summary>
        /// Fires for each row whose check state changes, including the bulk select buttons.
        /// </summary>
        private void listViewProfiles_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            ChkButtonOK();
        }

        #endregion

        #region help methods
        private void ChkButtonOK()
        {
            buttonOK.Enabled = listViewProfiles.CheckedItems.Count > 0;
        }
        #endregion

        #region designer code

        /// <summary>
        /// Releases the components container when disposing explicitly, then defers to the base
        /// form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// CheckBoxes is enabled on the list so rows can be ticked; selection alone does not mark a
        /// row for deletion.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgObjectProfileDelete));
            this.labelProfiles = new System.Windows.Forms.Label();
            this.listViewProfiles = new System.Windows.Forms.ListView();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonSelectionInvert = new System.Windows.Forms.Button();
            this.buttonSelectNone = new System.Windows.Forms.Button();
            this.buttonSelectAll = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelProfiles
            // 
            this.labelProfiles.AutoSize = true;
            this.labelProfiles.Location = new System.Drawing.Point(12, 22);
            this.labelProfiles.Name = "labelProfiles";
            this.labelProfiles.Size = new System.Drawing.Size(306, 13);
            this.labelProfiles.TabIndex = 0;
            this.labelProfiles.Text = "Wählen Sie diejenigen Objektprofile aus, die Sie löschen wollen";
            // 
            // listViewProfiles
            // 
            this.listViewProfiles.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewProfiles.CheckBoxes = true;
            this.listViewProfiles.FullRowSelect = true;
            this.listViewProfiles.Location = new System.Drawing.Point(12, 49);
            this.listViewProfiles.MultiSelect = false;
            this.listViewProfiles.Name = "listViewProfiles";
            this.listViewProfiles.Size = new System.Drawing.Size(538, 251);
            this.listViewProfiles.TabIndex = 4;
            this.listViewProfiles.UseCompatibleStateImageBehavior = false;
            this.listViewProfiles.View = System.Windows.Forms.View.Details;
            this.listViewProfiles.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.listViewProfiles_ItemChecked);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.Location = new System.Drawing.Point(456, 319);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(94, 26);
            this.buttonCancel.TabIndex = 6;
            this.buttonCancel.Text = "&Abbrechen";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOK.Location = new System.Drawing.Point(343, 319);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(95, 26);
            this.buttonOK.TabIndex = 5;
            this.buttonOK.Text = "&OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonSelectionInvert
            // 
            this.buttonSelectionInvert.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSelectionInvert.Image = global::SCDialogs.Properties.Resources.select_invert_32x32;
            this.buttonSelectionInvert.Location = new System.Drawing.Point(518, 12);
            this.buttonSelectionInvert.Name = "buttonSelectionInvert";
            this.buttonSelectionInvert.Size = new System.Drawing.Size(32, 32);
            this.buttonSelectionInvert.TabIndex = 3;
            this.buttonSelectionInvert.UseVisualStyleBackColor = true;
            this.buttonSelectionInvert.Click += new System.EventHandler(this.buttonSelectionInvert_Click);
            // 
            // buttonSelectNone
            // 
            this.buttonSelectNone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSelectNone.Image = global::SCDialogs.Properties.Resources.select_none_32x32;
            this.buttonSelectNone.Location = new System.Drawing.Point(480, 12);
            this.buttonSelectNone.Name = "buttonSelectNone";
            this.buttonSelectNone.Size = new System.Drawing.Size(32, 32);
            this.buttonSelectNone.TabIndex = 2;
            this.buttonSelectNone.UseVisualStyleBackColor = true;
            this.buttonSelectNone.Click += new System.EventHandler(this.buttonSelectNone_Click);
            // 
            // buttonSelectAll
            // 
            this.buttonSelectAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSelectAll.Image = global::SCDialogs.Properties.Resources.select_all_32x32;
            this.buttonSelectAll.Location = new System.Drawing.Point(442, 12);
            this.buttonSelectAll.Name = "buttonSelectAll";
            this.buttonSelectAll.Size = new System.Drawing.Size(32, 32);
            this.buttonSelectAll.TabIndex = 1;
            this.buttonSelectAll.UseVisualStyleBackColor = true;
            this.buttonSelectAll.Click += new System.EventHandler(this.buttonSelectAll_Click);
            // 
            // dlgObjectProfileDelete
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(562, 356);
            this.Controls.Add(this.labelProfiles);
            this.Controls.Add(this.listViewProfiles);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonSelectionInvert);
            this.Controls.Add(this.buttonSelectNone);
            this.Controls.Add(this.buttonSelectAll);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgObjectProfileDelete";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Objektprofil(e) löschen";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
