/*
 * Shows a tabbed settings form that loads user settings into its controls, lets the user edit
 * them, and writes them back through SCStandard.SCStd. Each constructor builds the controls and
 * then calls InitControls, which fills them and leaves Save and OK disabled until something
 * changes. CheckButtons and the change handlers enable those buttons again. buttonSave_Click
 * writes everything back, and OK saves and then closes. The CAD fields are read-only and are
 * refreshed by UpdateCADInfo, which a timer calls while the external platform manager runs.
 * Closing the form stores the selected tab and disposes that timer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using System.Security.Principal;
using System.DirectoryServices;
using System.IO;
using System.Diagnostics;

using HPControls;
using HPClasses;
using System.Drawing.Text;

namespace SCDialogs
{
	/// <summary>
	/// Zusammenfassung für dlgExtras.
	/// </summary>
	public class dlgExtras : Form
	{
		#region (Steuer-)Variablen

		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Created only by buttonPlatformManager_Click and polls UpdateCADInfo every 500 ms; null
		/// until then and again after closing.
		/// </summary>
		System.Windows.Forms.Timer m_Timer;
		private Button buttonOK;
		private TabControl tabExtras;
		private TabPage tabPageCommon;
		private TabPage tabPageACAD;
		private GroupBox groupBoxUserName;
		private GroupBox groupBoxEnd;
		private CheckBox checkBoxConfirmCADExit;
		private CheckBox checkBoxConfirmExit;
		private GroupBox groupBoxStart;
		private CheckBox checkBoxOpenProject;
		private CheckBox checkBoxLicences;
		private TabPage tabPageProjects;
		private TabPage tabPageOnline;
		private Label labelName;
		private GroupBox groupBox3;
		private Button buttonProjectBaseDir;
		private HPTextbox TextboxProjectBaseDir;
		private GroupBox groupBox1;
		private Button buttonProjectDirectory;
		private HPTextbox TextboxProjectDirectory;
		private GroupBox groupBox4;
		private HPTextbox TextboxCharacters;
		private Label labelCharacters;
		private ToolTip toolTip1;
        public HPTextbox TextboxUserName;
        private Button buttonSave;
        private Button buttonCancel;
        private GroupBox groupBoxCADSettings;
        private Label labelPlotstyle;
        private Label labelProfile;
        private Label labelTemplate;
        private Label labelCADPlatform;
        private CheckBox checkBoxSignothek;
        private CheckBox checkBoxMaximizeCAD;
        private Button buttonPlatformManager;
        private HPTextbox hpTextboxPlotstyle;
        private HPTextbox hpTextboxProfile;
        private HPTextbox hpTextboxTemplate;
        private HPTextbox hpTextboxCADPlattform;
        private DirectorySearcher directorySearcher1;
        private DataGridView dataGridViewFolderNames;
        private Label labelProjectBaseDir;
        private Label labelProjectDirectory;
        private CheckBox checkBoxIgnoreCase;
        private GroupBox groupBoxServicepack;
        private CheckBox checkBoxUpdate;
        private ctrlProxySettings ctrlProxySettings;

        #endregion

        public dlgExtras()
		{
			InitializeComponent();

            // The proxy handlers are attached before InitControls here, so loading the stored
            // proxy values can enable the buttons; InitControls disables them again at its end.
            ctrlProxySettings.TextChanged += new EventHandler(ctrlProxySettings_TextChanged);
            ctrlProxySettings.CheckedChanged += new EventHandler(ctrlProxySettings_CheckedChanged);

			InitControls();

            // Restores the tab stored by dlgExtras_FormClosing; 0 or less keeps the designer's
            // first tab.
            int i = SCStandard.SCStd.GetUserSettingAsInt("DIALOG", "EXTRAS_TAB");
            if (i > 0)
            {
                tabExtras.SelectedIndex = i;
            }
        }

        public dlgExtras(string TabPageName)
        {
            InitializeComponent();
            InitControls();

            // Here the handlers are attached after InitControls, so loading the proxy values
            // cannot fire them.
            ctrlProxySettings.TextChanged += new EventHandler(ctrlProxySettings_TextChanged);
            ctrlProxySettings.CheckedChanged += new EventHandler(ctrlProxySettings_CheckedChanged);
            
            // The string indexer looks a page up by its Name, such as "tabPageOnline"; an unknown
            // name gives null and keeps the default tab.
            TabPage t = tabExtras.TabPages[TabPageName];
            if (t != null)
            {
                tabExtras.SelectedTab = t;
            }
        }

        private void buttonOK_Click(object sender, EventArgs e)
		{
            // Runs the full save first, so OK writes exactly what Übernehmen writes and then
            // closes.
            buttonSave_Click(sender, e);
			this.Close();
		}

		private void InitControls()
		{
			// Integer settings count as enabled only when they equal 1; any other stored value
			// leaves the box unchecked.
			checkBoxLicences.Checked = SCStandard.SCStd.GetUserSettingAsInt("PROGRAMMSTART", "AUTOLIZENZ") == 1;
			checkBoxOpenProject.Checked = SCStandard.SCStd.GetUserSettingAsInt("PROGRAMMSTART", "PROJEKTOEFFNEN") == 1;
			
			checkBoxConfirmExit.Checked = SCStandard.SCStd.GetUserSettingAsInt("PROGRAMMENDE", "SCHLIESSENBESTAETIGEN") == 1;
			checkBoxConfirmCADExit.Checked = SCStandard.SCStd.GetUserSettingAsInt("PROGRAMMENDE", "CADSCHLIESSENBESTAETIGEN") == 1;
		
			string s = SCStandard.SCStd.GetUserSettingAsString("ALLGEMEIN", "USERNAME");
			if (s.Length == 0)
			{
                s = System.Security.Principal.WindowsIdentity.GetCurrent().Name;
				if (s.Contains("\\"))
				{
					s = s.Substring(s.LastIndexOf("\\") + 1);
				}
			}
			TextboxUserName.Text = s;
			TextboxCharacters.Text = SCStandard.SCStd.GetUserSettingAsString("ALLGEMEIN", "UNGÜLTIGEZEICHEN");
            checkBoxIgnoreCase.Checked = SCStandard.SCStd.GetUserSettingAsInt("PROJEKTEXPLORER", "ORDERNOCASE") == 1;

            List<string> TabPageNames = SCStandard.SCStd.GetTabPageNames();

            TextboxProjectBaseDir.Text = SCStandard.SCStd.GetUserSettingAsString("PROJEKTE", "BASISVERZEICHNIS");
			string s1 = SCStandard.SCStd.GetUserSettingAsString("PROJEKTE", "PROJEKTVERZEICHNIS");
			// An empty stored project directory falls back to GetDBKDir; the fallback shows in the
			// textbox and is saved on the next save.
			if (s1.Length == 0)
			{
				s1 = SCStandard.SCStd.GetDBKDir();
			}
			TextboxProjectDirectory.Text = s1;

            dataGridViewFolderNames.ColumnCount = 2;
            dataGridViewFolderNames.RowHeadersVisible = false;
            dataGridViewFolderNames.Columns[0].Name = "Ordner";
            dataGridViewFolderNames.Columns[1].Name = "Bezeichnung";

            dataGridViewFolderNames.Columns[0].ReadOnly = true;

            // Exactly six rows are added, one per project folder, so GetTabPageNames must return
            // at least six names or the indexer throws; buttonSave_Click reads these same six rows
            // by index.
            for (int f = 0; f < 6; f++)
            {
                dataGridViewFolderNames.Rows.Add(new string[] { (f + 1).ToString() + ". Projektordner", TabPageNames[f] });
            }

            foreach (DataGridViewRow item in dataGridViewFolderNames.Rows)
            {
                item.MinimumHeight = 10;
                // Sets each row to the font height plus 4 pixels, with a floor of 10.
                item.Height =  dataGridViewFolderNames.Font.Height + 4;
            }

            // The first column takes a third of the grid and the second the rest minus 20 pixels;
            // at the designer width of 553 that is 184 and 349.
            dataGridViewFolderNames.Columns[0].Width = dataGridViewFolderNames.Width / 3;
            dataGridViewFolderNames.Columns[1].Width = dataGridViewFolderNames.Width - dataGridViewFolderNames.Columns[0].Width - 20;
            dataGridViewFolderNames.AutoResizeRows();

            // Null arguments are allowed because UpdateCADInfo ignores its sender and event
            // arguments.
            UpdateCADInfo(null, null);
            checkBoxMaximizeCAD.Checked = SCStandard.SCStd.GetUserSettingAsInt("CAD", "MAXIMIZESCREEN") == 1;
            checkBoxSignothek.Checked = SCStandard.SCStd.GetUserSettingAsInt("CAD", "CALLSIGNOTHEKATSTART") == 1;
            checkBoxUpdate.Checked = SCStandard.SCStd.GetUserSettingAsInt("ONLINE", "AUTOUPDATE") == 1;
            ctrlProxySettings.ProxyChecked = SCStandard.SCStd.GetUserSettingAsInt("ONLINE", "PROXYVERWENDEN") == 1;
            ctrlProxySettings.DefaultProxyChecked = SCStandard.SCStd.GetUserSettingAsInt("ONLINE", "DEFAULTPROXYVERWENDEN") == 1;
            ctrlProxySettings.ProxyName = SCStandard.SCStd.GetUserSettingAsString("ONLINE", "PROXYNAME");
            ctrlProxySettings.ProxyUser = SCStandard.SCStd.GetUserSettingAsString("ONLINE", "PROXYUSER");
            // The password is stored encrypted and decrypted here with the same parameters that
            // buttonSave_Click passes to Encrypt; changing them on one side only makes stored
            // passwords unreadable.
            ctrlProxySettings.ProxyPassword = HPCrypt.HP_Crypt.Decrypt(SCStandard.SCStd.GetUserSettingAsString("ONLINE", "PROXYPASSWORD"), "<PROXY_PASSPHRASE>", "<PROXY_SALT>", "MD5", 1, "<PROXY_IV>", 256);
            ctrlProxySettings.ProxyPort = SCStandard.SCStd.GetUserSettingAsString("ONLINE", "PROXYPORT");
            // Setting Checked and Text above raises the change events, which may enable the
            // buttons, so they are disabled last to show an unchanged state.
            buttonOK.Enabled = false;
            buttonSave.Enabled = false;
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            // Flags are written as "1" or "0", matching the == 1 test InitControls uses when
            // reading them back.
            SCStandard.SCStd.SetUserSetting("PROGRAMMSTART", "AUTOLIZENZ", this.checkBoxLicences.Checked ? "1" : "0");
            SCStandard.SCStd.SetUserSetting("PROGRAMMSTART", "PROJEKTOEFFNEN", this.checkBoxOpenProject.Checked ? "1" : "0");

            SCStandard.SCStd.SetUserSetting("PROGRAMMENDE", "SCHLIESSENBESTAETIGEN", this.checkBoxConfirmExit.Checked ? "1" : "0");
            SCStandard.SCStd.SetUserSetting("PROGRAMMENDE", "CADSCHLIESSENBESTAETIGEN", this.checkBoxConfirmCADExit.Checked ? "1" : "0");

            SCStandard.SCStd.SetUserSetting("ALLGEMEIN", "USERNAME", TextboxUserName.Text);
			SCStandard.SCStd.SetUserSetting("ALLGEMEIN", "UNGÜLTIGEZEICHEN", TextboxCharacters.Text);

            SCStandard.SCStd.SetUserSetting("ONLINE", "AUTOUPDATE", checkBoxUpdate.Checked ? "1" : "0");
            SCStandard.SCStd.SetUserSetting("ONLINE", "PROXYVERWENDEN", ctrlProxySettings.ProxyChecked ? "1" : "0");
            SCStandard.SCStd.SetUserSetting("ONLINE", "DEFAULTPROXYVERWENDEN", ctrlProxySettings.DefaultProxyChecked ? "1" : "0");
            SCStandard.SCStd.SetUserSetting("ONLINE", "PROXYNAME", ctrlProxySettings.ProxyName);
            SCStandard.SCStd.SetUserSetting("ONLINE", "PROXYUSER", ctrlProxySettings.ProxyUser);
            SCStandard.SCStd.SetUserSetting("ONLINE", "PROXYPASSWORD", HPCrypt.HP_Crypt.Encrypt(ctrlProxySettings.ProxyPassword, "<PROXY_PASSPHRASE>", "<PROXY_SALT>", "MD5", 1, "<PROXY_IV>", 256));
            SCStandard.SCStd.SetUserSetting("ONLINE", "PROXYPORT", ctrlProxySettings.ProxyPort);


            SCStandard.SCStd.SetUserSetting("CAD", "MAXIMIZESCREEN", this.checkBoxMaximizeCAD.Checked ? "1" : "0");
            SCStandard.SCStd.SetUserSetting("CAD", "CALLSIGNOTHEKATSTART", checkBoxSignothek.Checked ? "1" : "0");

            // Passes the new Signothek choice on as 1 or 0 right after it is stored.
            SCStandard.SCStd.CheckSignothekAtStartup(this.checkBoxSignothek.Checked ? 1 : 0);

            // Folder names are written under keys "01" to "06" with the extra "ALLUSERS" argument,
            // unlike the other settings here; each of the six cells must hold a value for
            // ToString.
            SCStandard.SCStd.SetUserSetting("PROJEKTMAPPE_NAMEN", "01", dataGridViewFolderNames.Rows[0].Cells[1].Value.ToString(), "ALLUSERS");
            SCStandard.SCStd.SetUserSetting("PROJEKTMAPPE_NAMEN", "02", dataGridViewFolderNames.Rows[1].Cells[1].Value.ToString(), "ALLUSERS");
            SCStandard.SCStd.SetUserSetting("PROJEKTMAPPE_NAMEN", "03", dataGridViewFolderNames.Rows[2].Cells[1].Value.ToString(), "ALLUSERS");
            SCStandard.SCStd.SetUserSetting("PROJEKTMAPPE_NAMEN", "04", dataGridViewFolderNames.Rows[3].Cells[1].Value.ToString(), "ALLUSERS");
            SCStandard.SCStd.SetUserSetting("PROJEKTMAPPE_NAMEN", "05", dataGridViewFolderNames.Rows[4].Cells[1].Value.ToString(), "ALLUSERS");
            SCStandard.SCStd.SetUserSetting("PROJEKTMAPPE_NAMEN", "06", dataGridViewFolderNames.Rows[5].Cells[1].Value.ToString(), "ALLUSERS");

            SCStandard.SCStd.SetUserSetting("PROJEKTEXPLORER", "ORDERNOCASE", checkBoxIgnoreCase.Checked ? "1" : "0");

            // Adds a trailing backslash to non-empty paths, e.g. "C:\Projekte" becomes
            // "C:\Projekte\"; empty paths stay empty.
            if (TextboxProjectBaseDir.Text.Length > 0 && !TextboxProjectBaseDir.Text.EndsWith("\\"))
			{
				TextboxProjectBaseDir.Text += "\\";
			}
			if (TextboxProjectDirectory.Text.Length > 0 && !TextboxProjectDirectory.Text.EndsWith("\\"))
			{
				TextboxProjectDirectory.Text += "\\";
			}
			SCStandard.SCStd.SetUserSetting("PROJEKTE", "BASISVERZEICHNIS", TextboxProjectBaseDir.Text);
			SCStandard.SCStd.SetUserSetting("PROJEKTE", "PROJEKTVERZEICHNIS", TextboxProjectDirectory.Text);
            // Changing the textboxes above raises TextChanged, which can enable the buttons again,
            // so they are disabled only after those edits.
            buttonSave.Enabled = false;
            buttonOK.Enabled = false;
            
            if (m_Timer != null)
            {
                // Stops polling after a save; the timer stays allocated and is disposed when the
                // form closes or a new manager run starts.
                if (m_Timer.Enabled == true)
                {
                    m_Timer.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Save and OK are enabled when no proxy is used, or when both proxy name and proxy port
        /// are non-empty; e.g. proxy on with port "" disables both.
        /// </summary>
        private void CheckButtons()
        {
            buttonSave.Enabled = !ctrlProxySettings.ProxyChecked || (ctrlProxySettings.ProxyName.Length > 0 && ctrlProxySettings.ProxyPort.Length > 0) || !ctrlProxySettings.ProxyChecked;
            buttonOK.Enabled = !ctrlProxySettings.ProxyChecked || (ctrlProxySettings.ProxyName.Length > 0 && ctrlProxySettings.ProxyPort.Length > 0) || !ctrlProxySettings.ProxyChecked;
        }

        /// <summary>
        /// Shared CheckedChanged handler for the start and exit checkboxes; like the handlers
        /// below, it only re-evaluates the buttons.
        /// </summary>
        private void checkBox_CheckedChanged(object sender, EventArgs e)
        {
            CheckButtons();
        }

        private void Textbox_TextChanged(object sender, EventArgs e)
        {
            CheckButtons();
        }

        private void checkBoxMaximizeCAD_CheckedChanged(object sender, EventArgs e)
        {
            CheckButtons();
        }

        private void checkBoxSignothek_CheckedChanged(object sender, EventArgs e)
        {
            CheckButtons();
        }

        private void buttonPlatformManager_Click(object sender, EventArgs e)
        {
            // Does nothing when the manager file is missing; otherwise starts it with "/MANAGER"
            // and polls its changes.
            string s = SCStandard.SCStd.GetCADManagerFileName();
            if (System.IO.File.Exists(s))
            {
                // A second click disposes the previous timer, so only one timer polls at a time.
                if (m_Timer != null)
                {
                    m_Timer.Dispose();
                }
                // The manager runs as a separate process, so the CAD fields are re-read from the
                // settings every 500 ms until Save, OK or closing.
                m_Timer = new Timer();
                m_Timer.Interval = 500;
                m_Timer.Tick += new EventHandler(UpdateCADInfo);
                m_Timer.Enabled = true;

                System.Diagnostics.Process.Start(s, "/MANAGER");
            }
        }

        private void UpdateCADInfo(object source, EventArgs e)
        {
            // Removes every "* " from the stored product name before display.
            hpTextboxCADPlattform.Text = SCStandard.SCStd.GetUserSettingAsString("CAD", "PRODUCT").Replace("* ", "");
            hpTextboxProfile.Text = SCStandard.SCStd.GetUserSettingAsString("CAD", "CADUSERPROFILE");
            hpTextboxTemplate.Text = SCStandard.SCStd.GetUserSettingAsString("CAD", "TEMPLATE");

            // For a product whose name contains "BRICS" in any case, a separate setting decides
            // whether the Signothek box is shown; for any other product it is always visible.
            checkBoxSignothek.Visible = hpTextboxCADPlattform.Text.ToUpper().Contains("BRICS") ? SCStandard.SCStd.GetUserSettingAsInt("EXTRAS", "BRICSCAD_SIGNOTHEKLADENZEIGEN") == 1 : true;

            string s = SCStandard.SCStd.GetUserSettingAsString("CAD", "PLOTSTYLEDIRECTORY");
            string s_New = string.Empty;
            // Maps the stored mode to text: "0" the fixed program directory, "1" a project folder
            // named by index into GetTabPageNames, "2" a fixed directory; any other value leaves
            // the field empty.
            switch (s)
            {
                case "0":
                    s_New = "SelraTix-Verzeichnis";
                    break;
                case "1":
                    int i = SCStandard.SCStd.GetUserSettingAsInt("CAD", "PLOTSTYLEPROJECTDIRECTORY");
                    // The stored index must lie within the names list, e.g. 2 shows the third
                    // folder name.
                    s_New = "Projektverzeichnis (" + SCStandard.SCStd.GetTabPageNames()[i] + ")";
                    break;
                case "2":
                    s_New = "freies Verzeichnis (" + SCStandard.SCStd.GetUserSettingAsString("CAD", "PLOTSTYLEFIXEDDIRECTORY") + ")";
                    break;
                default:
                    break;
            }
            hpTextboxPlotstyle.Text = s_New;
        }

        private void buttonProjectBaseDir_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog folderDialog = new FolderBrowserDialog();
            // Starts the browser at the current path when one is set.
            if (TextboxProjectBaseDir.Text.Length > 0)
            {
                folderDialog.SelectedPath = TextboxProjectBaseDir.Text;
            }
            folderDialog.ShowNewFolderButton = true;
            folderDialog.Description = "Bitte wählen Sie das Basisverzeichnis für Projekte aus.";

            // The dialog result is not checked; after Cancel, SelectedPath still holds the preset
            // path, so the textbox is reset from it.
            folderDialog.ShowDialog();

            // An empty SelectedPath, as after Cancel with no preset path, leaves the textbox
            // unchanged.
            if (folderDialog.SelectedPath.Length > 0)
            {
                TextboxProjectBaseDir.Text = HPClasses.HPDirectory.CompletePath(folderDialog.SelectedPath);
            }

        }

        private void buttonProjectDirectory_Click(object sender, EventArgs e)
        {
            // Works like buttonProjectBaseDir_Click but for the project database location.
            FolderBrowserDialog folderDialog = new FolderBrowserDialog();
            if (TextboxProjectDirectory.Text.Length > 0)
            {
                folderDialog.SelectedPath = TextboxProjectDirectory.Text;
            }
            folderDialog.ShowNewFolderButton = true;
            folderDialog.Description = "Bitte wählen Sie ein Verzeichnis als Speicherort für die Projektdatenbank aus.";

            folderDialog.ShowDialog();

            if (folderDialog.SelectedPath.Length > 0)
            {
                TextboxProjectDirectory.Text = HPClasses.HPDirectory.CompletePath(folderDialog.SelectedPath);
            }
        }

        /// <summary>
        /// Enables the buttons after any grid edit, even one that leaves the text unchanged,
        /// without the proxy check in CheckButtons.
        /// </summary>
        private void dataGridViewFolderNames_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            buttonSave.Enabled = true;
            buttonOK.Enabled = true;        
        }

        /// <summary>
        /// This handler and the four below enable both buttons directly and skip the proxy rule of
        /// CheckButtons.
        /// </summary>
        private void checkBoxIgnoreCase_CheckedChanged(object sender, EventArgs e)
        {
            buttonSave.Enabled = true;
            buttonOK.Enabled = true;
        }
        /// <summary>
        /// Attached by the constructors, not the designer, to the proxy control's own events.
        /// </summary>
        protected void ctrlProxySettings_TextChanged(object sender, EventArgs e)
        {
            buttonSave.Enabled = true;
            buttonOK.Enabled = true;
        }

        protected void ctrlProxySettings_CheckedChanged(object sender, EventArgs e)
        {
            buttonSave.Enabled = true;
            buttonOK.Enabled = true;
        }

        private void checkBoxUpdate_CheckedChanged(object sender, EventArgs e)
        {
            buttonSave.Enabled = true;
            buttonOK.Enabled = true;
        }

        private void dlgExtras_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stores the tab on every close, including Cancel, so the first constructor reopens
            // the same page.
            SCStandard.SCStd.SetUserSetting("DIALOG", "EXTRAS_TAB", tabExtras.SelectedIndex);
            // Disposing and clearing the timer stops further UpdateCADInfo calls on a closing
            // form.
            if (m_Timer != null)
            {
                m_Timer.Dispose();
                m_Timer = null;
            }
        }

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components holds the tooltip created in InitializeComponent; controls in the
            // Controls collection are disposed by base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region "Windows Form-Designer erzeugter Code"

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgExtras));
            this.buttonOK = new System.Windows.Forms.Button();
            this.tabExtras = new System.Windows.Forms.TabControl();
            this.tabPageCommon = new System.Windows.Forms.TabPage();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.TextboxCharacters = new HPControls.HPTextbox();
            this.labelCharacters = new System.Windows.Forms.Label();
            this.groupBoxUserName = new System.Windows.Forms.GroupBox();
            this.TextboxUserName = new HPControls.HPTextbox();
            this.labelName = new System.Windows.Forms.Label();
            this.groupBoxEnd = new System.Windows.Forms.GroupBox();
            this.checkBoxConfirmCADExit = new System.Windows.Forms.CheckBox();
            this.checkBoxConfirmExit = new System.Windows.Forms.CheckBox();
            this.groupBoxStart = new System.Windows.Forms.GroupBox();
            this.checkBoxOpenProject = new System.Windows.Forms.CheckBox();
            this.checkBoxLicences = new System.Windows.Forms.CheckBox();
            this.tabPageACAD = new System.Windows.Forms.TabPage();
            this.checkBoxSignothek = new System.Windows.Forms.CheckBox();
            this.checkBoxMaximizeCAD = new System.Windows.Forms.CheckBox();
            this.groupBoxCADSettings = new System.Windows.Forms.GroupBox();
            this.hpTextboxPlotstyle = new HPControls.HPTextbox();
            this.hpTextboxProfile = new HPControls.HPTextbox();
            this.hpTextboxTemplate = new HPControls.HPTextbox();
            this.hpTextboxCADPlattform = new HPControls.HPTextbox();
            this.buttonPlatformManager = new System.Windows.Forms.Button();
            this.labelPlotstyle = new System.Windows.Forms.Label();
            this.labelProfile = new System.Windows.Forms.Label();
            this.labelTemplate = new System.Windows.Forms.Label();
            this.labelCADPlatform = new System.Windows.Forms.Label();
            this.tabPageProjects = new System.Windows.Forms.TabPage();
            this.checkBoxIgnoreCase = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.dataGridViewFolderNames = new System.Windows.Forms.DataGridView();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelProjectBaseDir = new System.Windows.Forms.Label();
            this.labelProjectDirectory = new System.Windows.Forms.Label();
            this.buttonProjectBaseDir = new System.Windows.Forms.Button();
            this.buttonProjectDirectory = new System.Windows.Forms.Button();
            this.TextboxProjectBaseDir = new HPControls.HPTextbox();
            this.TextboxProjectDirectory = new HPControls.HPTextbox();
            this.tabPageOnline = new System.Windows.Forms.TabPage();
            this.ctrlProxySettings = new SCDialogs.ctrlProxySettings();
            this.groupBoxServicepack = new System.Windows.Forms.GroupBox();
            this.checkBoxUpdate = new System.Windows.Forms.CheckBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.buttonSave = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.directorySearcher1 = new System.DirectoryServices.DirectorySearcher();
            this.tabExtras.SuspendLayout();
            this.tabPageCommon.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBoxUserName.SuspendLayout();
            this.groupBoxEnd.SuspendLayout();
            this.groupBoxStart.SuspendLayout();
            this.tabPageACAD.SuspendLayout();
            this.groupBoxCADSettings.SuspendLayout();
            this.tabPageProjects.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewFolderNames)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.tabPageOnline.SuspendLayout();
            this.groupBoxServicepack.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOK.Location = new System.Drawing.Point(219, 425);
            this.buttonOK.Margin = new System.Windows.Forms.Padding(4);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(120, 30);
            this.buttonOK.TabIndex = 1;
            this.buttonOK.Text = "&OK";
            this.toolTip1.SetToolTip(this.buttonOK, "Änderungen speichern und Dialog beenden");
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // tabExtras
            // 
            this.tabExtras.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabExtras.Controls.Add(this.tabPageCommon);
            this.tabExtras.Controls.Add(this.tabPageACAD);
            this.tabExtras.Controls.Add(this.tabPageProjects);
            this.tabExtras.Controls.Add(this.tabPageOnline);
            this.tabExtras.Location = new System.Drawing.Point(16, 14);
            this.tabExtras.Margin = new System.Windows.Forms.Padding(4);
            this.tabExtras.Name = "tabExtras";
            this.tabExtras.SelectedIndex = 0;
            this.tabExtras.Size = new System.Drawing.Size(604, 402);
            this.tabExtras.TabIndex = 0;
            // 
            // tabPageCommon
            // 
            this.tabPageCommon.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageCommon.Controls.Add(this.groupBox4);
            this.tabPageCommon.Controls.Add(this.groupBoxUserName);
            this.tabPageCommon.Controls.Add(this.groupBoxEnd);
            this.tabPageCommon.Controls.Add(this.groupBoxStart);
            this.tabPageCommon.Location = new System.Drawing.Point(4, 25);
            this.tabPageCommon.Margin = new System.Windows.Forms.Padding(4);
            this.tabPageCommon.Name = "tabPageCommon";
            this.tabPageCommon.Padding = new System.Windows.Forms.Padding(4);
            this.tabPageCommon.Size = new System.Drawing.Size(596, 373);
            this.tabPageCommon.TabIndex = 0;
            this.tabPageCommon.Text = "Allgemein";
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox4.Controls.Add(this.TextboxCharacters);
            this.groupBox4.Controls.Add(this.labelCharacters);
            this.groupBox4.Location = new System.Drawing.Point(8, 249);
            this.groupBox4.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox4.Size = new System.Drawing.Size(572, 59);
            this.groupBox4.TabIndex = 3;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Namenskonventionen";
            // 
            // TextboxCharacters
            // 
            this.TextboxCharacters.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TextboxCharacters.DecimalPointAsComma = false;
            this.TextboxCharacters.InValidChars = "";
            this.TextboxCharacters.IsNumeric = false;
            this.TextboxCharacters.Location = new System.Drawing.Point(363, 23);
            this.TextboxCharacters.Margin = new System.Windows.Forms.Padding(4);
            this.TextboxCharacters.Name = "TextboxCharacters";
            this.TextboxCharacters.Size = new System.Drawing.Size(194, 22);
            this.TextboxCharacters.TabIndex = 1;
            this.toolTip1.SetToolTip(this.TextboxCharacters, "Zeichen definieren, die für Projekt- und Zeichnungsnamen ungültig sind");
            this.TextboxCharacters.ValidChars = "";
            this.TextboxCharacters.TextChanged += new System.EventHandler(this.Textbox_TextChanged);
            // 
            // labelCharacters
            // 
            this.labelCharacters.AutoSize = true;
            this.labelCharacters.Location = new System.Drawing.Point(8, 28);
            this.labelCharacters.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelCharacters.Name = "labelCharacters";
            this.labelCharacters.Size = new System.Drawing.Size(319, 16);
            this.labelCharacters.TabIndex = 0;
            this.labelCharacters.Text = "Ungültige Zeichen für Projekt- und Zeichnungsnamen";
            // 
            // groupBoxUserName
            // 
            this.groupBoxUserName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxUserName.Controls.Add(this.TextboxUserName);
            this.groupBoxUserName.Controls.Add(this.labelName);
            this.groupBoxUserName.Location = new System.Drawing.Point(8, 182);
            this.groupBoxUserName.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxUserName.Name = "groupBoxUserName";
            this.groupBoxUserName.Padding = new System.Windows.Forms.Padding(4);
            this.groupBoxUserName.Size = new System.Drawing.Size(572, 59);
            this.groupBoxUserName.TabIndex = 2;
            this.groupBoxUserName.TabStop = false;
            this.groupBoxUserName.Text = "Benutzername";
            // 
            // TextboxUserName
            // 
            this.TextboxUserName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TextboxUserName.DecimalPointAsComma = false;
            this.TextboxUserName.InValidChars = "";
            this.TextboxUserName.IsNumeric = false;
            this.TextboxUserName.Location = new System.Drawing.Point(77, 25);
            this.TextboxUserName.Margin = new System.Windows.Forms.Padding(4);
            this.TextboxUserName.Name = "TextboxUserName";
            this.TextboxUserName.Size = new System.Drawing.Size(486, 22);
            this.TextboxUserName.TabIndex = 1;
            this.TextboxUserName.ValidChars = "";
            this.TextboxUserName.TextChanged += new System.EventHandler(this.Textbox_TextChanged);
            // 
            // labelName
            // 
            this.labelName.AutoSize = true;
            this.labelName.Location = new System.Drawing.Point(8, 28);
            this.labelName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(44, 16);
            this.labelName.TabIndex = 0;
            this.labelName.Text = "Name";
            // 
            // groupBoxEnd
            // 
            this.groupBoxEnd.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxEnd.Controls.Add(this.checkBoxConfirmCADExit);
            this.groupBoxEnd.Controls.Add(this.checkBoxConfirmExit);
            this.groupBoxEnd.Location = new System.Drawing.Point(8, 100);
            this.groupBoxEnd.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxEnd.Name = "groupBoxEnd";
            this.groupBoxEnd.Padding = new System.Windows.Forms.Padding(4);
            this.groupBoxEnd.Size = new System.Drawing.Size(572, 75);
            this.groupBoxEnd.TabIndex = 1;
            this.groupBoxEnd.TabStop = false;
            this.groupBoxEnd.Text = "Programmende";
            // 
            // checkBoxConfirmCADExit
            // 
            this.checkBoxConfirmCADExit.AutoSize = true;
            this.checkBoxConfirmCADExit.Location = new System.Drawing.Point(258, 32);
            this.checkBoxConfirmCADExit.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxConfirmCADExit.Name = "checkBoxConfirmCADExit";
            this.checkBoxConfirmCADExit.Size = new System.Drawing.Size(262, 20);
            this.checkBoxConfirmCADExit.TabIndex = 1;
            this.checkBoxConfirmCADExit.Text = "Schließen der CAD-Plattform bestätigen";
            this.toolTip1.SetToolTip(this.checkBoxConfirmCADExit, "CAD-Programm bei Programmende mit Nachfrage beenden");
            this.checkBoxConfirmCADExit.UseVisualStyleBackColor = true;
            this.checkBoxConfirmCADExit.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkBoxConfirmExit
            // 
            this.checkBoxConfirmExit.AutoSize = true;
            this.checkBoxConfirmExit.Location = new System.Drawing.Point(9, 32);
            this.checkBoxConfirmExit.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxConfirmExit.Name = "checkBoxConfirmExit";
            this.checkBoxConfirmExit.Size = new System.Drawing.Size(186, 20);
            this.checkBoxConfirmExit.TabIndex = 0;
            this.checkBoxConfirmExit.Text = "Programmende bestätigen";
            this.toolTip1.SetToolTip(this.checkBoxConfirmExit, "Abfrage beim Beenden des Programms anzeigen");
            this.checkBoxConfirmExit.UseVisualStyleBackColor = true;
            this.checkBoxConfirmExit.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // groupBoxStart
            // 
            this.groupBoxStart.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxStart.Controls.Add(this.checkBoxOpenProject);
            this.groupBoxStart.Controls.Add(this.checkBoxLicences);
            this.groupBoxStart.Location = new System.Drawing.Point(8, 18);
            this.groupBoxStart.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxStart.Name = "groupBoxStart";
            this.groupBoxStart.Padding = new System.Windows.Forms.Padding(4);
            this.groupBoxStart.Size = new System.Drawing.Size(572, 75);
            this.groupBoxStart.TabIndex = 0;
            this.groupBoxStart.TabStop = false;
            this.groupBoxStart.Text = "Programmstart";
            // 
            // checkBoxOpenProject
            // 
            this.checkBoxOpenProject.AutoSize = true;
            this.checkBoxOpenProject.Location = new System.Drawing.Point(260, 25);
            this.checkBoxOpenProject.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxOpenProject.Name = "checkBoxOpenProject";
            this.checkBoxOpenProject.Size = new System.Drawing.Size(225, 20);
            this.checkBoxOpenProject.TabIndex = 1;
            this.checkBoxOpenProject.Text = "zuletzt bearbeitetes Projekt öffnen";
            this.toolTip1.SetToolTip(this.checkBoxOpenProject, "öffnet beim Start die zuletzt aktive Projektmappe");
            this.checkBoxOpenProject.UseVisualStyleBackColor = true;
            this.checkBoxOpenProject.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkBoxLicences
            // 
            this.checkBoxLicences.AutoSize = true;
            this.checkBoxLicences.Location = new System.Drawing.Point(9, 25);
            this.checkBoxLicences.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxLicences.Name = "checkBoxLicences";
            this.checkBoxLicences.Size = new System.Drawing.Size(213, 20);
            this.checkBoxLicences.TabIndex = 0;
            this.checkBoxLicences.Text = "Lizenzen automatisch anfordern";
            this.checkBoxLicences.UseVisualStyleBackColor = true;
            this.checkBoxLicences.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // tabPageACAD
            // 
            this.tabPageACAD.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageACAD.Controls.Add(this.checkBoxSignothek);
            this.tabPageACAD.Controls.Add(this.checkBoxMaximizeCAD);
            this.tabPageACAD.Controls.Add(this.groupBoxCADSettings);
            this.tabPageACAD.Location = new System.Drawing.Point(4, 25);
            this.tabPageACAD.Margin = new System.Windows.Forms.Padding(4);
            this.tabPageACAD.Name = "tabPageACAD";
            this.tabPageACAD.Padding = new System.Windows.Forms.Padding(4);
            this.tabPageACAD.Size = new System.Drawing.Size(596, 373);
            this.tabPageACAD.TabIndex = 1;
            this.tabPageACAD.Text = "CAD Plattform";
            // 
            // checkBoxSignothek
            // 
            this.checkBoxSignothek.AutoSize = true;
            this.checkBoxSignothek.Location = new System.Drawing.Point(20, 324);
            this.checkBoxSignothek.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxSignothek.Name = "checkBoxSignothek";
            this.checkBoxSignothek.Size = new System.Drawing.Size(271, 20);
            this.checkBoxSignothek.TabIndex = 2;
            this.checkBoxSignothek.Text = "Signothek beim Öffnen einer Datei starten";
            this.checkBoxSignothek.UseVisualStyleBackColor = true;
            this.checkBoxSignothek.CheckedChanged += new System.EventHandler(this.checkBoxSignothek_CheckedChanged);
            // 
            // checkBoxMaximizeCAD
            // 
            this.checkBoxMaximizeCAD.AutoSize = true;
            this.checkBoxMaximizeCAD.Location = new System.Drawing.Point(20, 293);
            this.checkBoxMaximizeCAD.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxMaximizeCAD.Name = "checkBoxMaximizeCAD";
            this.checkBoxMaximizeCAD.Size = new System.Drawing.Size(192, 20);
            this.checkBoxMaximizeCAD.TabIndex = 1;
            this.checkBoxMaximizeCAD.Text = "CAD-Bildschirm maximieren";
            this.checkBoxMaximizeCAD.UseVisualStyleBackColor = true;
            this.checkBoxMaximizeCAD.CheckedChanged += new System.EventHandler(this.checkBoxMaximizeCAD_CheckedChanged);
            // 
            // groupBoxCADSettings
            // 
            this.groupBoxCADSettings.Controls.Add(this.hpTextboxPlotstyle);
            this.groupBoxCADSettings.Controls.Add(this.hpTextboxProfile);
            this.groupBoxCADSettings.Controls.Add(this.hpTextboxTemplate);
            this.groupBoxCADSettings.Controls.Add(this.hpTextboxCADPlattform);
            this.groupBoxCADSettings.Controls.Add(this.buttonPlatformManager);
            this.groupBoxCADSettings.Controls.Add(this.labelPlotstyle);
            this.groupBoxCADSettings.Controls.Add(this.labelProfile);
            this.groupBoxCADSettings.Controls.Add(this.labelTemplate);
            this.groupBoxCADSettings.Controls.Add(this.labelCADPlatform);
            this.groupBoxCADSettings.Location = new System.Drawing.Point(8, 20);
            this.groupBoxCADSettings.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxCADSettings.Name = "groupBoxCADSettings";
            this.groupBoxCADSettings.Padding = new System.Windows.Forms.Padding(4);
            this.groupBoxCADSettings.Size = new System.Drawing.Size(578, 238);
            this.groupBoxCADSettings.TabIndex = 0;
            this.groupBoxCADSettings.TabStop = false;
            this.groupBoxCADSettings.Text = "Einstellungen";
            // 
            // hpTextboxPlotstyle
            // 
            this.hpTextboxPlotstyle.DecimalPointAsComma = false;
            this.hpTextboxPlotstyle.InValidChars = "";
            this.hpTextboxPlotstyle.IsNumeric = false;
            this.hpTextboxPlotstyle.Location = new System.Drawing.Point(215, 144);
            this.hpTextboxPlotstyle.Margin = new System.Windows.Forms.Padding(4);
            this.hpTextboxPlotstyle.Name = "hpTextboxPlotstyle";
            this.hpTextboxPlotstyle.ReadOnly = true;
            this.hpTextboxPlotstyle.Size = new System.Drawing.Size(353, 22);
            this.hpTextboxPlotstyle.TabIndex = 7;
            this.hpTextboxPlotstyle.ValidChars = "";
            // 
            // hpTextboxProfile
            // 
            this.hpTextboxProfile.DecimalPointAsComma = false;
            this.hpTextboxProfile.InValidChars = "";
            this.hpTextboxProfile.IsNumeric = false;
            this.hpTextboxProfile.Location = new System.Drawing.Point(215, 103);
            this.hpTextboxProfile.Margin = new System.Windows.Forms.Padding(4);
            this.hpTextboxProfile.Name = "hpTextboxProfile";
            this.hpTextboxProfile.ReadOnly = true;
            this.hpTextboxProfile.Size = new System.Drawing.Size(353, 22);
            this.hpTextboxProfile.TabIndex = 5;
            this.hpTextboxProfile.ValidChars = "";
            // 
            // hpTextboxTemplate
            // 
            this.hpTextboxTemplate.DecimalPointAsComma = false;
            this.hpTextboxTemplate.InValidChars = "";
            this.hpTextboxTemplate.IsNumeric = false;
            this.hpTextboxTemplate.Location = new System.Drawing.Point(215, 64);
            this.hpTextboxTemplate.Margin = new System.Windows.Forms.Padding(4);
            this.hpTextboxTemplate.Name = "hpTextboxTemplate";
            this.hpTextboxTemplate.ReadOnly = true;
            this.hpTextboxTemplate.Size = new System.Drawing.Size(353, 22);
            this.hpTextboxTemplate.TabIndex = 3;
            this.hpTextboxTemplate.ValidChars = "";
            // 
            // hpTextboxCADPlattform
            // 
            this.hpTextboxCADPlattform.DecimalPointAsComma = false;
            this.hpTextboxCADPlattform.InValidChars = "";
            this.hpTextboxCADPlattform.IsNumeric = false;
            this.hpTextboxCADPlattform.Location = new System.Drawing.Point(215, 25);
            this.hpTextboxCADPlattform.Margin = new System.Windows.Forms.Padding(4);
            this.hpTextboxCADPlattform.Name = "hpTextboxCADPlattform";
            this.hpTextboxCADPlattform.ReadOnly = true;
            this.hpTextboxCADPlattform.Size = new System.Drawing.Size(353, 22);
            this.hpTextboxCADPlattform.TabIndex = 1;
            this.hpTextboxCADPlattform.ValidChars = "";
            // 
            // buttonPlatformManager
            // 
            this.buttonPlatformManager.Location = new System.Drawing.Point(12, 182);
            this.buttonPlatformManager.Margin = new System.Windows.Forms.Padding(4);
            this.buttonPlatformManager.Name = "buttonPlatformManager";
            this.buttonPlatformManager.Size = new System.Drawing.Size(557, 43);
            this.buttonPlatformManager.TabIndex = 8;
            this.buttonPlatformManager.Text = "CAD-Plattform konfigurieren";
            this.toolTip1.SetToolTip(this.buttonPlatformManager, "Start des CAD-Plattformmanagers");
            this.buttonPlatformManager.UseVisualStyleBackColor = true;
            this.buttonPlatformManager.Click += new System.EventHandler(this.buttonPlatformManager_Click);
            // 
            // labelPlotstyle
            // 
            this.labelPlotstyle.AutoSize = true;
            this.labelPlotstyle.Location = new System.Drawing.Point(8, 146);
            this.labelPlotstyle.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelPlotstyle.Name = "labelPlotstyle";
            this.labelPlotstyle.Size = new System.Drawing.Size(183, 16);
            this.labelPlotstyle.TabIndex = 6;
            this.labelPlotstyle.Text = "Verzeichnis für Plotstiltabellen";
            // 
            // labelProfile
            // 
            this.labelProfile.AutoSize = true;
            this.labelProfile.Location = new System.Drawing.Point(8, 107);
            this.labelProfile.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelProfile.Name = "labelProfile";
            this.labelProfile.Size = new System.Drawing.Size(88, 16);
            this.labelProfile.TabIndex = 4;
            this.labelProfile.Text = "Benutzerprofil";
            // 
            // labelTemplate
            // 
            this.labelTemplate.AutoSize = true;
            this.labelTemplate.Location = new System.Drawing.Point(8, 68);
            this.labelTemplate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelTemplate.Name = "labelTemplate";
            this.labelTemplate.Size = new System.Drawing.Size(92, 16);
            this.labelTemplate.TabIndex = 2;
            this.labelTemplate.Text = "Vorlagendatei";
            // 
            // labelCADPlatform
            // 
            this.labelCADPlatform.AutoSize = true;
            this.labelCADPlatform.Location = new System.Drawing.Point(8, 28);
            this.labelCADPlatform.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelCADPlatform.Name = "labelCADPlatform";
            this.labelCADPlatform.Size = new System.Drawing.Size(91, 16);
            this.labelCADPlatform.TabIndex = 0;
            this.labelCADPlatform.Text = "CAD-Plattform";
            // 
            // tabPageProjects
            // 
            this.tabPageProjects.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageProjects.Controls.Add(this.checkBoxIgnoreCase);
            this.tabPageProjects.Controls.Add(this.groupBox3);
            this.tabPageProjects.Controls.Add(this.groupBox1);
            this.tabPageProjects.Location = new System.Drawing.Point(4, 25);
            this.tabPageProjects.Margin = new System.Windows.Forms.Padding(4);
            this.tabPageProjects.Name = "tabPageProjects";
            this.tabPageProjects.Padding = new System.Windows.Forms.Padding(4);
            this.tabPageProjects.Size = new System.Drawing.Size(596, 373);
            this.tabPageProjects.TabIndex = 2;
            this.tabPageProjects.Text = "Projekte";
            // 
            // checkBoxIgnoreCase
            // 
            this.checkBoxIgnoreCase.AutoSize = true;
            this.checkBoxIgnoreCase.Location = new System.Drawing.Point(9, 25);
            this.checkBoxIgnoreCase.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxIgnoreCase.Name = "checkBoxIgnoreCase";
            this.checkBoxIgnoreCase.Size = new System.Drawing.Size(442, 20);
            this.checkBoxIgnoreCase.TabIndex = 3;
            this.checkBoxIgnoreCase.Text = "Groß-/Kleinschreibung bei der Sortierung im Projektexplorer ignorieren";
            this.toolTip1.SetToolTip(this.checkBoxIgnoreCase, "Liste im Projektbaum unabhängig von der Groß-/Kleinbschreibung sortieren");
            this.checkBoxIgnoreCase.UseVisualStyleBackColor = true;
            this.checkBoxIgnoreCase.CheckedChanged += new System.EventHandler(this.checkBoxIgnoreCase_CheckedChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.dataGridViewFolderNames);
            this.groupBox3.Location = new System.Drawing.Point(9, 154);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox3.Size = new System.Drawing.Size(572, 206);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Bezeichnungen";
            // 
            // dataGridViewFolderNames
            // 
            this.dataGridViewFolderNames.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewFolderNames.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridViewFolderNames.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewFolderNames.Location = new System.Drawing.Point(12, 27);
            this.dataGridViewFolderNames.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dataGridViewFolderNames.Name = "dataGridViewFolderNames";
            this.dataGridViewFolderNames.RowHeadersWidth = 49;
            this.dataGridViewFolderNames.RowTemplate.Height = 28;
            this.dataGridViewFolderNames.Size = new System.Drawing.Size(553, 172);
            this.dataGridViewFolderNames.TabIndex = 12;
            this.toolTip1.SetToolTip(this.dataGridViewFolderNames, "Bezeichnungen der Projektordner anpassen");
            this.dataGridViewFolderNames.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewFolderNames_CellEndEdit);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.labelProjectBaseDir);
            this.groupBox1.Controls.Add(this.labelProjectDirectory);
            this.groupBox1.Controls.Add(this.buttonProjectBaseDir);
            this.groupBox1.Controls.Add(this.buttonProjectDirectory);
            this.groupBox1.Controls.Add(this.TextboxProjectBaseDir);
            this.groupBox1.Controls.Add(this.TextboxProjectDirectory);
            this.groupBox1.Location = new System.Drawing.Point(9, 57);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox1.Size = new System.Drawing.Size(572, 90);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Speicherorte";
            // 
            // labelProjectBaseDir
            // 
            this.labelProjectBaseDir.AutoSize = true;
            this.labelProjectBaseDir.Location = new System.Drawing.Point(8, 60);
            this.labelProjectBaseDir.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelProjectBaseDir.Name = "labelProjectBaseDir";
            this.labelProjectBaseDir.Size = new System.Drawing.Size(149, 16);
            this.labelProjectBaseDir.TabIndex = 4;
            this.labelProjectBaseDir.Text = "Projektbasisverzeichnis";
            this.toolTip1.SetToolTip(this.labelProjectBaseDir, "Speicherort der Projektdatenbank");
            // 
            // labelProjectDirectory
            // 
            this.labelProjectDirectory.AutoSize = true;
            this.labelProjectDirectory.Location = new System.Drawing.Point(5, 28);
            this.labelProjectDirectory.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelProjectDirectory.Name = "labelProjectDirectory";
            this.labelProjectDirectory.Size = new System.Drawing.Size(113, 16);
            this.labelProjectDirectory.TabIndex = 3;
            this.labelProjectDirectory.Text = "Projektdatenbank";
            this.toolTip1.SetToolTip(this.labelProjectDirectory, "Speicherort der Projektdatenbank");
            // 
            // buttonProjectBaseDir
            // 
            this.buttonProjectBaseDir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonProjectBaseDir.Image = global::SCDialogs.Properties.Resources.searchfile_16x16;
            this.buttonProjectBaseDir.Location = new System.Drawing.Point(521, 53);
            this.buttonProjectBaseDir.Margin = new System.Windows.Forms.Padding(4);
            this.buttonProjectBaseDir.Name = "buttonProjectBaseDir";
            this.buttonProjectBaseDir.Size = new System.Drawing.Size(41, 28);
            this.buttonProjectBaseDir.TabIndex = 1;
            this.toolTip1.SetToolTip(this.buttonProjectBaseDir, "Projektbasisverzeichnis wechseln");
            this.buttonProjectBaseDir.UseVisualStyleBackColor = true;
            this.buttonProjectBaseDir.Click += new System.EventHandler(this.buttonProjectBaseDir_Click);
            // 
            // buttonProjectDirectory
            // 
            this.buttonProjectDirectory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonProjectDirectory.Image = global::SCDialogs.Properties.Resources.searchfile_16x16;
            this.buttonProjectDirectory.Location = new System.Drawing.Point(521, 21);
            this.buttonProjectDirectory.Margin = new System.Windows.Forms.Padding(4);
            this.buttonProjectDirectory.Name = "buttonProjectDirectory";
            this.buttonProjectDirectory.Size = new System.Drawing.Size(41, 28);
            this.buttonProjectDirectory.TabIndex = 1;
            this.toolTip1.SetToolTip(this.buttonProjectDirectory, "Speicherort für die Projektdatenbank wählen");
            this.buttonProjectDirectory.UseVisualStyleBackColor = true;
            this.buttonProjectDirectory.Click += new System.EventHandler(this.buttonProjectDirectory_Click);
            // 
            // TextboxProjectBaseDir
            // 
            this.TextboxProjectBaseDir.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TextboxProjectBaseDir.DecimalPointAsComma = false;
            this.TextboxProjectBaseDir.InValidChars = "";
            this.TextboxProjectBaseDir.IsNumeric = false;
            this.TextboxProjectBaseDir.Location = new System.Drawing.Point(172, 57);
            this.TextboxProjectBaseDir.Margin = new System.Windows.Forms.Padding(4);
            this.TextboxProjectBaseDir.Name = "TextboxProjectBaseDir";
            this.TextboxProjectBaseDir.Size = new System.Drawing.Size(340, 22);
            this.TextboxProjectBaseDir.TabIndex = 0;
            this.toolTip1.SetToolTip(this.TextboxProjectBaseDir, "Basisverzeichnis beim Erzeugen neuer Projekte");
            this.TextboxProjectBaseDir.ValidChars = "";
            this.TextboxProjectBaseDir.TextChanged += new System.EventHandler(this.Textbox_TextChanged);
            // 
            // TextboxProjectDirectory
            // 
            this.TextboxProjectDirectory.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TextboxProjectDirectory.DecimalPointAsComma = false;
            this.TextboxProjectDirectory.InValidChars = "";
            this.TextboxProjectDirectory.IsNumeric = false;
            this.TextboxProjectDirectory.Location = new System.Drawing.Point(172, 25);
            this.TextboxProjectDirectory.Margin = new System.Windows.Forms.Padding(4);
            this.TextboxProjectDirectory.Name = "TextboxProjectDirectory";
            this.TextboxProjectDirectory.Size = new System.Drawing.Size(340, 22);
            this.TextboxProjectDirectory.TabIndex = 0;
            this.toolTip1.SetToolTip(this.TextboxProjectDirectory, "Speicherort der Projektdatenbank");
            this.TextboxProjectDirectory.ValidChars = "";
            this.TextboxProjectDirectory.TextChanged += new System.EventHandler(this.Textbox_TextChanged);
            // 
            // tabPageOnline
            // 
            this.tabPageOnline.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageOnline.Controls.Add(this.ctrlProxySettings);
            this.tabPageOnline.Controls.Add(this.groupBoxServicepack);
            this.tabPageOnline.Location = new System.Drawing.Point(4, 25);
            this.tabPageOnline.Margin = new System.Windows.Forms.Padding(4);
            this.tabPageOnline.Name = "tabPageOnline";
            this.tabPageOnline.Padding = new System.Windows.Forms.Padding(4);
            this.tabPageOnline.Size = new System.Drawing.Size(596, 373);
            this.tabPageOnline.TabIndex = 3;
            this.tabPageOnline.Text = "Online";
            // 
            // ctrlProxySettings
            // 
            this.ctrlProxySettings.Location = new System.Drawing.Point(13, 17);
            this.ctrlProxySettings.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ctrlProxySettings.Name = "ctrlProxySettings";
            this.ctrlProxySettings.ProxyChecked = false;
            this.ctrlProxySettings.ProxyName = "";
            this.ctrlProxySettings.ProxyPassword = "";
            this.ctrlProxySettings.ProxyPort = "";
            this.ctrlProxySettings.ProxyUser = "";
            this.ctrlProxySettings.Size = new System.Drawing.Size(572, 217);
            this.ctrlProxySettings.TabIndex = 2;
            // 
            // groupBoxServicepack
            // 
            this.groupBoxServicepack.Controls.Add(this.checkBoxUpdate);
            this.groupBoxServicepack.Location = new System.Drawing.Point(13, 265);
            this.groupBoxServicepack.Name = "groupBoxServicepack";
            this.groupBoxServicepack.Size = new System.Drawing.Size(572, 65);
            this.groupBoxServicepack.TabIndex = 1;
            this.groupBoxServicepack.TabStop = false;
            this.groupBoxServicepack.Text = "Servicepack-Download";
            // 
            // checkBoxUpdate
            // 
            this.checkBoxUpdate.AutoSize = true;
            this.checkBoxUpdate.Location = new System.Drawing.Point(13, 31);
            this.checkBoxUpdate.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxUpdate.Name = "checkBoxUpdate";
            this.checkBoxUpdate.Size = new System.Drawing.Size(491, 20);
            this.checkBoxUpdate.TabIndex = 1;
            this.checkBoxUpdate.Text = "Onlineverfügbarkeit eines SelraTix-Servicepacks beim Programmstart prüfen";
            this.checkBoxUpdate.UseVisualStyleBackColor = true;
            this.checkBoxUpdate.CheckedChanged += new System.EventHandler(this.checkBoxUpdate_CheckedChanged);
            // 
            // buttonSave
            // 
            this.buttonSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSave.Location = new System.Drawing.Point(500, 425);
            this.buttonSave.Margin = new System.Windows.Forms.Padding(4);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(120, 30);
            this.buttonSave.TabIndex = 3;
            this.buttonSave.Text = "&Übernehmen";
            this.toolTip1.SetToolTip(this.buttonSave, "Änderungen speichern und weitere Änderungen vornehmen");
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.Location = new System.Drawing.Point(360, 425);
            this.buttonCancel.Margin = new System.Windows.Forms.Padding(4);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(120, 30);
            this.buttonCancel.TabIndex = 2;
            this.buttonCancel.Text = "&Abbrechen";
            this.toolTip1.SetToolTip(this.buttonCancel, "Dialog beenden (Änderungen werden verworfen)");
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // directorySearcher1
            // 
            this.directorySearcher1.ClientTimeout = System.TimeSpan.Parse("-00:00:01");
            this.directorySearcher1.ServerPageTimeLimit = System.TimeSpan.Parse("-00:00:01");
            this.directorySearcher1.ServerTimeLimit = System.TimeSpan.Parse("-00:00:01");
            // 
            // dlgExtras
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(636, 469);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.tabExtras);
            this.Controls.Add(this.buttonOK);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgExtras";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Voreinstellungen";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.dlgExtras_FormClosing);
            this.tabExtras.ResumeLayout(false);
            this.tabPageCommon.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBoxUserName.ResumeLayout(false);
            this.groupBoxUserName.PerformLayout();
            this.groupBoxEnd.ResumeLayout(false);
            this.groupBoxEnd.PerformLayout();
            this.groupBoxStart.ResumeLayout(false);
            this.groupBoxStart.PerformLayout();
            this.tabPageACAD.ResumeLayout(false);
            this.tabPageACAD.PerformLayout();
            this.groupBoxCADSettings.ResumeLayout(false);
            this.groupBoxCADSettings.PerformLayout();
            this.tabPageProjects.ResumeLayout(false);
            this.tabPageProjects.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewFolderNames)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabPageOnline.ResumeLayout(false);
            this.groupBoxServicepack.ResumeLayout(false);
            this.groupBoxServicepack.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion

	}
}
