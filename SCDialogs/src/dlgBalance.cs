/*
 * Shows one drawing's balance values for a project in a dialog with grid tabs for areas, lines and
 * quantities, plus a scheme tab that is kept only in some cases. The constructor fills each grid
 * from the BILANZWERTE table using ART 1, 2 or 3, with the column list read from user settings,
 * and then decides whether the scheme tab stays. On the scheme tab, a combo box lists the schemes
 * stored in SCObjects.db; choosing one rebuilds a tree in which each region node carries the
 * summed area of the leaves below it. The buttons copy the selected grid to the clipboard, print
 * it, or write every tab into one temporary XLSX workbook, which is then opened through Excel
 * automation or by starting soffice.exe. The fields m_CurrentScheme and m_PrintScheme carry state
 * between the combo handler, the tree builder and the export.
 */
using HPControls;
using HPSQLite;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;
using ClosedXML;
using ClosedXML.Excel;
using System.Globalization;

namespace SCDialogs
{
    public class dlgBalance : Form
    {
        /// <summary>
        /// These IDs are pasted unquoted into every WHERE condition in this class, so each must be
        /// plain numeric text or the condition will not parse.
        /// </summary>
        private string m_ProjectID;
        private string m_DrawingID;

        //Schemabilanz
        private Boolean m_IsScheme;
        /// <summary>
        /// The BILANZ_ID whose definition rows make up the scheme tree; the combo handler sets it
        /// from the selected item's Value before it rebuilds the tree.
        /// </summary>
        private int m_CurrentScheme;

        //Ausgabe-Schemabilanz
        private List<string> m_PrintScheme; 

        #region Windows-Form-Designer-Code

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The fourth page (index 3) must be tabSchema, because the constructor and
        /// FillBalanceScheme remove the scheme tab by that index; on every other page, the first
        /// control is taken to be its DataGridView.
        /// </summary>
        private TabControl tabControlBalance;
        private TabPage tabPage1;
        private DataGridView dataGridViewArea;
        private TabPage tabPage2;
        private DataGridView dataGridViewLine;
        private TabPage tabPage3;
        private DataGridView dataGridViewPoint;
        private Button buttonCancel;
        private Button buttonExcel;
        private Button buttonOpenOffice;
        private Button buttonPrint;
        private Button buttonCopy;
        private TabPage tabSchema;
        private TreeView treeViewScheme;
        private ComboBox comboBoxScheme;
        private Label labelScheme;



        #endregion Windows-Form-Designer-Code

        /// <summary>
        /// InitializeComponent has to run first, because the fill methods bind to grids and the
        /// combo box that it creates; the ID fields have to be set before the three Fill*Balance
        /// calls, which read them.
        /// </summary>
        public dlgBalance(string ProjectID, string DrawingID)
        {
            InitializeComponent();

            //ImageList für die DataGrids
            InitImageList();

            //ImageList für die Registerkarten
            InitTabImages();

            //Die übergebenen Argumente 
            m_ProjectID = ProjectID;
            m_DrawingID = DrawingID;

            //Bilanzen hinzufügen
            FillAreaBalance();
            FillLineBalance();
            FillPointBalance();

            //Excel- und OpenOffice-Button konfigurieren
            InitExcelButton();
            InitOpenOfficeButton();

            //Schemabilanzen einrichten
            m_IsScheme = true;
            m_CurrentScheme = 0;

            //Schemabilanz ist eine Funktion für den Entwickler
            if (SCStandard.SCStd.ShortUserName() != "Testnutzer" && tabControlBalance.TabPages.Count > 3)
            {
                // InitializeComponent adds four pages, so the count check is true on the first
                // call and the scheme tab is dropped for every user except the one named in the
                // condition.
                m_IsScheme = false;
            }
            else
            {
                // With an empty schema table, FillBalanceCombo ends by setting SelectedIndex on a
                // combo that has no items, and that throws; this catch logs the exception and
                // clears m_IsScheme, so the tab is removed below.
                try
                {
                    //ComboBox für Bilanzschemata
                    FillBalanceCombo();
                }
                catch (Exception ex)
                {
                    SCStandard.SCStd.WriteSCErrorLog(ex, "Fehler beim Erstellen der Bilanzschemaliste");
                    m_IsScheme = false;
                }

                // Selecting an item inside FillBalanceCombo already raises SelectedIndexChanged,
                // and that handler builds the tree once; this call builds it again for the
                // m_CurrentScheme that the handler left behind.
                if (m_IsScheme)
                {
                    //Es gibt Bilanzschemata
                    FillBalanceScheme();
                }
            }

            //Bilanzschema ist nur im Entwickler-Modus da
            if (!m_IsScheme)
                tabControlBalance.TabPages.RemoveAt(3);
        }

        /// <summary>
        /// An empty name from GetExcelName means no Excel was found, so the button is hidden rather
        /// than offered.
        /// </summary>
        private void InitExcelButton()
        {
            //Excel-Button konfigurieren
            string strXLS = SCStandard.SCStd.GetExcelName();

            if (strXLS.Length > 0)
            {
                //Excel-Button konfigurieren
                buttonExcel.Text = strXLS;
                buttonExcel.Image = SCStandard.SCStd.GetStdIcon("XLS", true).ToBitmap();
            }
            else
            {
                //Excel ist nicht installiert
                buttonExcel.Hide();
            }
        }

        private void InitOpenOfficeButton()
        {
            //OpenOffice-Button konfigurieren

            string strOO = SCStandard.SCStd.GetOpenOfficeExeName();

            if (strOO.Length > 0)
            {
                // The button text is reused as the product name in the messages that
                // buttonOpenOffice_Click shows.
                buttonOpenOffice.Text = strOO.Contains("Libre") ? "LibreOffice" : "OpenOffice";
                buttonOpenOffice.Image = SCStandard.SCStd.GetStdIcon("ODS", true).ToBitmap();
            }
            else
            {
                //OO ist nicht installiert
                buttonOpenOffice.Hide();
            }
        }

