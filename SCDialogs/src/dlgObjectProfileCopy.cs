/*
 * Copies an object profile under a new name, together with its object rows and preview drawings,
 * in a WinForms dialog. The constructor fills the list from the profile table and loads the
 * existing profile names once into m_DSProfiles, which the name check then uses. Picking a source
 * row and typing a valid, unused name enables Save; Save starts a BackgroundWorker whose
 * CopyProfile writes the database rows and copies preview files. When it finishes, the completed
 * handler hides the progress bar, reloads the list and, on success, clears the inputs, which
 * disables Save again.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using HPControls;
using HPSQLite;
using SCManagerResources;
using SCStandard;
using SCDialogs.Properties;

namespace SCDialogs
{
    public class dlgObjectProfileCopy : Form
    {
        /// <summary>
        /// Set only by hpTextboxNewName_TextChanged; true when the typed name is non-empty and not
        /// found in m_DSProfiles.
        /// </summary>
        private bool m_NameValid;
        /// <summary>
        /// Profile names loaded once in the constructor; the duplicate-name check reads its first
        /// table.
        /// </summary>
        private DataSet m_DSProfiles;
        private BackgroundWorker m_BW;
        /// <summary>
        /// Name (first column text) of the selected list row, or empty when nothing is selected;
        /// CopyProfile looks up the source row by this name.
        /// </summary>
        private string m_SelectedProfile;
        private Label labelNewName;
        private HPTextbox hpTextboxNewName;
        private HPTextbox hpTextboxProfileInfo;
        private Label labelProfileInfo;
        private Button buttonCancel;
        private Button buttonSave;
        private ListView listViewProfiles;
        private Label labelProfileList;
        private PictureBox picOKError;
        private Label ftNameInfo;
        private ProgressBar progressBarCopy;
        private System.ComponentModel.IContainer components = null;

        #region Constructor

        public dlgObjectProfileCopy()
        {
            InitializeComponent();
            BuildListViewColumns();
            BuildListViewItems();
            HPSQL hpSql = new HPSQL(SCStd.GetDBKDir() + "scobjects.db", "profile");
            m_DSProfiles = hpSql.GetData("pname");
            // No row is selected right after the list is built, so the name box starts disabled
            // and ChkButtonSave leaves Save disabled.
            hpTextboxNewName.Enabled = listViewProfiles.SelectedItems.Count > 0;
            ChkButtonSave();
            progressBarCopy.Visible = false;
            progressBarCopy.MarqueeAnimationSpeed = 30;
            m_BW = new BackgroundWorker();
            // CopyProfile runs on a worker thread; BwRunWorkerCompleted is raised back on the UI
            // thread, where the controls may be updated.
            m_BW.DoWork += CopyProfile;
            m_BW.RunWorkerCompleted += BwRunWorkerCompleted;
            m_BW.WorkerReportsProgress = true;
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
        /// Rows are sorted case-insensitively by name through UPPER(PNAME); the ID is stored as the
        /// third column.
        /// </summary>
        private void BuildListViewItems()
        {
            HPSQL hpSql = new HPSQL(Path.Combine(SCStd.GetDBKDir(), "SCObjects"), "PROFILE");
            DataTable dtProfiles = hpSql.GetDataTable("*","","UPPER(PNAME)");
            listViewProfiles.Items.Clear();
            foreach (DataRow row in dtProfiles.Rows)
            {
                var viProfile = new ListViewItem((string)row["PNAME"]);
                viProfile.SubItems.Add((string)row["INFO"]);
                var id = (string)row["UNIQUEID"];
                viProfile.SubItems.Add(id);
                listViewProfiles.Items.Add(viProfile);
            }
            // Sizing to content first and then to header size gives each column the width needed
            // for its header text.
            listViewProfiles.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);
            listViewProfiles.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
            dtProfiles.Dispose();
            dtProfiles = null;
            hpSql = null;
        }

        private void ChkButtonSave()
        {
            // All three must hold: a source row selected, a non-empty new name, and that name not
            // already present.
            buttonSave.Enabled = listViewProfiles.SelectedItems.Count > 0 &&
                                    hpTextboxNewName.Text.Length > 0 &&
                                    m_NameValid;
        }

        private void listViewProfiles_SelectedIndexChanged(object sender, EventArgs e)
        {
            hpTextboxNewName.Enabled = listViewProfiles.SelectedItems.Count > 0;
            hpTextboxProfileInfo.Enabled = listViewProfiles.SelectedItems.Count > 0;
            if (listViewProfiles.SelectedItems.Count > 0)
            {
                m_SelectedProfile = listViewProfiles.SelectedItems[0].Text;
            }
            else m_SelectedProfile = string.Empty;
            ChkButtonSave();
        }

        private void hpTextboxNewName_TextChanged(object sender, EventArgs e)
        {
            // Single quotes are doubled so a name such as O'Brien becomes the filter
            // pname='O''Brien' and cannot break the expression. The duplicate check runs before
            // the empty check.
            if (m_DSProfiles.Tables[0].Select("pname='" + hpTextboxNewName.Text.Replace("'", "''") + "'").Length > 0)
            {
                ftNameInfo.Text = "Der Objektprofilname " + hpTextboxNewName.Text + " ist bereits vorhanden!";
                ftNameInfo.ForeColor = Color.Red;
                m_NameValid = false;
            }
            else if (hpTextboxNewName.Text.Length == 0)
            {
                ftNameInfo.Text = "Der Objektprofilname darf nicht leer sein!";
                ftNameInfo.ForeColor = Color.Red;
                m_NameValid = false;
            }
            else
            {
                ftNameInfo.Text = "Der Objektprofilname " + hpTextboxNewName.Text + " ist gültig!";
                ftNameInfo.ForeColor = Color.Green;
                m_NameValid = true;
            }
            if (m_NameValid)
                picOKError.Image = Resources.ok_16x16;
            else picOKError.Image = Resources.error_16x16;
            ChkButtonSave();
        }
        #endregion

        #region Button Methods
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            if (m_DSProfiles != null)
            {
                m_DSProfiles.Dispose();
                m_DSProfiles = null;
            }
            Close();
        }

        /// <summary>
        /// The IsBusy guard ignores a second click while a copy runs; RunWorkerAsync would throw on
        /// a busy worker.
        /// </summary>
        private void buttonSave_Click(object sender, EventArgs e)
        {
            if (m_BW.IsBusy) return;
            progressBarCopy.Show();
            m_BW.RunWorkerAsync();
        }
        #endregion

        #region BW Methods

        /// <summary>
        /// Works in three steps: inserts the new profile row under a freshly created id, copies
        /// every object row of the source profile to that id, then copies the source preview
        /// drawings. Database exceptions leave the method and reach BwRunWorkerCompleted as
        /// e.Error; preview-copy errors are only logged.
        /// </summary>
        private void CopyProfile(object sender, DoWorkEventArgs doWorkEventArgs)
        {
            var sourceId = string.Empty;
            var destId = SCStd.CreateUniqueID();
            using (HPSQL dbProfiles = new HPSQL(SCStd.GetDBKDir() + "scobjects.db", "profile"))
            {
                // Only the first row whose name matches is used; if none matches, no profile row
                // is inserted and sourceId stays empty.
                DataRow[] dr = dbProfiles.GetDataTable().Select("PNAME='" + (m_SelectedProfile ?? string.Empty).Replace("'", "''") + "'");
                if (dr.Length > 0)
                {
                    DataRow drSource = dr[0];
                    if (drSource != null)
                    {
                        sourceId = (string)drSource["UNIQUEID"];
                        // Reading with as string turns DBNull into null, which the ?? below stores
                        // as an empty string.
                        var sourceLeg1 = drSource["LEG1"] as string;
                        var sourceLeg2 = drSource["LEG2"] as string;
                        var sourceWert1 = drSource["WERT1"] as string;
                        var sourceWert2 = drSource["WERT2"] as string;
                        var sourceWert3 = drSource["WERT3"] as string;
                        // The new row takes name and description from the dialog, and LEG1, LEG2
                        // and WERT1 to WERT3 from the source; every value has its quotes doubled.
                        var strSql = "insert into profile (UNIQUEID,PNAME,INFO,LEG1,LEG2,WERT1,WERT2,WERT3) values ('" +
                                     destId + "','" +
                                     hpTextboxNewName.Text.Replace("'", "''") + "','" +
                                     hpTextboxProfileInfo.Text.Replace("'", "''") + "','" +
                                     (sourceLeg1 ?? string.Empty).Replace("'", "''") + "','" +
                                     (sourceLeg2 ?? string.Empty).Replace("'", "''") + "','" +
                                     (sourceWert1 ?? string.Empty).Replace("'", "''") + "','" +
                                     (sourceWert2 ?? string.Empty).Replace("'", "''") + "','" +
                                     (sourceWert3 ?? string.Empty).Replace("'", "''") + "')";
                        dbProfiles.Execute(strSql);
                        drSource = null;
                    }
                }
                dr = null;
            }
            using (HPSQL hpSqlObjects = new HPSQL(SCStd.GetDBKDir() + "scobjects.db", "objekte"))
            {
                // Drops the id columns from the upper-cased field list, e.g. A,UNIQUEID,ID,B
                // becomes A,B, so the insert-select can supply destId as UNIQUEID while copying
                // all other columns of each source object row.
                var fieldList = HPSQL.GetFieldList(SCStd.GetDBKDir() + "scobjects.db", "objekte", true).ToUpper();
                fieldList = fieldList.Replace(",UNIQUEID,", ",");
                fieldList = fieldList.Replace(",ID,", ",");
                var strSql = "insert into objekte (UNIQUEID," + fieldList +
                             ") select '" + destId + "'," +
                             fieldList + " from objekte where UNIQUEID='" + (sourceId ?? string.Empty).Replace("'", "''") + "'";
                hpSqlObjects.Execute(strSql);
            }
            // Previews kopieren!
            // Nur wenn das Source-Preview-Verzeichnis existiert!
            var previewDir = Path.Combine(SCStd.GetDataDir(),"GFK\\PREVIEWS");
            // Preview folders are named after the profile id, so the copy gets its own folder
            // beside the source one.
            var previewDirSource = Path.Combine(previewDir, sourceId);
            var previewDirDest = Path.Combine(previewDir, destId);
            try
            {
                if (Directory.Exists(previewDirSource))
                {
                    if (!Directory.Exists(previewDirDest))
                    {
                        Directory.CreateDirectory(previewDirDest);
                    }
                    if (Directory.Exists(previewDirDest))
                    {
                        // Searches subfolders too; each target path swaps the source folder prefix
                        // for the destination folder, keeping the subfolder layout, and existing
                        // files are overwritten.
                        string[] files = Directory.GetFiles(previewDirSource, "*.DWG", SearchOption.AllDirectories);
                        foreach (string sourceFile in files)
                            File.Copy(sourceFile, sourceFile.Replace(previewDirSource, previewDirDest), true);
                    }
                }
            }
            catch (Exception exception)
            {
                SCStd.WriteSCErrorLog(exception, "Fehler beim Kopieren der Previews");
            }
        }

        private void ClearInputs()
        {
            hpTextboxNewName.Text = "";
            hpTextboxProfileInfo.Text = "";
        }

        /// <summary>
        /// ClearInputs clears the name box, which fires TextChanged. That sets m_NameValid to false
        /// and disables the save button again.
        /// </summary>
        private void BwRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            progressBarCopy.Hide();
            // The list is reloaded on both success and error, so a profile row inserted before a
            // later failure still shows up.
            BuildListViewItems();
            if (e.Error != null)
            {
                SCStd.WriteSCErrorLog(e.Error, "Fehler beim Kopieren des Objektprofiles");
                MessageBox.Show(this, "Fehler beim Kopieren des Objektprofiles!", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // On error the inputs stay filled so the user can retry.
                return;
            }
            ClearInputs();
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
        /// The initial error icon and empty-name message match the empty name box at startup.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgObjectProfileCopy));
            this.labelNewName = new System.Windows.Forms.Label();
            this.hpTextboxNewName = new HPControls.HPTextbox();
            this.hpTextboxProfileInfo = new HPControls.HPTextbox();
            this.labelProfileInfo = new System.Windows.Forms.Label();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonSave = new System.Windows.Forms.Button();
            this.listViewProfiles = new System.Windows.Forms.ListView();
            this.labelProfileList = new System.Windows.Forms.Label();
            this.picOKError = new System.Windows.Forms.PictureBox();
            this.ftNameInfo = new System.Windows.Forms.Label();
            this.progressBarCopy = new System.Windows.Forms.ProgressBar();
            ((System.ComponentModel.ISupportInitialize)(this.picOKError)).BeginInit();
            this.SuspendLayout();
            // 
            // labelNewName
            // 
            this.labelNewName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelNewName.AutoSize = true;
            this.labelNewName.Location = new System.Drawing.Point(300, 12);
            this.labelNewName.Name = "labelNewName";
            this.labelNewName.Size = new System.Drawing.Size(155, 13);
            this.labelNewName.TabIndex = 2;
            this.labelNewName.Text = "Name des neuen Objektprofiles";
            // 
            // hpTextboxNewName
            // 
            this.hpTextboxNewName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.hpTextboxNewName.InValidChars = "";
            this.hpTextboxNewName.IsNumeric = false;
            this.hpTextboxNewName.Location = new System.Drawing.Point(303, 40);
            this.hpTextboxNewName.Name = "hpTextboxNewName";
            this.hpTextboxNewName.Size = new System.Drawing.Size(247, 20);
            this.hpTextboxNewName.TabIndex = 3;
            this.hpTextboxNewName.ValidChars = "";
            this.hpTextboxNewName.TextChanged += new System.EventHandler(this.hpTextboxNewName_TextChanged);
            // 
            // hpTextboxProfileInfo
            // 
            this.hpTextboxProfileInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.hpTextboxProfileInfo.InValidChars = "";
            this.hpTextboxProfileInfo.IsNumeric = false;
            this.hpTextboxProfileInfo.Location = new System.Drawing.Point(303, 142);
            this.hpTextboxProfileInfo.Multiline = true;
            this.hpTextboxProfileInfo.Name = "hpTextboxProfileInfo";
            this.hpTextboxProfileInfo.Size = new System.Drawing.Size(278, 164);
            this.hpTextboxProfileInfo.TabIndex = 6;
            this.hpTextboxProfileInfo.ValidChars = "";
            // 
            // labelProfileInfo
            // 
            this.labelProfileInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelProfileInfo.AutoSize = true;
            this.labelProfileInfo.Location = new System.Drawing.Point(300, 117);
            this.labelProfileInfo.Name = "labelProfileInfo";
            this.labelProfileInfo.Size = new System.Drawing.Size(192, 13);
            this.labelProfileInfo.TabIndex = 5;
            this.labelProfileInfo.Text = "Beschreibung des neuen Objektprofiles";
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.Location = new System.Drawing.Point(487, 322);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(94, 26);
            this.buttonCancel.TabIndex = 8;
            this.buttonCancel.Text = "&Beenden";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonSave
            // 
            this.buttonSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSave.Location = new System.Drawing.Point(374, 322);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(95, 26);
            this.buttonSave.TabIndex = 7;
            this.buttonSave.Text = "&Speichern";
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // listViewProfiles
            // 
            this.listViewProfiles.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewProfiles.FullRowSelect = true;
            this.listViewProfiles.HideSelection = false;
            this.listViewProfiles.Location = new System.Drawing.Point(12, 40);
            this.listViewProfiles.MultiSelect = false;
            this.listViewProfiles.Name = "listViewProfiles";
            this.listViewProfiles.Size = new System.Drawing.Size(269, 266);
            this.listViewProfiles.TabIndex = 1;
            this.listViewProfiles.UseCompatibleStateImageBehavior = false;
            this.listViewProfiles.View = System.Windows.Forms.View.Details;
            this.listViewProfiles.SelectedIndexChanged += new System.EventHandler(this.listViewProfiles_SelectedIndexChanged);
            // 
            // labelProfileList
            // 
            this.labelProfileList.AutoSize = true;
            this.labelProfileList.Location = new System.Drawing.Point(9, 12);
            this.labelProfileList.Name = "labelProfileList";
            this.labelProfileList.Size = new System.Drawing.Size(218, 13);
            this.labelProfileList.TabIndex = 0;
            this.labelProfileList.Text = "Markieren Sie das zu kopierende Objektprofil";
            // 
            // picOKError
            // 
            this.picOKError.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picOKError.Image = global::SCDialogs.Properties.Resources.error_16x16;
            this.picOKError.Location = new System.Drawing.Point(557, 36);
            this.picOKError.Name = "picOKError";
            this.picOKError.Size = new System.Drawing.Size(24, 24);
            this.picOKError.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picOKError.TabIndex = 36;
            this.picOKError.TabStop = false;
            // 
            // ftNameInfo
            // 
            this.ftNameInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ftNameInfo.Location = new System.Drawing.Point(300, 63);
            this.ftNameInfo.Name = "ftNameInfo";
            this.ftNameInfo.Size = new System.Drawing.Size(281, 44);
            this.ftNameInfo.TabIndex = 4;
            this.ftNameInfo.Text = "Der Objektprofilname darf nicht leer sein!";
            // 
            // progressBarCopy
            // 
            this.progressBarCopy.Location = new System.Drawing.Point(12, 312);
            this.progressBarCopy.Name = "progressBarCopy";
            this.progressBarCopy.Size = new System.Drawing.Size(269, 23);
            this.progressBarCopy.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.progressBarCopy.TabIndex = 9;
            // 
            // dlgObjectProfileCopy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(593, 360);
            this.Controls.Add(this.progressBarCopy);
            this.Controls.Add(this.ftNameInfo);
            this.Controls.Add(this.picOKError);
            this.Controls.Add(this.labelProfileList);
            this.Controls.Add(this.listViewProfiles);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.hpTextboxProfileInfo);
            this.Controls.Add(this.labelProfileInfo);
            this.Controls.Add(this.hpTextboxNewName);
            this.Controls.Add(this.labelNewName);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgObjectProfileCopy";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Objektprofil kopieren";
            ((System.ComponentModel.ISupportInitialize)(this.picOKError)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
