/*
 * Implements the object-management commands of one profile's object tree: creating, copying and
 * pasting, deleting single objects or whole groups, clearing the area value, and exporting the
 * tree as a SYLK spreadsheet for Excel or OpenOffice. Commands that change data write to the
 * OBJEKTE table of the SQLite object database through HPSQL. They then rebuild the view with
 * m_dbObjekte.GetChanges, InitBindingSource and BuildTreeViewItems, and reselect a node with
 * SelectObjectinTree. The commands share m_CurrentRow (the selected data row), m_CurUniqueID (the
 * current profile key) and m_CopyInfo, a three-slot clipboard holding profile id, code and preview
 * name. ChkButtons and ChkContextMenu work out the enabled state of buttons and menu items from
 * that shared state.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using SCStandard;
using System.Linq;
using System.IO;
using System.Text;
using HPControls;
using HPCAD;
using ExtensionMethods;
using SCDialogs;

namespace SCDialogs
{
    public partial class dlgObjectManagment : Form
    {

        /// <summary>
        /// Shows the line type dialog preset to the current type and returns the type the user
        /// picks. It returns an empty string when the dialog is not closed with OK. CurrentLineType
        /// must not be null, because its Length is read.
        /// </summary>
        private string GetLineType(string CurrentLineType)
        {
            string lineType = string.Empty;
            dlgLineTypeSelect lineTypeDialog = new dlgLineTypeSelect();
            // An empty current type is shown to the dialog as "continuous", so the dialog always
            // gets a preset value.
            if (CurrentLineType.Length == 0)
                CurrentLineType = "continuous";

            lineTypeDialog.CurrentLineType = CurrentLineType;
            lineTypeDialog.ShowDialog(this);
            if (lineTypeDialog.DialogResult == System.Windows.Forms.DialogResult.OK)
                lineType = lineTypeDialog.CurrentLineType;

            return lineType;
        }


        #region --- Controls

        /// <summary>
        /// Hooks the change events of text boxes, combo boxes, check boxes and radio buttons so
        /// that any edit enables Save. The method recurses only into GroupBox children, so controls
        /// inside other kinds of containers are reached only if their collection is passed in
        /// directly.
        /// </summary>
        private void BindControls(Control.ControlCollection ControlList)
        {
            foreach (Control c in ControlList)
            {
                if (c is HPTextbox)
                    c.TextChanged += new EventHandler(OnAnyControlChanged);

                if (c is ComboBox)
                {
                    // The name is compared in upper case, so the profile combo is skipped whatever
                    // the casing of its name.
                    if (c.Name.ToUpper() != "COMBOBOXPROFILES")   // Der Dialog wird immer mit SaveClose beendet, hier entsteht eine Saveschleife
                        c.TextChanged += new EventHandler(OnAnyControlChanged);
                }

                if (c is CheckBox)
                    ((CheckBox)c).CheckedChanged += new EventHandler(OnAnyControlChanged);

                if (c is RadioButton)
                    ((RadioButton)c).CheckedChanged += new EventHandler(OnAnyControlChanged);

                if (c is GroupBox)
                    this.BindControls(((GroupBox)c).Controls);
            }
        }

        /// <summary>
        /// Save is enabled only outside initialization, so filling the controls from data while
        /// m_IsInitializing is set does not mark the form as changed.
        /// </summary>
        private void OnAnyControlChanged(object o, EventArgs e)
        {
            if (!m_IsInitializing)
            {
                if (!this.buttonSave.Enabled)
                    this.buttonSave.Enabled = true;
            }
        }


        #endregion

        /// <summary>
        /// Appends the angle strings from SCStd.GetAngles(30) to the combo without clearing it, so
        /// calling this twice on the same combo adds every entry twice.
        /// </summary>
        private void InitComboAngles(ComboBox AngleCombo)
        {
            List<string> angles = SCStd.GetAngles(30);

            foreach (var item in angles)
            {
                AngleCombo.Items.Add(item);
            }
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a single-quoted SQL literal, for
        /// example O'Brien becomes O''Brien. A null input returns null, which string concatenation
        /// then turns into an empty string.
        /// </summary>
        private static string SqlValue(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }


        private void buttonDelete_Click(object sender, EventArgs e)
        {
            if (m_CurrentRow != null)
            {
                string suchCode = (string)m_CurrentRow["CODE_NR"];
                // The parent code is read before the delete, because the row no longer exists
                // after the refresh and the parent node is reselected afterwards.
                string parentCode = (string)m_CurrentRow["PARENT_ID"];
                if (MessageBox.Show("Soll ich das Objekt " + suchCode + " " + (string)m_CurrentRow["TYPUS"] + " wirklich löschen?", "Objekt löschen", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    try
                    {

                        // The object is removed through SCStd.ObjectDelete using the profile key
                        // and code of the row. The data view is then rebuilt, and the parent node
                        // is selected and expanded.
                        SCStd.ObjectDelete((string)m_CurrentRow["UNIQUEID"], (string)m_CurrentRow["CODE_NR"]);
                        m_dbObjekte.GetChanges();
                        this.InitBindingSource();
                        this.BuildTreeViewItems();
                        this.SelectObjectinTree(parentCode);
                        this.treeViewObjects.SelectedNode.Expand();

                        // Aktualisierung der Symboldefinitionen in der CAD-Plattform hier anstossen
                        if (SCStd.CadIsRunning())
                        {
                            try
                            {
                                // Only runs when a CAD instance is detected. A failure here is
                                // written to the error log and does not undo the delete that
                                // already succeeded.
                                HPCADApplication cadApp = new HPCADApplication(true);
                                if (cadApp != null)
                                {
                                    // Sends a command string that carries the deleted code to the
                                    // running CAD instance, so its symbol definitions are
                                    // refreshed.
                                    cadApp.SendCommand("(34:SYMB_UPDATE \"-" + suchCode + "\") ");
                                }
                            }
                            catch (Exception ex)
                            {
                                SCStd.WriteSCErrorLog(ex, "Fehler beim Beenden der CAD-Plattform");
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any failure from the delete or the refresh is shown to the user as a
                        // message box and is not written to the log.
                        MessageBox.Show(ex.Message);
                    }
                }
            }
        }


        /// <summary>
        /// Creates a child of the selected object, or a top-level object when nothing is selected.
        /// First a row is added to the binding source and a minimal record is inserted into SQLite.
        /// Then the save handler runs to store the remaining fields, and the tree is rebuilt with
        /// the new node selected.
        /// </summary>
        private void buttonNew_Click(object sender, EventArgs e)
        {
            string ParentID;
            if (m_CurrentRow != null)
            {
                ParentID = (string)m_CurrentRow["CODE_NR"];
            }
            else
            {
                // This fixed code is used as PARENT_ID whenever no row is selected.
                ParentID = "0000000000";
            }

            // An empty result means the user cancelled or gave up, and then nothing is created.
            string NewCode = GetNewCode();

            if (NewCode.Length > 0)
            {
                // m_IsNewRecord is set only around AddNew and EndEdit, so the handlers that react
                // to the new row can tell it apart from an edit.
                m_IsNewRecord = true;
                DataRowView controlRow = (DataRowView)this.objectsBindingSource.AddNew();
                controlRow["UNIQUEID"] = m_CurUniqueID;
                controlRow["CODE_NR"] = NewCode;
                this.objectsBindingSource.EndEdit();
                // Datenbankoperation
                try
                {
                    using (var hpSql = new HPSQLite.HPSQL(SCStd.GetDBKDir() + "SCObjects.db", "OBJEKTE"))
                    {
                        // The record holds only the code, the profile key and the parent. A
                        // failure is only logged, and the method still goes on to save and rebuild
                        // the view.
                        hpSql.Execute("insert into objekte (code_nr,uniqueid,parent_id) values ('" + SqlValue(NewCode) + "','" + SqlValue(m_CurUniqueID) + "','" + SqlValue(ParentID) + "')");
                    }

                }
                catch (Exception ex)
                {
                    SCStd.WriteSCErrorLog(ex, "Fehler beim Einfügen eines neuen Objektes (" + NewCode + ")");
                }

                m_IsNewRecord = false;
                // The save handler is called directly with null sender and arguments, after the
                // new-record flag has been cleared.
                buttonSave_Click(null, null);

                this.InitBindingSource();
                this.BuildTreeViewItems();

                // Jetzt wird der neue Knoten im Tree aufgesucht
                int nFound = this.objectsBindingSource.Find("CODE_NR", NewCode);
                this.objectsBindingSource.Position = nFound;
                TreeNode[] nodes = this.treeViewObjects.Nodes.Find(NewCode, true);
                if (nodes.Length > 0)
                {
                    this.treeViewObjects.SelectedNode = nodes[0];
                    this.treeViewObjects.SelectedNode.EnsureVisible();
                }
                this.UpdateActiveTab();
            }

        }

        /// <summary>
        /// Before starting the drag, moves the binding source and m_CurrentRow to the dragged node
        /// whenever either of them points to a different CODE_NR than the node's Tag. The data
        /// selection then matches the node being moved.
        /// </summary>
        private void treeViewObjects_ItemDrag(object sender, ItemDragEventArgs e)
        {
            if (e.Item != null)
            {
                if (m_CurrentRow == null || (string)((TreeNode)e.Item).Tag != (string)m_CurrentRow["CODE_NR"] || (string)((TreeNode)e.Item).Tag != (string)((DataRowView)this.objectsBindingSource.Current).Row["CODE_NR"])
                {
                    // Try to find it, going by its CODE_NR
                    int nFound = this.objectsBindingSource.Find("CODE_NR", (string)((TreeNode)e.Item).Tag);

                    // If it was found, set the position
                    // to that of the item that was found
                    if (nFound > -1)
                    {
                        this.objectsBindingSource.Position = nFound;
                        m_CurrentRow = ((DataRowView)this.objectsBindingSource.Current).Row;
                    }
                }
            }

            // The drag starts as a Move in every case, even if no matching row was found.
            DoDragDrop(e.Item, DragDropEffects.Move);
        }

        private void treeViewObjects_DragEnter(object sender, DragEventArgs e)
        {
            // Every drag entering the tree is accepted as a move, without checking the data
            // format.
            e.Effect = DragDropEffects.Move;
        }

        /// <summary>
        /// Sucht im Parent ob die CODE_NR vorhanden ist. Wenn die CODE_NR == 0 ist sucht er den ersten freien Codes
        /// </summary>
        /// <returns></returns>
        private string GetNewCode()
        {
            // Starts the code prompt with an empty input field.
            return GetNewCode("");

        }


        /// <summary>
        /// Sucht im Parent ob die CODE_NR vorhanden ist. Wenn die CODE_NR == 0 ist sucht er den ersten freien Codes
        /// </summary>
        /// <returns></returns>
        private string GetNewCode(string NewCode)
        {
            // Repeats the input dialog until a usable code is entered or the user gives up. A
            // non-empty code that is not yet in the current profile is returned as it is. Empty
            // input or an existing code leads to a retry question, and answering No returns an
            // empty string. Cancelling the dialog also returns an empty string. Callers treat an
            // empty result as "no new object".
            using (dlgInput newCodeInputbox = new dlgInput("Neues Objekt", "Bitte geben Sie eine neue Schlüsselnummer ein"))
            {
                while (true)
                {
                    // The field is prefilled with the suggestion, or with the previous input on a
                    // retry, so the user can correct what was typed.
                    newCodeInputbox.Input = NewCode;
                    newCodeInputbox.ShowDialog();
                    if (newCodeInputbox.DialogResult == System.Windows.Forms.DialogResult.OK)
                    {
                        NewCode = newCodeInputbox.Input;
                        if (NewCode == string.Empty)
                        {
                            if (MessageBox.Show("Bitte geben Sie eine neue Schlüsselnummer ein!\nWollen Sie die Eingabe wiederholen?", "Neues Objekt", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                            {
                                continue;
                            }
                            // Leaving the loop here returns the empty input as the result.
                            break;
                        }
                        else if (SCStd.ObjectExists(m_CurUniqueID, NewCode))
                        {
                            if (MessageBox.Show("Ein Objekt mit der Schlüsselnummer " + NewCode + " ist bereits vorhanden!\nWollen Sie die Eingabe wiederholen?", "Neues Objekt", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                            {
                                continue;
                            }
                            NewCode = "";
                            break;
                        }
                        else
                        {
                            break;
                        }
                    }
                    else
                    {
                        NewCode = "";
                        break;
                    }
                }
            }
            return NewCode;
        }



        /// <summary>
        /// Remembers the selected object as the copy source: the profile key, the code and the
        /// preview name. This requires a selected row. Nothing is written until Insert is pressed.
        /// </summary>
        private void buttonCopy_Click(object sender, EventArgs e)
        {
            m_CopyInfo[0] = m_CurUniqueID;
            m_CopyInfo[1] = (string)m_CurrentRow["CODE_NR"];
            m_CopyInfo[2] = (string)m_CurrentRow["PREVIEW"];
            this.buttonInsert.Enabled = true;
        }

        private void buttonInsert_Click(object sender, EventArgs e)
        {
            // Proposes the next free code after the selected row's code. The user can then accept
            // it or change it in the input dialog.
            string newCode = GetNewValidCode((string)m_CurrentRow["CODE_NR"]);
            newCode = GetNewCode(newCode);
            if (newCode.Length > 0)
            {
                string objektefields = HPSQLite.HPSQL.GetFieldList(SCStd.GetDBKDir() + "scobjects.db", "OBJEKTE", true);
                // Removes the key columns from the field list so they can be supplied explicitly
                // in the insert. The replacements match the comma-separated forms shown here, so
                // the result depends on the column order and separators that GetFieldList returns.
                objektefields = objektefields.Replace(",ID,", ",").Replace("UNIQUEID,", "").Replace("CODE_NR,", "").Replace("PARENT_ID,", "");
                using (var hpSql = new HPSQLite.HPSQL(SCStd.GetDBKDir() + "scobjects.db", "OBJEKTE"))
                {
                    // Copies the source row of the copied profile into the current profile under
                    // the new code, placing it beside the currently selected row by using that
                    // row's PARENT_ID.
                    string sql = string.Format("insert into OBJEKTE (UNIQUEID,CODE_NR,PARENT_ID," + objektefields + ") select '{0}','{1}','{2}'," + objektefields + " from OBJEKTE where UNIQUEID='" + SqlValue(m_CopyInfo[0]) + "' AND CODE_NR='" + SqlValue(m_CopyInfo[1]) + "'", SqlValue(m_CurUniqueID), SqlValue(newCode), SqlValue((string)m_CurrentRow["PARENT_ID"]));

                    // The copy is done by INSERT ... SELECT inside the database, so all remaining
                    // columns, including PREVIEW, come over from the source row unchanged.
                    hpSql.Execute(sql);

                    // Kopieren des Prevews
                    string previewFile = Path.Combine(m_PreviewBaseDir, m_CopyInfo[0], m_CopyInfo[2] + ".DWG");
                    if (File.Exists(previewFile))
                    {
                        string newPreviewFileBasename = SCStd.CreatePreviewFileName(newCode);
                        // The target gets a new base name derived from the new code, in the
                        // current profile's folder, which is created if it is missing. File.Copy
                        // does not overwrite, so an existing target file throws an exception.
                        string newpreview = Path.Combine(m_PreviewBaseDir, m_CurUniqueID, newPreviewFileBasename + ".DWG");
                        Directory.CreateDirectory(Path.GetDirectoryName(newpreview));
                        File.Copy(previewFile, newpreview);
                        if (File.Exists(newpreview))
                        {
                            // PREVIEW is pointed at the new file only after the copy is confirmed
                            // on disk. Otherwise the copy keeps the source's preview name.
                            string sqlPreview = "update OBJEKTE set PREVIEW='" + SqlValue(newPreviewFileBasename) + "' where UNIQUEID='" + SqlValue(m_CurUniqueID) + "' and CODE_NR='" + SqlValue(newCode) + "'";
                            hpSql.Execute(sqlPreview);
                        }
                    }

                }

                m_dbObjekte.GetChanges();
                this.InitBindingSource();
                this.BuildTreeViewItems();
                this.SelectObjectinTree(newCode);

                // The clipboard is cleared after one insert. ChkButtons then disables Insert,
                // because slot 0 is empty.
                m_CopyInfo[0] = string.Empty;
                m_CopyInfo[1] = string.Empty;
                m_CopyInfo[2] = string.Empty;
                ChkButtons();
            }

        }



        /// <summary>
        /// Wählt das entsprechende Eintrag in der ComboBox der Profile aus
        /// </summary>
        /// <param name="UniqueID"></param>
        public void SelectObjectProfile(string UniqueID)
        {
            // Selects the first combo entry whose key matches UniqueID without regard to case. If
            // nothing matches, the selection stays unchanged. Every item must be a
            // KeyValuePair<string,string>, or the loop's cast fails.
            int nCounter = 0;

            foreach (KeyValuePair<string, string> item in comboBoxProfiles.Items)
            {
                if (item.Key.ToUpper() == UniqueID.ToUpper()) // das wäre eigentlich der unique-key... :-)
                {
                    comboBoxProfiles.SelectedIndex = nCounter;
                    break;
                }
                nCounter = nCounter + 1;
            }
        }

        /// <summary>
        /// Selektiert das gewünschte Objekt im Treeview
        /// </summary>
        /// <param name="Code">der Suchcode</param>
        public void SelectObjectinTree(string Code)
        {
            // Versuch einer Suche...
            TreeNode queryResult = treeViewObjects.Descendants().Where(x => x.Tag is string  && (string)x.Tag == Code).FirstOrDefault();
            // Finds the first node whose string Tag equals Code exactly, with case counting. If no
            // node matches, the tree selection stays unchanged. A node tagged "ROOT" is expanded
            // itself, while any other node has its parent expanded.
            if (queryResult != null)
            {
                queryResult.EnsureVisible();
                treeViewObjects.SelectedNode = queryResult;
                if ((string)treeViewObjects.SelectedNode.Tag == "ROOT")
                    treeViewObjects.SelectedNode.Expand();
                else
                    treeViewObjects.SelectedNode.Parent.Expand();
            }
        }


        /// <summary>
        /// Computes the next free code after CodeNr, keeping its zero-padded length. The step
        /// depends on the last digits. A non-zero last digit uses STEP001, with a minimum of 1. A
        /// zero last digit with non-zero tens uses STEP010, where 0 becomes 1. Anything else uses
        /// STEP100, where 0 becomes 100. For example, "01200" with no setting gives "01300", and
        /// "01230" with STEP010=10 gives "01240", or "01250" if that code exists.
        /// </summary>
        private string GetNewValidCode(string CodeNr)
        {
            int n = 0;
            // CodeNr must be all digits. Codes above the Int32 range make Convert.ToInt32 throw an
            // OverflowException.
            int codeValue = Convert.ToInt32(CodeNr);
            using (HPSQLite.HPSQL hpSql = new HPSQLite.HPSQL(SCStd.GetDBKDir() + "SCOBJECTS.DB", "OBJEKTE"))
            {
                int step = 0;
                if (Convert.ToInt32(CodeNr.Substring(CodeNr.Length - 1, 1)) > 0) // Letzter Eintrag
                {
                    step = Math.Max(SCStd.GetUserSettingAsInt("OBJEKTVERWALTUNG", "STEP001"), 1);
                }
                else if (Convert.ToInt32(CodeNr.Substring(CodeNr.Length - 2, 2)) > 9) // Die letzten beden Einträge sind größer 0, es geht also nur um die 10er Schritte
                {
                    step = SCStd.GetUserSettingAsInt("OBJEKTVERWALTUNG", "STEP010");
                    if (step == 0)
                        step = 1;
                }
                else // Es geht um die Hunderterschritte
                {
                    step = SCStd.GetUserSettingAsInt("OBJEKTVERWALTUNG", "STEP100");
                    if (step == 0)
                        step = 100;
                }

                n = codeValue + step;

                // The step is added again until hpSql.Exists reports that the padded code is not
                // in CODE_NR.
                while (hpSql.Exists("CODE_NR", n.ToString().PadLeft(CodeNr.Length, '0')))
                {
                    n = n + step;
                }

            }

            return n.ToString().PadLeft(CodeNr.Length, '0');
        }

        private void ChkButtons()
        {
            // A row counts as an object only when FLAECHE is non-empty and greater than 0. A blank
            // FLAECHE or a missing row disables the object-only commands.
            bool isObject = false;
            if (m_CurrentRow != null && Convert.ToString(m_CurrentRow["FLAECHE"]) != "")
                isObject = Convert.ToInt32(m_CurrentRow["FLAECHE"]) > 0;


            // Save is always switched off here, so this method must run after loading a row,
            // before the user makes any edits.
            this.buttonSave.Enabled = false;
            this.buttonInsert.Enabled = (m_CopyInfo[0] != string.Empty && m_CurrentRow != null);
            this.buttonCopy.Enabled = isObject;
            this.buttonDuplicate.Enabled = isObject;
            this.buttonDraw.Enabled = isObject;
            // Delete is disabled when the selected node's text, trimmed and in upper case, equals
            // the selected profile's display value. comboBoxProfiles must have a selected item, or
            // the cast fails.
            this.buttonDelete.Enabled = (this.treeViewObjects.SelectedNode != null && this.treeViewObjects.SelectedNode.Text.ToUpper().Trim() != ((KeyValuePair<string, string>)this.comboBoxProfiles.SelectedItem).Value.ToUpper());
            ChkContextMenu();
        }

        private void ChkContextMenu()
        {
            bool isObject = false;
            if (m_CurrentRow != null && Convert.ToString(m_CurrentRow["FLAECHE"]) != "")
                isObject = Convert.ToInt32(m_CurrentRow["FLAECHE"]) > 0;

            // These menu items mirror the button rules in ChkButtons. The topology item also
            // follows isObject.
            this.contextMenuStriptreeviewObjects.Items["einfügenToolStripMenuItem"].Enabled = (m_CopyInfo[0] != string.Empty && m_CurrentRow != null);
            this.contextMenuStriptreeviewObjects.Items["kopierenToolStripMenuItem"].Enabled = isObject;
            this.contextMenuStriptreeviewObjects.Items["duplizierenToolStripMenuItem"].Enabled = isObject;
            this.contextMenuStriptreeviewObjects.Items["zeichnenToolStripMenuItem"].Enabled = isObject;
            this.contextMenuStriptreeviewObjects.Items["topologieinformationEntfernenToolStripMenuItem"].Enabled = isObject;
            // Group delete is enabled only for nodes showing image 0. CreateSylkFile labels that
            // image "Gruppe".
            this.contextMenuStriptreeviewObjects.Items["gruppeLöschenToolStripMenuItem"].Enabled = (this.treeViewObjects.SelectedNode != null && this.treeViewObjects.SelectedNode.ImageIndex == 0);
            this.buttonDelete.Enabled = (this.treeViewObjects.SelectedNode != null && this.treeViewObjects.SelectedNode.Text.ToUpper().Trim() != ((KeyValuePair<string, string>)this.comboBoxProfiles.SelectedItem).Value.ToUpper());
        }


        /// <summary>
        /// Deletes the selected group node and all of its descendants from the current profile in
        /// one SQL statement, after a confirmation that states the number of descendants. The tree
        /// is then rebuilt and the parent is reselected. The selected node must have a parent,
        /// because its Tag is read first.
        /// </summary>
        private void gruppeLöschenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (m_CurrentRow != null)
            {
                string suchCode = (string)m_CurrentRow["CODE_NR"];
                string typ = (string)m_CurrentRow["TYPUS"];
                List<TreeNode> childNodes = new List<TreeNode>(); ;
                string parentCode = (string)this.treeViewObjects.SelectedNode.Parent.Tag;
                AddChildren(childNodes, this.treeViewObjects.SelectedNode);

                if (MessageBox.Show("Soll ich Sie die Gruppe" + System.Environment.NewLine + suchCode + " - " + typ + System.Environment.NewLine + "und alle " + childNodes.Count.ToString() + " zugeordneten Objekte wirklich löschen?" + System.Environment.NewLine + "Das Löschen kann nicht rückgängig gemacht werden und hat unter Umständen Auswirkungen auf bestehende Zeichnungen!", "Objektgruppe löschen", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == System.Windows.Forms.DialogResult.Yes)
                {
                    // The group node is added only after the count is shown, so the message counts
                    // the children alone.
                    childNodes.Add(this.treeViewObjects.SelectedNode);
                    string deleteCodes = string.Empty;
                    foreach (TreeNode item in childNodes)
                    {
                        deleteCodes = deleteCodes + "'" + SqlValue((string)item.Tag) + "',";
                    }
                    // This removes the trailing comma. The list is never empty, because it
                    // contains at least the group node itself.
                    deleteCodes = deleteCodes.Substring(0, deleteCodes.Length - 1);
                    using (HPSQLite.HPSQL hpSql = new HPSQLite.HPSQL(Path.Combine(SCStd.GetDBKDir(), "SCObjects"), "OBJEKTE"))
                    {
                        if (hpSql != null)
                        {
                            string deleteSql = "delete from objekte where UNIQUEID='" + SqlValue(m_CurUniqueID) + "' and CODE_NR in (" + deleteCodes + ")";
                            hpSql.Execute(deleteSql);
                        }
                    }

                    // The database has changed, so the data and the tree are reloaded before the
                    // parent node is searched for.
                    this.InitData();
                    this.SelectObjectinTree(parentCode);
                    this.treeViewObjects.SelectedNode.Expand();
                }
            }
        }
        /// <summary>
        /// This is the standard refresh order: fetch the changes, rebind, then rebuild the tree
        /// from the rebound data.
        /// </summary>
        public void InitData()
        {
            m_dbObjekte.GetChanges();
            this.InitBindingSource();
            this.BuildTreeViewItems();

        }


        /// <summary>
        /// Appends every descendant of Node, depth-first and in pre-order, but not Node itself.
        /// Items already in Nodes are kept, so the list grows across calls.
        /// </summary>
        public void AddChildren(List<TreeNode> Nodes, TreeNode Node)
        {
            foreach (TreeNode n in Node.Nodes)
            {
                Nodes.Add(n);
                AddChildren(Nodes, n);
            }
        }

        private void druckenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The report window opens without blocking this dialog, and it receives the profile's
            // display text and key.
            dlgObjectManagementList dlgReport = new dlgObjectManagementList();

            dlgReport.InitReport(this.comboBoxProfiles.Text, m_CurUniqueID);
            dlgReport.Show();
        }

        private void nachExcelExportierenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Nothing happens unless SCStd reports that Excel is installed.
            if (SCStd.IsExcelInstalled())
            {

                string filename = string.Empty;
                filename = CreateSylkFile();

                if (filename.Length > 0 && File.Exists(filename))
                {
                    // Excel is started through its COM ProgID and driven late-bound through
                    // dynamic. The instance stays open and visible with the file loaded and the
                    // first sheet's columns auto-fitted.
                    Type excelType = Type.GetTypeFromProgID("Excel.Application");
                    dynamic excelApp = Activator.CreateInstance(excelType);
                    excelApp.Visible = true;
                    excelApp.Workbooks.Open(filename);
                    excelApp.Worksheets[1].Columns.AutoFit();
                }
            }
        }

        /// <summary>
        /// Writes the tree into a new SYLK file in the temp folder and returns its path. Row 1
        /// holds a title with the profile name. Each node below the first top-level node then fills
        /// one row from row 2 onward, with code, text and type. The first top-level node itself is
        /// not exported.
        /// </summary>
        private string CreateSylkFile()
        {
            // Schreibt alle Knoten des Baums in eine SYLK-Datei ( suchCode,path,typ )
            List<TreeNode> listItems = new List<TreeNode>();
            AddChildren(listItems, this.treeViewObjects.Nodes[0]);
            // The file name is "scobjectlist" followed by the current year, month, day, hour,
            // minute and second, for example scobjectlist20240102030405.slk, so exports made in
            // different seconds get different files.
            string filename = System.IO.Path.GetTempPath() + "scobjectlist" + DateTime.Now.ToString("yyyy") + DateTime.Now.ToString("MM") + DateTime.Now.ToString("dd") + DateTime.Now.ToString("HH") + DateTime.Now.ToString("mm") + DateTime.Now.ToString("ss") + ".slk";

            FileStream fileStream = new FileStream(filename, FileMode.Create, FileAccess.ReadWrite);
            // Encoding.Default writes in the system's default code page. Closing the writer at the
            // end also closes the file stream.
            StreamWriter writer = new StreamWriter(fileStream, System.Text.Encoding.Default);
            // This is the SYLK header record. Each "C;Y<row>;X<column>;K" line that follows sets
            // one cell value, and the closing "E" record ends the file.
            writer.WriteLine("ID;P;F");
            writer.WriteLine("C;Y1;X1;K\"Objektliste für " + this.comboBoxProfiles.Text + "\"");
            int y = 2;
            foreach (TreeNode item in listItems)
            {
                string code = (string)item.Tag;
                // The code is removed from the node text, leaving the descriptive part, for
                // example "0100 Wand" with Tag "0100" becomes "Wand".
                string path = item.Text.Replace(code, "").Trim();

                writer.WriteLine("C;Y" + y.ToString() + ";X1;K\"" + code  + "\"");

                string typ = "";
                switch (item.ImageIndex)
                {
                    case 0:
                        typ = "Gruppe";
                        break;
                    case 1:
                        typ = "Fläche";
                        break;
                    case 2:
                        typ = "Linie";
                        break;
                    case 3:
                        typ = "Punkt";
                        break;
                    default:
                        typ = "";
                        break;
                }

                // Semicolons are replaced with commas because the semicolon separates fields in a
                // SYLK record.
                writer.WriteLine("C;Y" + y.ToString() + ";X2;K\"" + path.Replace(";", ",") + "\"");
                writer.WriteLine("C;Y" + y.ToString() + ";X3;K\"" + typ + "\"");
                y = y + 1;
            }
            writer.WriteLine("E");
            writer.Close();
            return filename;
        }

        private void nachOpenOfficeExportierenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string filename = string.Empty;
            filename = CreateSylkFile();

            if (filename.Length > 0 && File.Exists(filename))
            {
                // Looks up the class ID registered for the OpenOffice service manager. Its
                // LocalServer32 default value holds the command line of the office executable. The
                // 32-bit registry view under WOW6432Node is tried when the direct key is missing.
                using (Microsoft.Win32.RegistryKey regkey = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey("com.sun.Star.Servicemanager\\CLSID", false))
                {
                    if (regkey != null)
                    {
                        string classID = (string)regkey.GetValue("");
                        Microsoft.Win32.RegistryKey oOAppPathKey = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey("CLSID\\" + classID + "\\LocalServer32", false);
                        if (oOAppPathKey == null)  // 32-Bit und 64-Bit auslotern
                        {
                            oOAppPathKey = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey("WOW6432Node\\CLSID\\" + classID + "\\LocalServer32", false);
                        }
                        if (oOAppPathKey != null)
                        {
                            string sofficePath = (string)oOAppPathKey.GetValue("");
                            string appPath = "soffice.exe";
                            // The command line is cut right after "soffice.exe" to drop any
                            // arguments. The exported file is then passed to that program.
                            sofficePath = sofficePath.Substring(0, sofficePath.IndexOf(appPath) + appPath.Length);
                            if (sofficePath != null)
                            {
                                System.Diagnostics.Process.Start(sofficePath, filename);
                            }
                        }
                    }
                }
            }

        }



        /// <summary>
        /// Sets FLAECHE to 0 for the selected object, both in the database and in the current row,
        /// and switches the selected node to image 0. The button and menu states are not recomputed
        /// here.
        /// </summary>
        private void topologieinformationEntfernenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (m_CurrentRow != null)
            {
                string suchCode = (string)m_CurrentRow["CODE_NR"];

                using (HPSQLite.HPSQL hpSql = new HPSQLite.HPSQL(SCStd.GetDBKDir() + "SCOBJECTS.DB", "OBJEKTE"))
                {
                    string sql = "update OBJEKTE set FLAECHE=0 where CODE_NR='" + SqlValue(suchCode) + "' and UNIQUEID='" + SqlValue(m_CurUniqueID) + "'";
                    hpSql.Execute(sql);
                    // The in-memory row is updated too, so later FLAECHE checks see 0 without a
                    // reload.
                    m_CurrentRow["FLAECHE"] = 0;
                    TreeNode treeNode = this.treeViewObjects.SelectedNode;
                    if (treeNode != null)
                    {
                        treeNode.ImageIndex = 0;
                        treeNode.SelectedImageIndex = 0;
                    }
                }
            }
        }
    }
}