        private void InitImageList()
        {
            //ImageList für die DataGridViews der Bilanzen
            ImageList il1 = new ImageList();
            il1.ImageSize = new System.Drawing.Size(16, 16);
        }

        private void InitTabImages()
        {
        }

        private void FillAreaBalance()
        {
            //Tabelle mit den projektspezifischen Flächenwerten laden 

            try
            {
                // Opens the project database on the BILANZWERTE table; the using block disposes
                // the connection once the DataTable has been read into the grid.
                using (var dbValues = new HPSQL(SCStandard.SCStd.GetProjectDBDir() + "SCProjekte.db", "BILANZWERTE"))
                {
                    string fields = SCStandard.SCStd.GetUserSettingAsString("BILANZ", "FLAECHENFELDER");
                    // ART=1 selects the area rows; the line and quantity balances use the same
                    // query with ART=2 and ART=3.
                    string whereCond = "ART=1 AND PROJEKT_ID=" + this.m_ProjectID + " AND ZEICHNUNG_ID=" + this.m_DrawingID;

                    DataTable dt = dbValues.GetDataTable(fields, whereCond, "CODE_NR");

                    dataGridViewArea.AutoGenerateColumns = true;
                    // AutoGenerateColumns creates one column for each field named in the
                    // FLAECHENFELDER setting; binding the table raises DataBindingComplete, which
                    // formats the numeric columns.
                    dataGridViewArea.DataSource = dt;
                }
            }
            catch (Exception ex)
            {
                // A failure leaves the grid empty and is only logged, so the dialog still opens.
                SCStandard.SCStd.WriteSCErrorLog(ex, "Fehler beim Aufbau der Flächenbilanz");
            }
        }

