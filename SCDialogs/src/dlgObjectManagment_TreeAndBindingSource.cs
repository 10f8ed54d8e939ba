/*
 * Drives the object-management dialog: it loads the selected profile's objects from the SCObjects
 * SQLite database, shows them as a tree, and edits the selected object through a binding source
 * and a set of tab pages. A profile change runs InitView, which cleans up and reads the OBJEKTE
 * table, rebuilds the binding table on its own open SQLite connection, and rebuilds the tree.
 * Selecting a tree node looks up the row with the same CODE_NR, makes it m_CurrentRow, refreshes
 * the red/green tab icons and shows a preview. Edits stay in the bound DataTable until
 * buttonSave_Click writes them through the adapter and asks a running CAD session to refresh
 * symbols. Tab pages are set up lazily the first time each one is shown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

using SCStandard;
using HPSQLite;

namespace SCDialogs
{
    public partial class dlgObjectManagment : Form
    {
        /// <summary>
        /// Fills the profile combo from m_dbObjektprofile as UNIQUEID to PNAME pairs and selects
        /// the profile saved in the user settings. Dictionary.Add throws on a duplicate UNIQUEID.
        /// </summary>
        private void InitComboProfile()
        {

            Dictionary<string, string> dataSource = new Dictionary<string, string>();
            string UNIQUEID = SCStd.GetUserSettingAsString("OBJEKTVERWALTUNG", "AKTUELLESPROFIL");
            // Stays 0 when the saved profile is not found, so the first profile is selected. The
            // index counts rows in table order, so it assumes the combo lists the entries in that
            // same order.
            int curIndex = 0;
            int i = 0;

            foreach(DataRow row in m_dbObjektprofile.Rows)
            {
                dataSource.Add((string)row["UNIQUEID"], (string)row["PNAME"]);
                if(UNIQUEID == (string)row["UNIQUEID"])
                {
                    curIndex = i;
                }
                i++;
            }
            // Binding to the dictionary makes each combo item a KeyValuePair. BuildTreeViewItems
            // and the SelectedIndexChanged handler cast SelectedItem back to that type.
            comboBoxProfiles.DataSource = new BindingSource(dataSource, null);
            comboBoxProfiles.DisplayMember = "Value";
            comboBoxProfiles.ValueMember = "Key";
            comboBoxProfiles.SelectedIndex = curIndex;
        }

        /// <summary>
        /// The image order sets the ImageIndex values used in BuildTreeViewItems: 0 folder, 1 area,
        /// 2 line, 3 point.
        /// </summary>
        private void InitTreeView()
        {
            //imageList zuweisen
            ImageList il = new ImageList();
            il.Images.Add(new Bitmap(GetType(), "folder_closed_32x32.png"));
            il.Images.Add(new Bitmap(GetType(), "flaeche.ico"));
            il.Images.Add(new Bitmap(GetType(), "linie.ico"));
            il.Images.Add(new Bitmap(GetType(), "punkt.ico"));

            treeViewObjects.ImageList = il;

            BuildTreeViewItems();
        }

        /// <summary>
        /// Rebuilds the whole tree from m_dbObjekte under one root node. Each node's Name and Tag
        /// hold its CODE_NR, so Nodes.Find(code, true) locates it. A node whose parent is not yet
        /// in the tree is held back and placed in a second phase. If that parent was filtered out,
        /// the node climbs to the nearest ancestor present through m_ParentIDList, and as a last
        /// resort it goes under the root. The Save button is disabled at the end because a fresh
        /// tree has no pending edits.
        /// </summary>
        public void BuildTreeViewItems()
        {
            // No node stays selected once the nodes are gone (Mono keeps a selected child).
            treeViewObjects.SelectedNode = null;
            treeViewObjects.Nodes.Clear();

            //Stammtreenode erzeugen
            TreeNode root = new TreeNode(((KeyValuePair<string, string>)comboBoxProfiles.SelectedItem).Value + "          ")
            {
                // The padding spaces in the root text come before this bold font. The Name
                // "0000000000" matches the root PARENT_ID that InitDBObjekte writes, so Find on
                // that id returns the root. The Tag "ROOT" is what navigation and tab checks test
                // for.
                NodeFont = new Font(treeViewObjects.Font, FontStyle.Bold),
                Tag = "ROOT",
                Name = "0000000000"
            };
            treeViewObjects.Nodes.Add(root);

            List<TreeNode> lTn = new List<TreeNode>();
            int iCount, i;
            foreach(DataRow row in m_dbObjekte.Rows)
            {
                // These are reset for each row so the error log in the catch block shows the
                // values of the failing row.
                string CodeNr = String.Empty;
                string Typus = String.Empty;
                try
                {
                    if (!DBNull.Value.Equals(row["CODE_NR"])) CodeNr = (string)row["CODE_NR"];
                    if (!DBNull.Value.Equals(row["TYPUS"])) Typus = (string)row["TYPUS"];
                    TreeNode tn = new TreeNode()
                    {
                        Text = CodeNr + " " + Typus,
                        Tag = CodeNr,
                        Name = CodeNr
                    };

                    // Codes ending in "000" always get the folder icon. Other rows use their
                    // FLAECHE value directly as the image index, for example FLAECHE 2 gives the
                    // line icon, and an empty FLAECHE falls back to the folder.
                    if (tn.Name.EndsWith("000"))
                    {
                        tn.ImageIndex = 0;
                        tn.SelectedImageIndex = 0;
                    }
                    else
                    {
                        if (row["FLAECHE"].ToString().Length > 0)
                        {
                            tn.ImageIndex = Convert.ToInt32(row["FLAECHE"]);
                            tn.SelectedImageIndex = tn.ImageIndex;
                        }
                        else
                        {
                            tn.ImageIndex = 0;
                            tn.SelectedImageIndex = 0;
                        }
                    }

                    string ParentID = (string)row["PARENT_ID"];

                    // Rows come sorted by PARENT_ID, POSITION, CODE_NR, so a parent's node exists
                    // at this point only if its row was read earlier.
                    TreeNode[] foundnodes = treeViewObjects.Nodes.Find(ParentID, true);

                    if (foundnodes.Length == 0)
                    {
                        // The parent id is appended after "|" so the second phase can recover it.
                        // The Tag is reduced back to the bare code once the node is placed.
                        tn.Tag = tn.Tag + "|" + ParentID;
                        lTn.Add(tn);
                    }
                    else
                    {
                        TreeNode treenode = foundnodes[0];
                        treenode.Nodes.Add(tn);
                    }
                }
                catch (Exception e)
                {
                    // A row that cannot be turned into a node is logged and marked deleted in
                    // m_dbObjekte, and the build goes on with the next row.
                    SCStd.WriteSCErrorLog(e, "Fehler beim Aufbau des Objektbaums " + "CodeNr: " + CodeNr + " Typus: " + Typus);
                    row.Delete();
                }
            }

            iCount = 0;
            lTn.OrderBy(tn => tn.Tag);

            // Each pass places at most one held-back node and then restarts from the start of the
            // list, because placing a node can make its children findable. The loop ends when a
            // whole pass places nothing, so iCount equals the count. An empty list skips the loop.
            while (iCount != lTn.Count)
            {
                iCount = lTn.Count;
                for (i = 0; i < lTn.Count; i++)
                {
                    TreeNode tn = lTn[i];
                    string ParentID = ((string)tn.Tag).Split(new char[] { '|' })[1];
                    TreeNode[] foundnodes = treeViewObjects.Nodes.Find(ParentID, true);

                    // Climbs ancestors that are missing from the tree. Each step looks up the
                    // first m_ParentIDList entry whose semicolon list of child codes contains the
                    // current id as a substring, and takes that entry's key as the next parent. A
                    // lookup with no match gives a null Key, which ends the loop. A lookup that
                    // returns the same id jumps straight to the root id.
                    while (foundnodes.Length == 0 && ParentID != null && ParentID.Length > 0)
                    {
                        string lastParentId = ParentID;
                        ParentID = m_ParentIDList.FirstOrDefault(kvp => kvp.Value.Contains(ParentID)).Key;
                        if (lastParentId == ParentID)
                        {
                            ParentID = "0000000000";
                        }
                        foundnodes = treeViewObjects.Nodes.Find(ParentID, true);
                    }
                    if (foundnodes.Length > 0)
                    {
                        TreeNode tnmother = foundnodes[0];
                        tn.Tag = ((string)tn.Tag).Split(new char[] { '|' })[0];
                        tnmother.Nodes.Add(tn);
                        // Removing the node from the list while iterating is why the for loop
                        // breaks at once and the outer loop starts a new pass.
                        lTn.Remove(tn);
                        break;
                    }
                }
            }

            // Nodes whose ancestry could not be resolved are attached directly under the root with
            // their plain code as Tag.
            foreach (TreeNode tn in lTn)
            {
                tn.Tag = ((string)tn.Tag).Split(new char[] { '|' })[0];
                treeViewObjects.Nodes[0].Nodes.Add(tn);
            }

            treeViewObjects.Nodes[0].Expand();
            // Selecting a node raises AfterSelect, which loads the matching row and refreshes the
            // tabs. The first object is preferred, and the root is selected only when there are no
            // objects.
            if (treeViewObjects.Nodes[0].Nodes.Count > 0)
            {
                treeViewObjects.SelectedNode = treeViewObjects.Nodes[0].Nodes[0];
            }
            else
            {
                treeViewObjects.SelectedNode = treeViewObjects.Nodes[0];
            }

            buttonSave.Enabled = false;
        }

        /// <summary>
        /// Puts the configured spreadsheet program's name into the export entry of the object-list
        /// context menu. Missing menu items are skipped silently.
        /// </summary>
        private void ChkContextMenuText()
        {
            ToolStripDropDownItem mItemObjektliste = (ToolStripDropDownItem)contextMenuStriptreeviewObjects.Items["objektlisteToolStripMenuItem"];
            if (mItemObjektliste != null)
            {
                ToolStripItem mItemExcelExport = mItemObjektliste.DropDownItems["nachExcelExportierenToolStripMenuItem"];
                if (mItemExcelExport != null)
                {
                    mItemExcelExport.Text = "nach " + SCStd.GetExcelName() + " exportieren...";
                }
            }
        }

        /// <summary>
        /// The filter setting is stored as an int and read as ObjectType flags. Each of the three
        /// menu checks mirrors one flag, so the menu matches the filter that InitDBObjekte applies.
        /// </summary>
        private void ChkContextMenuFilter()
        {
            int UserSettingFilter = SCStd.GetUserSettingAsInt("OBJEKTVERWALTUNG", "OBJECTFILTER");

            ObjectType curObjectType = (ObjectType)UserSettingFilter;

            flächenhafteObjekteToolStripMenuItem.Checked = ((curObjectType & ObjectType.Area) == ObjectType.Area);
            lineareObjekteAnzeigenToolStripMenuItem.Checked = ((curObjectType & ObjectType.Line) == ObjectType.Line);
            punktförmigeObjekteAnzeigenToolStripMenuItem.Checked = ((curObjectType & ObjectType.Point) == ObjectType.Point);
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            // Both tables are emptied before the references are dropped, so any DataTable still
            // referenced by bindings holds no rows.
            m_dbObjekte.Clear();
            m_dbObjekte = null;
            m_dbObjektprofile.Clear();
            m_dbObjektprofile = null;
            this.Close();
        }

        /// <summary>
        /// Stores the chosen profile's UNIQUEID in m_CurUniqueID, which the queries, the binding
        /// adapter and preview paths depend on. It also persists the choice so InitComboProfile
        /// selects it next time, and then reloads everything for that profile.
        /// </summary>
        private void comboBoxProfiles_SelectedIndexChanged(object sender, EventArgs e)
        {
            m_CurUniqueID = ((KeyValuePair<string, string>)comboBoxProfiles.SelectedItem).Key;
            SCStd.SetUserSetting("OBJEKTVERWALTUNG", "AKTUELLESPROFIL", m_CurUniqueID);
            ChkVisualizationText();
            InitView();
        }

        private void InitView()
        {
            // m_IsInitializing is true only while the tables, binding source and tree are rebuilt,
            // which gives other handlers a flag to test during the reload.
            m_IsInitializing = true;
            InitDBObjekte();
            InitBindingSource();
            BuildTreeViewItems();
            m_IsInitializing = false;

            // After a reload, a running CAD session is sent a symbol-update command with nil as
            // its argument. Failures there are only written to the error log.
            if (SCStd.CadIsRunning())
            {
                try
                {
                    HPCAD.HPCADApplication HPCADApp = new HPCAD.HPCADApplication(true);
                    if (HPCADApp != null)
                    {
                        HPCADApp.SendCommand("(34:SYMB_UPDATE nil) ");
                    }
                }
                catch (Exception e)
                {
                    SCStd.WriteSCErrorLog(e, "Fehler beim Beenden der CAD-Plattform");
                }
            }
        }

        /// <summary>
        /// Normalises the OBJEKTE data in the database and then reads m_dbObjekte for the current
        /// profile, keeping only object types allowed by the filter setting. The first, unfiltered
        /// read exists only to build m_ParentIDList. That list lets BuildTreeViewItems find
        /// ancestors of nodes whose parents were filtered out.
        /// </summary>
        private void InitDBObjekte()
        {
            using (HPSQL db = new HPSQL(Path.Combine(SCStd.GetDBKDir(), "SCObjects"), "OBJEKTE"))
            {
                //Stamm für objekte bereinigen
                db.Execute("update objekte set PARENT_ID='0000000000' where parent_id='00000' or parent_id='ROOT'");

                //Bereinigung, alle Objekte die kein Typus haben rausnehmen (Nullreferenzen) !!!
                db.Execute("delete from objekte where typus is null or code_nr is null");
                // A row that names itself as parent is moved under the root. Otherwise the tree
                // build could never find its parent.
                db.Execute("update objekte set PARENT_ID='0000000000' where PARENT_ID=CODE_NR");

                int UserSettingFilter = SCStd.GetUserSettingAsInt("OBJEKTVERWALTUNG", "OBJECTFILTER");

                ObjectType curObjectType = (ObjectType)UserSettingFilter;

                // Single quotes are doubled because the id is spliced into a SQL string literal. A
                // null id becomes an empty string.
                string safeUniqueID = (m_CurUniqueID ?? "").Replace("'", "''");
                m_dbObjekte = db.GetDataTable("PARENT_ID,POSITION,CODE_NR", "UNIQUEID='" + safeUniqueID + "'", "PARENT_ID,POSITION,CODE_NR");
                m_ParentIDList = new List<KeyValuePair<string, string>>();
                string curParentid = "";
                string curNewValue = "";

                foreach (DataRow row in m_dbObjekte.Rows)
                {
                    // Rows are ordered by PARENT_ID, so an entry is added each time the parent id
                    // changes. The entry pairs the previous parent id with the "code;" list of its
                    // children gathered so far. The first entry added is always ("", "").
                    if (row["PARENT_ID"].ToString() != curParentid)
                    {
                        m_ParentIDList.Add(new KeyValuePair<string, string>(curParentid, curNewValue));
                        curNewValue = "";
                        curParentid = row["PARENT_ID"].ToString();
                    }

                    curNewValue = curNewValue + row["CODE_NR"].ToString() + ";";
                }

                m_dbObjekte = null;

                // FLAECHE 0 (groups) is always included. The flags add their own types, for
                // example Area and Point give " and (flaeche=0 or flaeche=1 or flaeche=3)".
                string WhereClause = " and (flaeche=0";
                if ((curObjectType & ObjectType.Area) == ObjectType.Area) WhereClause += " or flaeche=1";
                if ((curObjectType & ObjectType.Line) == ObjectType.Line) WhereClause += " or flaeche=2";
                if ((curObjectType & ObjectType.Point) == ObjectType.Point) WhereClause += " or flaeche=3";
                WhereClause += ")";
                m_dbObjekte = db.GetDataTable("*", "UNIQUEID='" + safeUniqueID + "'" + WhereClause, "PARENT_ID,POSITION,CODE_NR");
                // Any filter value whose name is not ALL shows the filter icon. The tooltip is
                // built from the uppercased enum name with its AREA, LINE and POINT parts replaced
                // by German descriptions.
                string FilterName = curObjectType.ToString().ToUpper();
                if (FilterName != "ALL")
                {
                    pictureBoxFilter.Show();
                    toolTip1.SetToolTip(pictureBoxFilter, "Filter aktiv!" + Environment.NewLine
                        + "Angezeigt werden " + FilterName.Replace("AREA", "fächenhafte  Objekte").Replace("LINE", "lineare Objekte").Replace("POINT", "punktförmige Objekte") + Environment.NewLine
                        + "Ändern der Filterbedingungen im Kontextmenü der Objektliste");
                }
                else
                {
                    pictureBoxFilter.Hide();
                }
            }
        }

        /// <summary>
        /// Releases the previous adapter, command builder, connection and table. It acts only while
        /// the connection is still open, so it is harmless before the first InitBindingSource.
        /// </summary>
        private void CloseBindingSource()
        {
            if (m_dbObjekteConnection != null && m_dbObjekteConnection.State == ConnectionState.Open)
            {
                m_dbObjekteCommandBuilder.Dispose();
                m_dbObjekteAdapter.Dispose();
                m_dbObjekteConnection.Close();
                m_dbObjekteTable.Dispose();
            }
        }

        /// <summary>
        /// Builds the editable binding table for the current profile. It uses its own SQLite
        /// connection, which stays open until the next CloseBindingSource, so that buttonSave_Click
        /// can write changes back through m_dbObjekteAdapter.
        /// </summary>
        private void InitBindingSource()
        {
            InitDBObjekte();
            CloseBindingSource();

            m_dbObjekteConnection = new SQLiteConnection("Data Source=" + HPSQL.ChkDBFileName(Path.Combine(SCStd.GetDBKDir(), "SCObjects.db")));
            m_dbObjekteConnection.Open();
            // ContinueUpdateOnError makes a failing row get a RowError instead of throwing, and
            // buttonSave_Click checks for those errors. AcceptChangesDuringUpdate marks rows that
            // were written successfully as unchanged.
            m_dbObjekteAdapter = new SQLiteDataAdapter("select * from OBJEKTE where UNIQUEID=@uniqueid", m_dbObjekteConnection)
            {
                AcceptChangesDuringUpdate = true,
                ContinueUpdateOnError = true
            };
            m_dbObjekteAdapter.SelectCommand.Parameters.AddWithValue("@uniqueid", m_CurUniqueID ?? "");
            // The command builder generates the update and delete commands from the select.
            // OverwriteChanges makes them match rows by key only, so a changed database value does
            // not make the update fail.
            m_dbObjekteCommandBuilder = new SQLiteCommandBuilder(m_dbObjekteAdapter)
            {
                ConflictOption = ConflictOption.OverwriteChanges
            };
            m_dbObjekteDataSet = new DataSet();
            m_dbObjekteAdapter.InsertCommand = m_dbObjekteCommandBuilder.GetInsertCommand();

            m_dbObjekteTable = new DataTable();
            m_dbObjekteAdapter.Fill(m_dbObjekteTable);

            // The position is brought into the new list first; Mono does not move it on a reset.
            objectsBindingSource.Position = 0;
            objectsBindingSource.DataSource = m_dbObjekteTable;
        }

        /// <summary>
        /// Runs on every node selection. It first offers to save pending edits when moving between
        /// two non-root nodes. At that moment the binding source and m_CurrentRow still point at
        /// the previous object, so the save writes the right row. It then moves to the row whose
        /// CODE_NR equals the node's Tag.
        /// </summary>
        private void treeViewObjects_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if(buttonSave.Enabled && (string)treeViewObjects.SelectedNode.Tag != "ROOT" && OldSelectedNode != null && (string)OldSelectedNode.Tag != "ROOT")
            {
                if (MessageBox.Show("Soll ich die geänderten Daten speichern?", "Änderungen übernehmen", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    buttonSave_Click(null, null);
                }
            }

            int curindex = objectsBindingSource.Find("CODE_NR", treeViewObjects.SelectedNode.Tag);
            string previewFile = string.Empty;
            bool isBlock = false;

            objectsBindingSource.Position = curindex;

            // No row matches, for example on the root whose Tag is "ROOT". m_CurrentRow is then
            // cleared and previewFile stays empty, so ShowPreview hides the preview.
            if(curindex == -1)
            {
                m_CurrentRow = null;
            }
            else
            {
                if(m_CurrentRow == null)
                {
                    // If no row was taken yet, the Skip handler is called directly so m_CurrentRow
                    // is filled from Current before it is used below.
                    objectsBindingSource_Skip(null, null);
                }

               DataRowView drv = (DataRowView)objectsBindingSource.Current;

                // Point objects preview their symbol block (SYMB) from the support path. Other
                // objects preview the drawing named in PREVIEW inside the profile's preview
                // folder.
                if(Convert.ToInt32(drv["FLAECHE"]) == (int)SCStd.SCObjectType.Point)
                {
                    previewFile = (string)drv["SYMB"] + ".DWG";
                    isBlock = true;
                }
                else
                {
                    previewFile = (string)drv["PREVIEW"] + ".DWG";
                }
                toolTip1.SetToolTip(hpTextboxTypus, (string)drv["TYPUS"]);
            }
            ChkRedGreen();
            ShowPreview(previewFile, isBlock);
            ChkButtons();
        }

        /// <summary>
        /// Moves to the nearest earlier sibling of the selected node or of one of its ancestors,
        /// climbing one level at a time. Each climb changes SelectedNode and so raises AfterSelect.
        /// Reaching the root wraps to its first child.
        /// </summary>
        private void buttonPrevious_Click(object sender, EventArgs e)
        {
            TreeNode prevNode = treeViewObjects.SelectedNode.PrevNode;
            while(prevNode == null)
            {
                treeViewObjects.SelectedNode = treeViewObjects.SelectedNode.Parent;
                if((string)treeViewObjects.SelectedNode.Tag == "ROOT")
                {
                    prevNode = treeViewObjects.SelectedNode.Nodes[0];
                }
                else
                {
                    prevNode = treeViewObjects.SelectedNode.PrevNode;
                }
            }

            if (prevNode != null)
            {
                treeViewObjects.SelectedNode = prevNode;
                treeViewObjects.SelectedNode.EnsureVisible();
            }
            treeViewObjects.Focus();
        }

        /// <summary>
        /// Moves in depth-first order. It goes to the first child if there is one, otherwise to the
        /// next sibling of the node or of the nearest ancestor that has one. At the end of the tree
        /// it wraps to the root's first child.
        /// </summary>
        private void buttonNext_Click(object sender, EventArgs e)
        {
            TreeNode nextNode;
            if(treeViewObjects.SelectedNode.GetNodeCount(true) > 0)
            {
                nextNode = treeViewObjects.SelectedNode.Nodes[0];
            }
            else
            {
                nextNode = treeViewObjects.SelectedNode.NextNode;
                while(nextNode == null)
                {
                    treeViewObjects.SelectedNode = treeViewObjects.SelectedNode.Parent;
                    if((string)treeViewObjects.SelectedNode.Tag == "ROOT")
                    {
                        nextNode = treeViewObjects.SelectedNode.Nodes[0];
                    }
                    else
                    {
                        nextNode = treeViewObjects.SelectedNode.NextNode;
                    }
                }
            }

            if (nextNode != null)
            {
                treeViewObjects.SelectedNode = nextNode;
                treeViewObjects.SelectedNode.EnsureVisible();
            }
            treeViewObjects.Focus();
        }

        /// <summary>
        /// Blocks are looked up in the support path. Other previews are looked up under
        /// m_PreviewBaseDir in a folder named after the profile's UNIQUEID. An empty file name
        /// resolves to that folder itself, so File.Exists is false and the preview is hidden.
        /// </summary>
        private void ShowPreview(string PreviewFile, bool IsBlock)
        {
            string FullName = string.Empty;

            if (IsBlock)
            {
                FullName = Path.Combine(SCStd.GetSupportPathForFile(PreviewFile), PreviewFile);
            }
            else
            {
                FullName = Path.Combine(m_PreviewBaseDir, m_CurUniqueID, PreviewFile);
            }

            if (File.Exists(FullName))
            {
                hpdwgPreview.Show();
                hpdwgPreview.ShowBitmap(FullName);
            }
            else
            {
                hpdwgPreview.Hide();
            }
        }

        /// <summary>
        /// The support path setting is a semicolon-separated list, and each entry becomes one
        /// element of m_SupportPath.
        /// </summary>
        private void InitSupportPath()
        {
            string svPath = SCStd.GetSupportPath();
            m_SupportPath = svPath.Split(';');
        }

        /// <summary>
        /// Offers every object of the profile as "CODE TYPUS", sorted by code. The code is then
        /// read back as the text before the first space. Selecting the found node raises
        /// AfterSelect, which loads that object.
        /// </summary>
        private void buttonSearchCode_Click(object sender, EventArgs e)
        {
            HPSQL db = new HPSQL(Path.Combine(SCStd.GetDBKDir(), "SCObjects"), "OBJEKTE");

            DataTable dt = db.GetDataTable("CODE_NR, TYPUS", "UNIQUEID='" + (m_CurUniqueID ?? "").Replace("'", "''") + "'", "CODE_NR");

            List<string> Searchlist = new List<string>();

            foreach(DataRow row in dt.Rows)
            {
                Searchlist.Add((string)row["CODE_NR"] + " " + (string)row["TYPUS"]);
            }
            dt = null;
            db = null;

            dlgSearch frmSearch = new dlgSearch("Suche SelraTix-Objekt", "Bitte suchen Sie das gewünschte Element aus der Liste aus", Searchlist);
            frmSearch.ShowDialog();
            if (frmSearch.DialogResult == DialogResult.OK)
            {
                string SelectedCodenr = frmSearch.cSelection.Substring(0, frmSearch.cSelection.IndexOf(' '));

                int curindex = objectsBindingSource.Find("CODE_NR", SelectedCodenr);
                objectsBindingSource.Position = curindex;

                TreeNode[] foundnodes = treeViewObjects.Nodes.Find(SelectedCodenr, true);
                if (foundnodes.Length > 0)
                {
                    treeViewObjects.SelectedNode = foundnodes[0];
                    treeViewObjects.SelectedNode.EnsureVisible();
                }
                foundnodes = null;
            }
            frmSearch = null;
        }

        /// <summary>
        /// Same as the code search but lists "TYPUS CODE" sorted by type. The code is taken after
        /// the last space so that type names containing spaces still work.
        /// </summary>
        private void buttonSearchTypus_Click(object sender, EventArgs e)
        {
            HPSQL db = new HPSQL(Path.Combine(SCStd.GetDBKDir(), "SCObjects"), "OBJEKTE");

            DataTable dt = db.GetDataTable("CODE_NR, TYPUS", "UNIQUEID='" + (m_CurUniqueID ?? "").Replace("'", "''") + "'", "TYPUS");

            List<string> Searchlist = new List<string>();

            foreach (DataRow row in dt.Rows)
            {
                Searchlist.Add((string)row["TYPUS"] + " " + (string)row["CODE_NR"]);
            }
            dt = null;
            db = null;

            dlgSearch frmSearch = new dlgSearch("Suche SelraTix-Objekt", "Bitte suchen Sie das gewünschte Element aus der Liste aus", Searchlist);
            frmSearch.ShowDialog();
            if (frmSearch.DialogResult == DialogResult.OK)
            {
                string SelectedCodenr = frmSearch.cSelection.Substring(frmSearch.cSelection.LastIndexOf(' ') + 1);

                int curindex = objectsBindingSource.Find("CODE_NR", SelectedCodenr);
                objectsBindingSource.Position = curindex;

                TreeNode[] foundnodes = treeViewObjects.Nodes.Find(SelectedCodenr, true);
                if (foundnodes.Length > 0)
                {
                    treeViewObjects.SelectedNode = foundnodes[0];
                    treeViewObjects.SelectedNode.EnsureVisible();
                }
                foundnodes = null;
            }
            frmSearch = null;
        }

        /// <summary>
        /// Renames the current object's code in memory only. The change reaches the database when
        /// Save writes m_CurrentRow. A code already used in the same profile is refused.
        /// </summary>
        private void buttonChangeCode_Click(object sender, EventArgs e)
        {
            string OldCode;
            dlgInput frmInput = new dlgInput("Schlüsselnummer ändern", "Bitte geben Sie eine neue Schlüsselnummer ein");
            frmInput.ShowDialog();
            if (frmInput.DialogResult == DialogResult.OK)
            {
                string NewCode = frmInput.Input;

                HPSQL db = new HPSQL(Path.Combine(SCStd.GetDBKDir(), "SCObjects"), "OBJEKTE");

                if (!db.Exists(new string[] { "CODE_NR", "UNIQUEID" }, new string[] { NewCode, m_CurUniqueID }))
                {
                    OldCode = hpTextboxCodeNr.Text;
                    hpTextboxCodeNr.Text = NewCode;
                    m_CurrentRow["CODE_NR"] = NewCode;
                    buttonSave.Enabled = true;

                    // The tree node is found under the old code, and then its text, Tag and Name
                    // are switched so later Find calls and AfterSelect use the new code. Replace
                    // swaps every occurrence of the old code in the node text.
                    TreeNode[] foundnodes = treeViewObjects.Nodes.Find(OldCode, true);
                    if(foundnodes.Length > 0)
                    {
                        foundnodes[0].Text = foundnodes[0].Text.Replace(OldCode, NewCode);
                        foundnodes[0].Tag = NewCode;
                        foundnodes[0].Name = NewCode;
                    }
                }
                else
                {
                    MessageBox.Show("Ein Objekt mit der Schlüsselnummer " + NewCode + " ist bereits vorhanden!",
                        "Schlüsselnummer ändern", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            frmInput = null;
        }

        /// <summary>
        /// Writes pending edits back to SQLite. USERMOD is set on the current row, EndEdit commits
        /// the bound controls' values into it, and the adapter update writes the table. When a row
        /// fails, its RowError is shown and the method returns, so the Save button stays enabled.
        /// Also called with null arguments from AfterSelect.
        /// </summary>
        private void buttonSave_Click(object sender, EventArgs e)
        {
            try
            {
                m_CurrentRow["USERMOD"] = true;
                objectsBindingSource.EndEdit();
                DataTable table = (DataTable)objectsBindingSource.DataSource;
                table.GetChanges();
                m_dbObjekteAdapter.Update(table);
                if (table.HasErrors)
                {
                    MessageBox.Show(table.GetErrors()[0].RowError);
                    return;
                }
                table.AcceptChanges();

                if (SCStd.CadIsRunning())
                {
                    try
                    {
                        HPCAD.HPCADApplication HPCADApp = new HPCAD.HPCADApplication(true);
                        if (HPCADApp != null)
                        {
                            // Asks a running CAD session to refresh the symbol of the saved
                            // object, passing its code in quotes.
                            HPCADApp.SendCommand("(34:SYMB_UPDATE \"" + (string)m_CurrentRow["CODE_NR"] + "\") ");
                        }
                    }
                    catch (Exception ee)
                    {
                        SCStd.WriteSCErrorLog(ee, "Fehler beim Beenden der CAD-Plattform");
                    }
                }

                // Refreshes the bound controls from the table after AcceptChanges. false means
                // only values are reread, not the schema.
                objectsBindingSource.ResetBindings(false);

                buttonSave.Enabled = false;
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }

        /// <summary>
        /// Uses the text saved on Enter in Typus. A changed type enables Save and updates the tree
        /// node's label at once, leaving its Tag and Name as they are.
        /// </summary>
        private void hpTextboxTypus_Leave(object sender, EventArgs e)
        {
            if (hpTextboxTypus.Text != Typus)
            {
                buttonSave.Enabled = true;
                UpdateTreeNode(hpTextboxCodeNr.Text, Typus, hpTextboxTypus.Text, false);
            }
        }

        private void hpTextboxTypus_Enter(object sender, EventArgs e)
        {
            Typus = hpTextboxTypus.Text;
        }

        /// <summary>
        /// Finds the node by code and rewrites its label. With an old text it replaces that text
        /// inside the label, and with an empty old text it rebuilds the label as "code newtext".
        /// ChangeTagAndName also resets Tag and Name to the code.
        /// </summary>
        private void UpdateTreeNode(string CodeNr, string OldText, string NewText, bool ChangeTagAndName)
        {
            TreeNode[] foundnodes = treeViewObjects.Nodes.Find(CodeNr, true);
            if (foundnodes.Length > 0)
            {
                if (OldText.Length > 0)
                {
                    foundnodes[0].Text = foundnodes[0].Text.Replace(OldText, NewText);
                }
                else
                {
                    foundnodes[0].Text = CodeNr + " " + NewText;
                }

                if (ChangeTagAndName)
                {
                    foundnodes[0].Tag = CodeNr;
                    foundnodes[0].Name = CodeNr;
                }
            }
        }

        private void InitTabPages()
        {

            // Image 0 is the red dot and image 1 the green dot. ChkRedGreen sets pages to these
            // indexes.
            ImageList imgList = new ImageList()
            {
                ImageSize = new Size(10, 10),
                TransparentColor = Color.White
            };

            Bitmap bmp;
            bmp = Properties.Resources.reddot_16x16;
            imgList.Images.Add(bmp);
            bmp = Properties.Resources.greendot_16x16;
            imgList.Images.Add(bmp);
            bmp = null;

            tabControlObjects.ImageList = imgList;
            tabControlObjects.TabPages[(int)TabIndex.Topologie].ImageIndex = 0;
            tabControlObjects.TabPages[(int)TabIndex.Flaeche].ImageIndex = 0;
            tabControlObjects.TabPages[(int)TabIndex.Linie].ImageIndex = 0;
            tabControlObjects.TabPages[(int)TabIndex.Symbol].ImageIndex = 0;
            tabControlObjects.TabPages[(int)TabIndex.Schraffur].ImageIndex = 0;
            tabControlObjects.TabPages[(int)TabIndex.Signatur].ImageIndex = 0;
            tabControlObjects.TabPages[(int)TabIndex.Band].ImageIndex = 0;
            tabControlObjects.TabPages[(int)TabIndex.Breitebene].ImageIndex = 0;
            tabControlObjects.TabPages[(int)TabIndex.SignaturMitLinie].ImageIndex = 0;
            tabControlObjects.TabPages[(int)TabIndex.Ebene].ImageIndex = 0;
            tabControlObjects.TabPages[(int)TabIndex.Zeichenerklaerung].ImageIndex = 0;
            tabControlObjects.TabPages[(int)TabIndex.Plan].ImageIndex = 0;

            // Only the topology page is marked as set up. Every other page runs its Init method
            // the first time it is selected.
            IsTabInitialized[(int)TabIndex.Topologie] = true;
        }

        /// <summary>
        /// Keeps m_CurrentRow in step with the binding source's current row. While m_IsNewRecord is
        /// set, the active tab and icons are not refreshed.
        /// </summary>
        private void objectsBindingSource_Skip(object sender, EventArgs e)
        {
            if(objectsBindingSource.Current != null)
            {
                m_CurrentRow = ((DataRowView)objectsBindingSource.Current).Row;
                if (!m_IsNewRecord)
                {
                    UpdateActiveTab();
                    ChkRedGreen();
                }
            }
        }

        /// <summary>
        /// Turns on composited painting for the whole window, so the form and its child controls
        /// are drawn off-screen together, which reduces flicker when many tab controls change.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000;  // Turn on WS_EX_COMPOSITED
                return cp;
            }
        }

        private void objectsBindingSource_ListChanged(object sender, ListChangedEventArgs e)
        {
        }

        private void objectsBindingSource_CurrentChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Suspends layout on the tab control and every page before changing the icons, and resumes
        /// it afterwards, so the twelve icon changes do not each trigger a layout pass.
        /// </summary>
        private void ChkRedGreen()
        {
            tabControlObjects.SuspendLayout();
            for (int i = 0; i < tabControlObjects.TabPages.Count; i++)
            {
                tabControlObjects.TabPages[i].SuspendLayout();
            }
            for (int i = 0; i < tabControlObjects.TabPages.Count; i++)
            {
                ChkRedGreen(i);
            }
            for (int i = 0; i < tabControlObjects.TabPages.Count; i++)
            {
                tabControlObjects.TabPages[i].ResumeLayout();
            }
            tabControlObjects.ResumeLayout();
        }

        /// <summary>
        /// Turns a tab's dot green (1) when the page applies to the current object, judged by
        /// FLAECHE and by substrings of the uppercased MODE. For example an area with MODE "RS"
        /// turns Signatur green. iFlaeche is -1 on the root or without a row, which leaves every
        /// type-dependent page red.
        /// </summary>
        private void ChkRedGreen(int PageNumber)
        {
            int imgIndex = 0;
            int iFlaeche = 0;

            if((string)treeViewObjects.SelectedNode.Tag == "ROOT"|| m_CurrentRow == null)
            {
                iFlaeche = -1;
            }
            else
            {
                int.TryParse(m_CurrentRow["FLAECHE"].ToString(), out iFlaeche);
            }

            string mode;
            if(m_CurrentRow == null || m_CurrentRow["MODE"] == DBNull.Value)
            {
                mode = "";
            }
            else
            {
                mode = ((string)m_CurrentRow["MODE"]).ToUpper();
            }

            switch (PageNumber)
            {
                case (int)TabIndex.Topologie:
                    imgIndex = ((string)treeViewObjects.SelectedNode.Tag == "ROOT") ? 0 : 1;
                    break;
                case (int)TabIndex.Flaeche:
                    imgIndex = (iFlaeche == (int)SCStd.SCObjectType.Area) ? 1 : 0;
                    break;
                case (int)TabIndex.Linie:
                    imgIndex = (iFlaeche == (int)SCStd.SCObjectType.Line) ? 1 : 0;
                    break;
                case (int)TabIndex.Symbol:
                    // Areas need MITSYMB "1", while points are always green. With no row, iFlaeche
                    // is -1, so the && stops before MITSYMB is read.
                    imgIndex = ((iFlaeche == (int)SCStd.SCObjectType.Area && (string)m_CurrentRow["MITSYMB"] == "1") || iFlaeche == (int)SCStd.SCObjectType.Point) ? 1 : 0;
                    break;
                case (int)TabIndex.Schraffur:
                    imgIndex = (iFlaeche == (int)SCStd.SCObjectType.Point || !(mode.Contains("HA") || mode.Contains("RA") || mode.Contains("HF") || mode.Contains("SO") || mode.Contains("MARK12"))) ? 0 : 1;
                    break;
                case (int)TabIndex.Signatur:
                    // A MODE containing BS or US turns this page green for any object type, not
                    // only areas or lines.
                    imgIndex = ((iFlaeche == (int)SCStd.SCObjectType.Area && (mode.Contains("RS") || mode.Contains("US"))) || (mode.Contains("BS") || mode.Contains("US")) || (iFlaeche == (int)SCStd.SCObjectType.Line && (mode.Contains("MARKI6") || mode.Contains("MARK11")))) ? 1 : 0;
                    break;
                case (int)TabIndex.Band:
                    imgIndex = ((iFlaeche == (int)SCStd.SCObjectType.Area && (mode.Contains("SO") || mode.Contains("PO") || mode.Contains("US"))) || (iFlaeche == (int)SCStd.SCObjectType.Line && mode.Contains("MARK12"))) ? 1 : 0;
                    break;
                case (int)TabIndex.Breitebene:
                    imgIndex = ((iFlaeche == (int)SCStd.SCObjectType.Area && mode.Contains("BS"))) ? 1 : 0;
                    break;
                case (int)TabIndex.SignaturMitLinie:
                    imgIndex = ((iFlaeche == (int)SCStd.SCObjectType.Area && mode.Contains("PS"))) ? 1 : 0;
                    break;
                case (int)TabIndex.Ebene:
                    imgIndex = ((iFlaeche > 0)) ? 1 : 0;
                    break;
                case (int)TabIndex.Zeichenerklaerung:
                    imgIndex = ((string)treeViewObjects.SelectedNode.Tag == "ROOT") ? 0 : 1;
                    break;
                case (int)TabIndex.Plan:
                    imgIndex = ((iFlaeche > 0)) ? 1 : 0;
                    break;
                default:
                    break;
            }
            tabControlObjects.TabPages[PageNumber].ImageIndex = imgIndex;
        }

        /// <summary>
        /// Records the selected page in SelectedTab. The first time a page is shown, its Init
        /// method runs and its controls are bound through BindControls, and the page is then marked
        /// as set up.
        /// </summary>
        private void tabControlObjects_SelectedIndexChanged(object sender, EventArgs e)
        {
            TabControl tc = (TabControl)sender;
            SelectedTab = tc.SelectedIndex;

            if (!IsTabInitialized[SelectedTab])
            {
                switch (SelectedTab)
                {
                    case (int)TabIndex.Topologie:
                        InitTabTopology();
                        break;
                    case (int)TabIndex.Flaeche:
                        InitTabArea();
                        break;
                    case (int)TabIndex.Linie:
                        InitTabLine();
                        break;
                    case (int)TabIndex.Symbol:
                        InitTabSymbol();
                        break;
                    case (int)TabIndex.Schraffur:
                        InitTabHatch();
                        break;
                    case (int)TabIndex.Signatur:
                        InitTabSignature();
                        break;
                    case (int)TabIndex.Band:
                        InitTabBand();
                        break;
                    case (int)TabIndex.Breitebene:
                        InitTabBroadWide();
                        break;
                    case (int)TabIndex.SignaturMitLinie:
                        InitTabSignatureWithLine();
                        break;
                    case (int)TabIndex.Ebene:
                        InitTabLayer();
                        break;
                    case (int)TabIndex.Zeichenerklaerung:
                        InitTabLegend();
                        break;
                    case (int)TabIndex.Plan:
                        InitTabXPlan();
                        break;
                    default:
                        break;
                }

                BindControls(tabControlObjects.TabPages[SelectedTab].Controls);
                IsTabInitialized[SelectedTab] = true;
            }

            // The Save button state is saved before the refresh and restored after it, so whatever
            // the XPlan reset and the tab update do to the button is undone.
            bool SaveState = buttonSave.Enabled;
            if(m_XPlanTransferList != null && m_XPlanTransferList.Count > 0)
            {
                ResetXPlanTransfer();
            }
            UpdateActiveTab();
            buttonSave.Enabled = SaveState;
        }

        /// <summary>
        /// Refreshes only the page named by SelectedTab from the current object. Unknown indexes do
        /// nothing.
        /// </summary>
        private void UpdateActiveTab()
        {
            switch (SelectedTab)
            {
                case (int)TabIndex.Topologie:
                    UpdateTabTopology();
                    break;
                case (int)TabIndex.Flaeche:
                    UpdateTabArea();
                    break;
                case (int)TabIndex.Linie:
                    UpdateTabLine();
                    break;
                case (int)TabIndex.Symbol:
                    UpdateTabSymbol();
                    break;
                case (int)TabIndex.Schraffur:
                    UpdateTabHatch();
                    break;
                case (int)TabIndex.Signatur:
                    UpdateTabSignature();
                    break;
                case (int)TabIndex.Band:
                    UpdateTabBand();
                    break;
                case (int)TabIndex.Breitebene:
                    UpdateTabBroadWide();
                    break;
                case (int)TabIndex.SignaturMitLinie:
                    UpdateTabSignatureWithLine();
                    break;
                case (int)TabIndex.Ebene:
                    UpdateTabLayer();
                    break;
                case (int)TabIndex.Zeichenerklaerung:
                    UpdateTabLegend();
                    break;
                case (int)TabIndex.Plan:
                    UpdateTabXPlan();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Opens the block picker with Blockname preselected when it is not empty. It returns the
        /// picked file, or an empty string when the dialog is not confirmed with OK.
        /// </summary>
        private string GetBlock(string Blockname)
        {
            string SelectedBlock = string.Empty;
            dlgBlockSearch frmBlockSearch = new dlgBlockSearch();
            if (Blockname.Length > 0)
            {
                frmBlockSearch.SelectedFile = Blockname;
            }
            frmBlockSearch.ShowDialog(this);

            if (frmBlockSearch.DialogResult == DialogResult.OK)
            {
                SelectedBlock = frmBlockSearch.SelectedFile;
            }
            return SelectedBlock;
        }

    }
}