        /// <summary>
        /// Builds the scheme tree for m_CurrentScheme by combining the project's area values with
        /// the scheme definition rows, summing each leaf's area into all of its ancestors, and then
        /// appending the totals to the node texts.
        /// </summary>
        private void FillBalanceScheme()
        {
            //Tabelle mit den projektspezifischen Werten für Flächenbilanz- und Schemafelder laden 
            try
            {
                using (var dbValues = new HPSQL(SCStandard.SCStd.GetProjectDBDir() + "SCProjekte.db", "BILANZWERTE"))
                {
                    // Definitions come from SCObjects.db in the GetDBKDir folder, while values
                    // come from the project database; both stay open for the whole build, because
                    // lookups go to each of them while the loop runs.
                    using (var dbDefinitions = new HPSQL(System.IO.Path.Combine(SCStandard.SCStd.GetDBKDir(), "SCObjects.db"), "BILANZDEFINITION"))
                    {
                        string fields = SCStandard.SCStd.GetUserSettingAsString("BILANZ", "SCHEMAFELDER");
                        string whereCond = "ART=1 AND PROJEKT_ID=" + this.m_ProjectID + " AND ZEICHNUNG_ID=" + this.m_DrawingID;

                        //Projektspezifische Daten
                        DataTable projectValues = dbValues.GetDataTable(fields, whereCond, "CODE_NR", "CODE_NR");

                        //Schema laden
                        DataTable schemeRows = dbDefinitions.GetDataTable("*", "BILANZ_ID=" + this.m_CurrentScheme.ToString(), "PARENT_ID,POSITION");

                        //Es muss eine Liste mit allen BILANZ_IDs erzeugt werden, für die
                        List<int> DefinitionIDs = new List<int>();

                        //die projektspezifischen Zeilen
                        foreach (DataRow valueRow in projectValues.Rows)
                        {
                            // Rows whose SUMFLAECHE does not parse as a number are skipped; a
                            // DBNull value gives an empty string, which fails TryParse.
                            double dFlaeche;

                            //einen Zahlenwert besitzen
                            if (Double.TryParse(valueRow["SUMFLAECHE"].ToString(), out dFlaeche))
                            {
                                //CODE-NR der projektspezifischen Zeile
                                string codeNr = (string)valueRow["CODE_NR"];

                                //Die Zeile muss in der Bilanzdefinition eingetragen sein
                                if (dbDefinitions.Exists("CODE_NR", codeNr))
                                {
                                    //VATER_ID finden
                                    int ParentID = Convert.ToInt32(dbDefinitions.GetValue("PARENT_ID", "CODE_NR='" + codeNr.Replace("'", "''") + "'").ToString());

                                    // Only each distinct parent ID is recorded, so several leaves
                                    // under one region add that region once.
                                    if (!DefinitionIDs.Contains(ParentID))
                                        DefinitionIDs.Add(ParentID);
                                }
                            }
                        }

                        //Liste der benötigten Schemazeilen vervollständigen 
                        Boolean foundNewParent = true;

                        // Repeats until a pass finds no new parent, which closes the list over all
                        // ancestors. Example: a leaf's parent is 12, 12's parent is 5 and 5's
                        // parent is 0; the list [12] gains 5 on the first pass and 0 on the
                        // second, and the third pass finds nothing new.
                        while (foundNewParent)
                        {
                            foundNewParent = false;

                            List<int> tmpIDs = new List<int>();

                            foreach (int definitionId in DefinitionIDs)
                            {
                                // ID 0 is the top level, so it is never looked up and the climb
                                // stops there.
                                if (definitionId > 0)
                                {
                                    //VATER_ID zu der Zeile in der Bilanzdefinition bestimmen
                                    int ParentID = Convert.ToInt32(dbDefinitions.GetValue("PARENT_ID", "ID=" + definitionId.ToString()).ToString());

                                    if (!tmpIDs.Contains(ParentID) && !DefinitionIDs.Contains(ParentID))
                                    {
                                        tmpIDs.Add(ParentID);
                                        //Die Liste muss noch einmal durchlaufen werden
                                        foundNewParent = true;
                                    }
                                }
                            }

                            // New IDs are collected in tmpIDs and appended only after the foreach,
                            // because adding to DefinitionIDs while iterating over it would throw
                            // InvalidOperationException.
                            if (tmpIDs.Count > 0)
                                DefinitionIDs = DefinitionIDs.Concat(tmpIDs).ToList();
                        }

                        //Symbole für die TreeNodes
                        ImageList il = new ImageList();
                        // Image index 0 is the root, 1 is a region and 2 is an area leaf; the node
                        // code below relies on this order.
                        il.ImageSize = new System.Drawing.Size(16, 16);
                        il.Images.Add(SCManagerResources.Properties.Resources.flaechenbilanz_16x16);
                        il.Images.Add(SCManagerResources.Properties.Resources.flaechen_16x16);
                        il.Images.Add(SCManagerResources.Properties.Resources.flaeche_16x16);
                        treeViewScheme.ImageList = il;

                        //Bilanzstruktur aufbauen 
                        treeViewScheme.Nodes.Clear();
                        TreeNode root = new TreeNode();
                        // The root is bold so that the scheme name and grand total stand out.
                        root.NodeFont = new System.Drawing.Font(treeViewScheme.Font, System.Drawing.FontStyle.Bold);

                        // SelectedIndex = 0 raises SelectedIndexChanged, which re-enters this
                        // method for the first scheme before the current build goes on.
                        if (this.comboBoxScheme.SelectedItem == null)
                            this.comboBoxScheme.SelectedIndex = 0;

                        root.Text = ((HPComboboxItem)this.comboBoxScheme.SelectedItem).Text;
                        // Tag holds the running area total for the root; it starts at 0 because
                        // leaves add their area into every ancestor.
                        root.Tag = 0;
                        root.Name = "0"; //Wird kein Name vergeben, funktioniert Textsuche nicht
                        root.ImageIndex = 0;
                        treeViewScheme.Nodes.Add(root);

                        //Alle Zeilen aus der Schemadefinition
                        foreach (DataRow drObject in schemeRows.Rows)
                        {
                            // ID becomes the node Name, so that later rows can find this node as
                            // their parent through Nodes.Find.
                            int ID = Convert.ToInt32(drObject["ID"].ToString());
                            string CN = (string)drObject["CODE_NR"];
                            // PARENT_ID is kept as a string because Nodes.Find matches on node
                            // Name; a value of 0 finds the root, whose Name is "0".
                            string PID = drObject["PARENT_ID"].ToString();

                            //ausschließlich Zeilen im Schema, die eine Fläche tragen oder einen Bereich bigden, der projektspezifische Zeilen enthält
                            if (DefinitionIDs.Contains(ID) || dbValues.Exists("CODE_NR", CN))
                            {
                                TreeNode node = new TreeNode();
                                node.Text = ((string)drObject["NAME"]);
                                node.Name = ID.ToString();

                                //Wurzel der Zeile finden
                                TreeNode[] parents = treeViewScheme.Nodes.Find(PID, true);
                                // A row whose parent node is not yet in the tree is skipped, so
                                // the tree depends on schemeRows's PARENT_ID,POSITION order.
                                if (parents.Length > 0)
                                {                                    
                                    //Ausgabe der Fläche - wenn vorhanden - ansonsten leer
                                    if (CN.Length > 0)
                                    {
                                        // A non-empty CODE_NR marks an area leaf; an empty one
                                        // marks a region that only groups other rows.
                                        node.ImageIndex = 2;

                                        // Doubled quotes keep the CODE_NR valid inside the
                                        // DataTable.Select filter string.
                                        DataRow[] valueRows = projectValues.Select("CODE_NR='" + CN.Replace("'", "''") + "'");

                                        double dflaeche = 0;

                                        if (valueRows.Length > 0)
                                            dflaeche = Convert.ToDouble(valueRows[0]["SUMFLAECHE"].ToString());

                                        if (dflaeche > 0)
                                            node.Tag = dflaeche;
                                    }
                                    else
                                    {
                                        //Flächen in Flächenbereichen auf Null setzen, damit später die Flächensumme gebildet werden kann. 
                                        node.Tag = 0;
                                        // A region's Tag starts at 0 so that its leaves can add
                                        // into it, and so that the text update shows 0 when
                                        // nothing was added.
                                        node.ImageIndex = 1;
                                    }

                                    parents[0].Nodes.Add(node);
                                    //Wenn Flächen im Knoten ungleich Null sind, Flächensumme der Ebenen darüber bilden
                                    double flaeche = Convert.ToDouble(node.Tag);

                                    if (flaeche > 0)
                                    {
                                        // Adds the leaf's area to every ancestor up to the root.
                                        // Example: a leaf of 120.5 under a region of 30 under a
                                        // root of 30 makes both the region and the root 150.5.
                                        for (TreeNode parent = node.Parent; parent != null; parent = parent.Parent)
                                            parent.Tag = Convert.ToDouble(parent.Tag) + flaeche;
                                    }
                                }
                            }
                        }

                        //Setzt bei allen Zeilen die Anzahl der einem Flächenbereich zugewiesenen Flächen im Klartext
                        UpdateTreeNodeText(root);
                        //Leerzeichen unten anhängen, Fläche wird sonst abgeschnitten
                        root.Text += "        ";
                        // The root is selected and expanded so the first level is visible when the
                        // tab opens.
                        treeViewScheme.SelectedNode = root;
                        root.Expand();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure while building drops the scheme tab at index 3 rather than showing a
                // half-built tree.
                tabControlBalance.TabPages.RemoveAt(3);
                SCStandard.SCStd.WriteSCErrorLog(ex, "Fehler beim Aufbau des Bilanzschemas");
            }
        }

        /// <summary>
        /// Walks the tree depth-first and appends each node's Tag, formatted in the current culture
        /// with the "N" format; under German settings, 1234.5 becomes " (1.234,50m²)". A null Tag
        /// prints as 0.
        /// </summary>
        private void UpdateTreeNodeText(TreeNode Node)
        {
            Node.Text += " (" + Convert.ToDouble(Node.Tag).ToString("N", CultureInfo.CurrentCulture) + "m²)" + "";
            //Text um die Fläche ergänzen 1.234,56m²

            foreach (TreeNode node in Node.Nodes)
                UpdateTreeNodeText(node);
        }

        /// <summary>
        /// Loads every row of the BILANZEN table into the combo box as an item with the scheme's
        /// name and ID, and then selects the scheme saved last time, or the first one if none was
        /// saved.
        /// </summary>
        private void FillBalanceCombo()
        {
            //Combobox mit allen vorhandenen Bilanzschemata füllen
            using (var dbBalances = new HPSQL(System.IO.Path.Combine(SCStandard.SCStd.GetDBKDir(), "SCObjects.db"), "BILANZEN"))
            {
                DataTable dt = dbBalances.GetDataTable();

                //Es gibt Schemata in der SCObjects.db
                if (dt.Rows.Count > 0)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        try
                        {
                            //Eintrag im Bilanzschema
                            HPComboboxItem item = new HPComboboxItem();
                            item.Text = (string)dr["NAME"];
                            item.Value = Convert.ToInt32(dr["ID"].ToString());
                            // A row with a missing NAME or a non-numeric ID throws inside the try;
                            // it is logged and skipped, so the remaining rows are still listed.
                            this.comboBoxScheme.Items.Add(item);
                        }
                        catch (Exception ex)
                        {
                            SCStandard.SCStd.WriteSCErrorLog(ex, "Fehler beim Füllen der Schema-Combo");
                        }
                    }
                }
                //Es gibt keine Schemata
                else m_IsScheme = false;
            }

            // The saved scheme name comes from the handler below; selecting it by exact text
            // restores the user's last choice, and either branch triggers the tree build through
            // SelectedIndexChanged.
            string strscheme = SCStandard.SCStd.GetUserSettingAsString("FLAECHENBILANZ", "AKTUELLESSCHEMA");

            if (strscheme.Length > 0 && comboBoxScheme.FindStringExact(strscheme) >= 0)
                comboBoxScheme.Text = strscheme;
            else comboBoxScheme.SelectedIndex = 0;
        }

        /// <summary>
        /// Same query as FillAreaBalance, but with ART=2 and the column list from LINIENFELDER.
        /// </summary>
        private void FillLineBalance()
        {
            //Tabelle mit den projektspezifischen Linienbilanzwerten laden 

            try
            {
                using (var dbValues = new HPSQL(SCStandard.SCStd.GetProjectDBDir() + "SCProjekte.db", "BILANZWERTE"))
                {
                    string fields = SCStandard.SCStd.GetUserSettingAsString("BILANZ", "LINIENFELDER");
                    string whereCond = "ART=2 AND PROJEKT_ID=" + this.m_ProjectID + " AND ZEICHNUNG_ID=" + this.m_DrawingID;

                    DataTable dt = dbValues.GetDataTable(fields, whereCond, "CODE_NR");

                    dataGridViewLine.AutoGenerateColumns = true;
                    dataGridViewLine.DataSource = dt;
                }
            }
            catch (Exception ex)
            {
                SCStandard.SCStd.WriteSCErrorLog(ex, "Fehler beim Aufbau der Linienbilanz");
            }
        }

        /// <summary>
        /// Same query as FillAreaBalance, but with ART=3 and the column list from PUNKTFELDER.
        /// </summary>
        private void FillPointBalance()
        {
            //Tabelle mit den projektspezifischen Punktwerten laden 

            try
            {
                using (var dbValues = new HPSQL(SCStandard.SCStd.GetProjectDBDir() + "SCProjekte.db", "BILANZWERTE"))
                {
                    string fields = SCStandard.SCStd.GetUserSettingAsString("BILANZ", "PUNKTFELDER");
                    string whereCond = "ART=3 AND PROJEKT_ID=" + this.m_ProjectID + " AND ZEICHNUNG_ID=" + this.m_DrawingID;

                    DataTable dt = dbValues.GetDataTable(fields, whereCond, "CODE_NR");

                    dataGridViewPoint.AutoGenerateColumns = true;
                    dataGridViewPoint.DataSource = dt;
                }
            }
            catch (Exception ex)
            {
                SCStandard.SCStd.WriteSCErrorLog(ex, "Fehler beim Aufbau der Mengenbilanz");
            }
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            //Schließen ohne Änderung 
            this.Close();
        }

        //Zahlenformat in den DataGridViews setzen
        private void dataGridView_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // This handler is shared by all three grids, so the grid being formatted is taken from
            // sender.
            var gridView = (DataGridView)sender;

            foreach (DataGridViewColumn col in gridView.Columns)
            {
                var t = col.ValueType;

                // Double columns and every integer type whose name contains "Int" are
                // right-aligned with German number formatting, independent of the UI culture.
                // Example: 1234.5 shows as 1.234,50 and 1234 shows as 1.234.
                if (t.Name == "Double" || t.Name.Contains("Int"))
                {
                    col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    col.DefaultCellStyle.FormatProvider = CultureInfo.GetCultureInfo("de-DE");
                    col.DefaultCellStyle.Format = "N";

                    if (t.Name.Contains("Int"))
                        col.DefaultCellStyle.Format = "N0";
                }
            }
        }

        /// <summary>
        /// Copies the selected grid as tab-separated text: a title line, an empty line, one header
        /// line and then one line for each row. Every field is followed by a tab, so each line ends
        /// with one.
        /// </summary>
        private void buttonCopy_Click(object sender, EventArgs e)
        {
            //Aktuelle Bilanz aus der Registerkarte
            TabPage tab1 = tabControlBalance.SelectedTab;
            //Nicht die Bilanz für die Schemata: die Registerkarte hat keine Tabelle
            if (tab1.Name.ToUpper() == "TABSCHEMA") return;
            // The first control of a grid page is taken to be its DataGridView; the schema page
            // has been excluded just above.
            var gridView = (DataGridView)tab1.Controls[0];

            string SaveStr = string.Empty;

            // The title joins the tab caption with "bilanz"; for example, "Flächen" becomes
            // "Flächenbilanz".
            SaveStr = SaveStr + "" + tab1.Text + "bilanz" + "" + Environment.NewLine + Environment.NewLine;

            //Spalten aus Bilanz
            foreach (DataGridViewColumn col in gridView.Columns)
            {
                SaveStr = SaveStr + "" + col.HeaderText + "" + "	";
            }

            //Füge eine neue Zeile an das Ende von SaveStr an
            SaveStr = SaveStr + Environment.NewLine;

            //Durch jede Zeile aus der Bilanz iterieren
            foreach (DataGridViewRow row in gridView.Rows)
            {
                //Die aktuelle Zeilenvariable muss != null sein
                if (row != null)
                {
                    //Durch die Zellen, die die Zeile enthält, iterieren
                    foreach (DataGridViewCell Cell in row.Cells)
                    {
                        //Sowohl die Zelle als auch der Wert daraus muss != null sein
                        if ((Cell != null) && (Cell.Value != null))
                        {
                            //Der Zelle wird ein Wert zugewiesen
                            SaveStr = SaveStr + Cell.Value.ToString() + "	";
                        }
                        else
                        {
                            //Ansonsten bleibt die Zelle leer
                            SaveStr = SaveStr + "	";
                        }
                    }
                    //Füge eine neue Zeile an das Ende von SaveStr an
                    SaveStr = SaveStr + Environment.NewLine;
                }
            }

            //Setzt den Inhalt der Zeichenfolge in SaveStr in die Zwischenablage, die für alle Anwendungen verfügbar ist
            Clipboard.SetText(SaveStr);

            // The confirmation is shown only after Clipboard.SetText has returned.
            MessageBox.Show("Ich habe die Werte der Bilanz in die Zwischenablage kopiert.", "SelraTix-Bilanz", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Writes the workbook first, and starts Excel only if a file path came back and the file
        /// exists.
        /// </summary>
        private void buttonExcel_Click(object sender, EventArgs e)
        {
            //Öffnet die aktuelle Bilanz in MS-Excel 
            string fn = CreateXLSXFile();

            if ((fn.Length > 0) && System.IO.File.Exists(fn))
            {
                //Die Bilanz wurde als XLSX-Datei geschrieben
                var xlapp = Type.GetTypeFromProgID("Excel.Application");
                // Excel is driven through late-bound COM, so the Open and AutoFit calls are
                // resolved only at run time.
                dynamic xlo = Activator.CreateInstance(xlapp);
                xlo.Visible = true;
                xlo.Workbooks.Open(fn);

                // Column widths are fitted on every sheet, including the scheme sheet, after Excel
                // has opened the workbook.
                foreach (var worksheet in xlo.WorkSheets)
                {
                    worksheet.Columns.AutoFit();
                }
            }
        }

        /// <summary>
        /// Builds one worksheet for each remaining tab, named after the tab caption, saves the
        /// workbook in the temp folder and returns its path; on any exception it logs the error and
        /// returns an empty string, which callers check.
        /// </summary>
        private string CreateXLSXFile()
        {
            try
            {
                var xlWorkbook = new XLWorkbook();

                //Alle Registerkarten
                foreach (TabPage tab1 in tabControlBalance.TabPages)
                {
                    //Nicht die Bilanz für die Schemata
                    if (tab1.Name.ToUpper() != "TABSCHEMA")
                    {
                        var gridView = (DataGridView)tab1.Controls[0];
                        // Worksheet names come from the tab captions, so each tab's caption has to
                        // be unique among the tabs.
                        var ws = xlWorkbook.Worksheets.Add(tab1.Text);

                        //Spaltenüberschriften in die erste Zeile des Worksheets schreiben
                        int r1 = 1;
                        // c1 holds a character code; 65 is 'A', so Convert.ToChar(c1) plus the row
                        // gives an address such as "B1" when c1 is 66 and r1 is 1.
                        int c1 = System.Convert.ToChar("A");
                        foreach (DataGridViewColumn col in gridView.Columns)
                        {
                            ws.Cell(Convert.ToChar(c1) + r1.ToString()).Value = col.HeaderText;
                            c1 += 1;
                        }

                        //ab Zeile 2 beginnen.
                        r1 += 1;

                        //Durch jede Zeile aus der Bilanz iterieren
                        foreach (DataGridViewRow row in gridView.Rows)
                        {
                            //Die aktuelle Zeilenvariable muss != null sein
                            if (row != null)
                            {
                                //Start in die Spalte "A"
                                c1 = 65;
                                //Durch die Zellen, die die Zeile enthält, iterieren
                                foreach (DataGridViewCell Cell in row.Cells)
                                {
                                    //Sowohl die Zelle als auch der Wert daraus muss != null sein
                                    if ((Cell != null) && (Cell.Value != null))
                                    {
                                        // The cell's object value is handed over as it is, so
                                        // numbers stay numeric in the sheet rather than turning
                                        // into text.
                                        ws.Cell(Convert.ToChar(c1) + r1.ToString()).Value = Cell.Value;
                                    }
                                    else
                                    {
                                        //Ansonsten bleibt die Zelle leer
                                        ws.Cell(Convert.ToChar(c1) + r1.ToString()).Value = "";
                                    }
                                    // Each cell moves one letter to the right; the row counter
                                    // only advances after the whole grid row has been written.
                                    c1 += 1;
                                }
                                r1 += 1;
                            }
                        }
                    }
                    else
                    {
                        //Schemabilanz ausgeben
                        var ws = xlWorkbook.Worksheets.Add(tab1.Text);

                        // On the scheme sheet, each tree node gets its own row and its depth picks
                        // the column, which makes an indented outline.
                        int r1 = 1;
                        // A fresh list is needed on each export, because CreatePrintScheme only
                        // appends to it.
                        m_PrintScheme = new List<string>();

                        if (treeViewScheme.Nodes.Count > 0)
                        {
                            TreeNode t = treeViewScheme.Nodes[0];
                            CreatePrintScheme(t);

                            if (m_PrintScheme.Count > 0)
                            {
                                foreach (string PrintLine in m_PrintScheme)
                                {
                                    //Format aus CreatePrintScheme: spaltenzahl-text  0-Schema, 1-Gesamt, 2.. Hierarchie
                                    int i = PrintLine.IndexOf("-");
                                    // The text before the first '-' is the character code written
                                    // by CreatePrintScheme, and node texts never affect it.
                                    // Example: "66-Gebäude" goes to column B with the text
                                    // Gebäude, even if the text itself contains dashes.
                                    Int32 c1 = System.Convert.ToInt32(PrintLine.Substring(0, i));

                                    ws.Cell(Convert.ToChar(c1) + r1.ToString()).Value = PrintLine.Substring(i + 1);
                                    r1 += 1;
                                }
                            }
                        }
                    }
                }

                //Temporärename
                String fn = System.IO.Path.GetTempPath() + "SCBilanz" + DateTime.Now.ToString("yyyy") + DateTime.Now.ToString("MM") + DateTime.Now.ToString("dd") + DateTime.Now.ToString("HH") + DateTime.Now.ToString("mm") + DateTime.Now.ToString("ss") + ".xlsx";

                //Bilanz geschrieben
                xlWorkbook.SaveAs(fn);

                // The file name is "SCBilanz", a 14-digit timestamp down to the second, and
                // ".xlsx", placed in the user's temp folder.
                return fn;
            }
            catch (Exception ex)
            {
                SCStandard.SCStd.WriteSCErrorLog(ex, "Fehler beim Export der Bilanz");
            }
            return "";
        }

        /// <summary>
        /// Appends one line for the node and then recurses into its children, so m_PrintScheme
        /// lists the tree in pre-order; m_PrintScheme has to be initialized before the first call.
        /// </summary>
        private void CreatePrintScheme(TreeNode Node2Print)
        {
            // Level 0 is the root, so the prefix is 65 plus the level: the root gets 65 ('A') and
            // its children get 66 ('B').
            int i1 = Node2Print.Level;

            //Tiefe der Registerkarte an den Anfang schreiben: 0-Hauptthema, 1-Summe, 2... Hierarchie
            m_PrintScheme.Add((65 + i1).ToString() + "-" + Node2Print.Text);
            //Hierarchisch absteigend alle Registerkarten - rekursiv - aufbauen(Nodes2Print)
            foreach (TreeNode ss in Node2Print.Nodes)
            {
                CreatePrintScheme(ss);
            }
        }

        private void buttonOpenOffice_Click(object sender, EventArgs e)
        {
            //Öffnet die aktuelle Bilanz in OpenOffice.org 
            string fn = CreateXLSXFile();
            // The button text, set to "LibreOffice" or "OpenOffice" in InitOpenOfficeButton, names
            // the product in every message below.
            string strOO = buttonOpenOffice.Text;

            // Finds soffice.exe through the registry: it reads the class ID from
            // com.sun.Star.Servicemanager\CLSID, then reads the LocalServer32 command line under
            // CLSID, trying the WOW6432Node branch if the first lookup fails, and starts that
            // executable with the quoted workbook path.
            if ((fn.Length > 0) && System.IO.File.Exists(fn))
            {
                //Verweis auf die Managementschnittstelle
                using (var rk1 = Registry.ClassesRoot.OpenSubKey(@"com.sun.Star.Servicemanager\CLSID", false))
                {
                    //Versuche LibreOffice zu öffnen
                    if (rk1 != null)
                    {
                        //CLSID-Global Unique Identifier
                        string GUID = (String)rk1.GetValue("");

                        //Ziel des Verweises
                        RegistryKey rk2 = Registry.ClassesRoot.OpenSubKey(@"CLSID\" + GUID + @"\LocalServer32", false);

                        //Ziel bei 64Bit-System im Emulationsmodus ist der Windows-Ordner 
                        if (rk2 == null)
                            rk2 = Registry.ClassesRoot.OpenSubKey(@"WOW6432Node\CLSID\" + GUID + @"\LocalServer32", false);

                        //Der Verweis ist auf ein Element festgelegt
                        if (rk2 != null)
                        {
                            //LibreOffice-Verzeichnis wird bestimmt
                            string sofficePath = (String)rk2.GetValue("");
                            // The LocalServer32 value can carry arguments after the executable, so
                            // the text is cut just after "soffice.exe"; for example,
                            // "C:\LO\program\soffice.exe -nodefault" becomes
                            // "C:\LO\program\soffice.exe".
                            const string exeName = "soffice.exe";

                            //Programm in der Registry-Datenbank
                            sofficePath = sofficePath.Substring(0, sofficePath.IndexOf(exeName) + exeName.Length);

                            //Die ausführbare Datei ist vorhanden
                            if (sofficePath != null && System.IO.File.Exists(sofficePath))
                            {
                                //OpenOffice/LibreOffice mit der XLSX-Datei aufrufen
                                Process.Start(sofficePath, "\"" + fn + "\"");
                            }
                            else
                                //LibreOffice/OpenOffice ist nicht vorhanden 
                                MessageBox.Show("In der Windows-Registrierungsdatenbank ist ein fehlerhafter Verweis auf " + strOO + " enthalten." + Environment.NewLine + "("
                                    + (sofficePath.Length == 0 ? "<Wert ist leer>" : sofficePath) + ")",
                                    "Export nach " + strOO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        //rk2 == null
                        else MessageBox.Show("Ich habe keine Informationen über " + strOO + " in der Windows-Registierungsdatenbank gefunden." + Environment.NewLine +
                            "(der Schlüssel CLSID\\" + GUID +
                            "\\LocalServer32 konnte nicht geöffnet werden", "Export nach " + strOO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    //rk1 == null
                    else MessageBox.Show("Ich habe keine Informationen über " + strOO + " in der Windows-Registierungsdatenbank gefunden." + Environment.NewLine +
                        "(der Schlüssel com.sun.Star.Servicemanager\\CLSID konnte nicht geöffnet werden", "Export nach " + strOO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Hands the caption and the bound DataTable of the selected grid to a separate print
        /// dialog; the schema tab has no grid, so nothing happens there.
        /// </summary>
        private void buttonPrint_Click(object sender, EventArgs e)
        {
            //Aktuelle Bilanz drucken

            //Öffnet die aktuelle Bilanz in der Tabelle
            TabPage tab1 = tabControlBalance.SelectedTab;
            //Nicht die Bilanz für die Schemata: die Registerkarte hat keine Tabelle
            if (tab1.Name.ToUpper() == "TABSCHEMA") return;
            var gridView = (DataGridView)tab1.Controls[0];

            // The DataSource is the DataTable assigned in the matching Fill*Balance method; if
            // that method failed, the source is null and the print dialog receives null.
            DataTable dt = (DataTable)gridView.DataSource;

            dlgBalancePrint printBalance = new dlgBalancePrint(tab1.Text, dt);
            // Show opens the print dialog modeless, so this dialog stays usable while it is open.
            printBalance.Show();
        }

        /// <summary>
        /// Fires both when the constructor selects a scheme in FillBalanceCombo and when the user
        /// picks one; a null selection does nothing.
        /// </summary>
        private void comboBoxScheme_SelectedIndexChanged(object sender, EventArgs e)
        {
            //Aktueller Index in der Bilanz
            if (this.comboBoxScheme.SelectedItem != null)
            {
                HPComboboxItem hpItem = (HPComboboxItem)this.comboBoxScheme.SelectedItem;
                // The tree is built anew for the selected scheme.
                m_CurrentScheme = Convert.ToInt32(hpItem.Value.ToString());
                // m_CurrentScheme has to be set before this call, because FillBalanceScheme reads
                // its definition rows by that ID.
                FillBalanceScheme();

                //Die Einstellung für das nächste Mal merken
                SCStandard.SCStd.SetUserSetting("FLAECHENBILANZ", "AKTUELLESSCHEMA", this.comboBoxScheme.Text);
            }
        }

        /// <summary>
        /// Disposes the designer container together with the form; the ImageList and Font objects
        /// created in FillBalanceScheme are not added to components.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the four tab pages in a fixed order with the schema page last at index 3,
        /// attaches the shared DataBindingComplete handler to all three grids, and wires the combo
        /// and button events that the rest of the class depends on.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgBalance));
            this.tabControlBalance = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.dataGridViewArea = new System.Windows.Forms.DataGridView();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.dataGridViewLine = new System.Windows.Forms.DataGridView();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.dataGridViewPoint = new System.Windows.Forms.DataGridView();
            this.tabSchema = new System.Windows.Forms.TabPage();

            this.comboBoxScheme = new System.Windows.Forms.ComboBox();
            this.labelScheme = new System.Windows.Forms.Label();
            this.treeViewScheme = new System.Windows.Forms.TreeView();

            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonExcel = new System.Windows.Forms.Button();
            this.buttonOpenOffice = new System.Windows.Forms.Button();
            this.buttonPrint = new System.Windows.Forms.Button();
            this.buttonCopy = new System.Windows.Forms.Button();

            this.tabControlBalance.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewArea)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewLine)).BeginInit();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewPoint)).BeginInit();
            this.tabSchema.SuspendLayout();

            this.SuspendLayout();
            // 
            // tabControlBalance
            // 
            this.tabControlBalance.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControlBalance.Controls.Add(this.tabPage1);
            this.tabControlBalance.Controls.Add(this.tabPage2);
            this.tabControlBalance.Controls.Add(this.tabPage3);
            this.tabControlBalance.Controls.Add(this.tabSchema);
            this.tabControlBalance.Location = new System.Drawing.Point(18, 18);
            this.tabControlBalance.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tabControlBalance.Name = "tabControlBalance";
            this.tabControlBalance.SelectedIndex = 0;
            this.tabControlBalance.Size = new System.Drawing.Size(958, 574);
            this.tabControlBalance.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.dataGridViewArea);
            this.tabPage1.Location = new System.Drawing.Point(4, 29);
            this.tabPage1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tabPage1.Size = new System.Drawing.Size(950, 541);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Flächen";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // dataGridViewArea
            // 
            this.dataGridViewArea.AllowUserToAddRows = false;
            this.dataGridViewArea.AllowUserToDeleteRows = false;
            this.dataGridViewArea.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewArea.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dataGridViewArea.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridViewArea.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewArea.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dataGridViewArea.Location = new System.Drawing.Point(4, 5);
            this.dataGridViewArea.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.dataGridViewArea.MultiSelect = false;
            this.dataGridViewArea.Name = "dataGridViewArea";
            this.dataGridViewArea.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewArea.Size = new System.Drawing.Size(938, 525);
            this.dataGridViewArea.TabIndex = 0;
            this.dataGridViewArea.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dataGridView_DataBindingComplete);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.dataGridViewLine);
            this.tabPage2.Location = new System.Drawing.Point(4, 29);
            this.tabPage2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tabPage2.Size = new System.Drawing.Size(950, 541);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Linien";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // dataGridViewLine
            // 
            this.dataGridViewLine.AllowUserToAddRows = false;
            this.dataGridViewLine.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewLine.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dataGridViewLine.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridViewLine.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewLine.Location = new System.Drawing.Point(4, 5);
            this.dataGridViewLine.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.dataGridViewLine.Name = "dataGridViewLine";
            this.dataGridViewLine.Size = new System.Drawing.Size(938, 525);
            this.dataGridViewLine.TabIndex = 0;
            this.dataGridViewLine.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dataGridView_DataBindingComplete);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.dataGridViewPoint);
            this.tabPage3.Location = new System.Drawing.Point(4, 29);
            this.tabPage3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tabPage3.Size = new System.Drawing.Size(950, 541);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Mengen";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // dataGridViewPoint
            // 
            this.dataGridViewPoint.AllowUserToAddRows = false;
            this.dataGridViewPoint.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewPoint.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dataGridViewPoint.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridViewPoint.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewPoint.Location = new System.Drawing.Point(4, 5);
            this.dataGridViewPoint.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.dataGridViewPoint.Name = "dataGridViewPoint";
            this.dataGridViewPoint.Size = new System.Drawing.Size(938, 525);
            this.dataGridViewPoint.TabIndex = 0;
            this.dataGridViewPoint.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dataGridView_DataBindingComplete);

            // 
            // tabSchema
            // 
            this.tabSchema.BackColor = System.Drawing.SystemColors.Control;
            tabSchema.Controls.Add(this.comboBoxScheme);
            tabSchema.Controls.Add(this.labelScheme);
            tabSchema.Controls.Add(this.treeViewScheme);

            tabSchema.Location = new System.Drawing.Point(4, 29);
            tabSchema.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            tabSchema.Name = "tabSchema";
            tabSchema.Size = new System.Drawing.Size(950, 541);
            tabSchema.TabIndex = 3;
            tabSchema.Text = "Schema";

            // 
            // comboBoxScheme
            // 
            this.comboBoxScheme.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxScheme.FormattingEnabled = true;
            this.comboBoxScheme.Location = new System.Drawing.Point(124, 18);
            this.comboBoxScheme.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.comboBoxScheme.Name = "comboBoxScheme";
            this.comboBoxScheme.Size = new System.Drawing.Size(302, 28);
            this.comboBoxScheme.TabIndex = 2;
            this.comboBoxScheme.SelectedIndexChanged += new System.EventHandler(this.comboBoxScheme_SelectedIndexChanged);
            // 
            // labelScheme
            // 
            this.labelScheme.AutoSize = true;
            this.labelScheme.Location = new System.Drawing.Point(8, 23);
            this.labelScheme.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelScheme.Name = "labelScheme";
            this.labelScheme.Size = new System.Drawing.Size(108, 20);
            this.labelScheme.TabIndex = 1;
            this.labelScheme.Text = "Bilanzschema";
            // 
            // treeViewScheme
            // 
            this.treeViewScheme.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.treeViewScheme.Location = new System.Drawing.Point(12, 72);
            this.treeViewScheme.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.treeViewScheme.Name = "treeViewScheme";
            this.treeViewScheme.Size = new System.Drawing.Size(910, 435);
            this.treeViewScheme.TabIndex = 0;
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.buttonCancel.Location = new System.Drawing.Point(836, 625);
            this.buttonCancel.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(141, 40);
            this.buttonCancel.TabIndex = 5;
            this.buttonCancel.Text = "&Beenden";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonExcel
            // 
            this.buttonExcel.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.buttonExcel.Location = new System.Drawing.Point(18, 625);
            this.buttonExcel.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.buttonExcel.Name = "buttonExcel";
            this.buttonExcel.Size = new System.Drawing.Size(154, 40);
            this.buttonExcel.TabIndex = 1;
            this.buttonExcel.Text = "&Excel";
            this.buttonExcel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonExcel.UseVisualStyleBackColor = true;
            this.buttonExcel.Click += new System.EventHandler(this.buttonExcel_Click);
            // 
            // buttonOpenOffice
            // 
            this.buttonOpenOffice.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.buttonOpenOffice.Location = new System.Drawing.Point(182, 625);
            this.buttonOpenOffice.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.buttonOpenOffice.Name = "buttonOpenOffice";
            this.buttonOpenOffice.Size = new System.Drawing.Size(154, 40);
            this.buttonOpenOffice.TabIndex = 2;
            this.buttonOpenOffice.Text = "&OpenOffice";
            this.buttonOpenOffice.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonOpenOffice.UseVisualStyleBackColor = true;
            this.buttonOpenOffice.Click += new System.EventHandler(this.buttonOpenOffice_Click);
            // 
            // buttonPrint
            // 
            this.buttonPrint.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.buttonPrint.Location = new System.Drawing.Point(686, 625);
            this.buttonPrint.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.buttonPrint.Name = "buttonPrint";
            this.buttonPrint.Size = new System.Drawing.Size(141, 40);
            this.buttonPrint.TabIndex = 4;
            this.buttonPrint.Text = "&Drucken";
            this.buttonPrint.UseVisualStyleBackColor = true;
            this.buttonPrint.Click += new System.EventHandler(this.buttonPrint_Click);
            // 
            // buttonCopy
            // 
            this.buttonCopy.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.buttonCopy.Location = new System.Drawing.Point(536, 625);
            this.buttonCopy.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.buttonCopy.Name = "buttonCopy";
            this.buttonCopy.Size = new System.Drawing.Size(141, 40);
            this.buttonCopy.TabIndex = 3;
            this.buttonCopy.Text = "&Kopieren";
            this.buttonCopy.UseVisualStyleBackColor = true;
            this.buttonCopy.Click += new System.EventHandler(this.buttonCopy_Click);
            // 
            // dlgBalance
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(994, 683);
            this.Controls.Add(this.buttonCopy);
            this.Controls.Add(this.buttonPrint);
            this.Controls.Add(this.buttonOpenOffice);
            this.Controls.Add(this.buttonExcel);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.tabControlBalance);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgBalance";
            this.Text = "Bilanz";
            this.tabControlBalance.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewArea)).EndInit();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewLine)).EndInit();
            this.tabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewPoint)).EndInit();
            this.tabSchema.ResumeLayout(false);
            this.tabSchema.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
