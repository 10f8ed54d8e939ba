/*
 * Imports objects into the current profile from a zip archive and then copies the archive's
 * drawing, line type and hatch files into the data directories. The archive is read either as an
 * XML dataset, written row by row into the SQLite table OBJEKTE, or as a DBF file read through a
 * late-bound COM database server. The rest of the partial class checks objects for missing blocks,
 * line types and hatch patterns, and keeps the object-type filter bits in user settings. It also
 * passes tree checkbox states down to child nodes, cancels a pending XPlan transfer on Escape, and
 * labels the visualization group boxes. Shared state links these parts: m_CurUniqueID names the
 * open profile, m_CurrentRow is the selected row and supplies the default parent, and
 * m_IsInitializing decides whether control changes enable Save.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using HPSQLite;
using SCManagerResources;
using SCStandard;
using System.Globalization;
using System.Data.SQLite;
using System.Linq;
using ExtensionMethods;

namespace SCDialogs
{
    public partial class dlgObjectManagment : Form
    {
        private void ImportObjects(String FileName)
        {
            // Holds the CODE_NR of the last import row reached, including rows the user declined
            // to overwrite; the tree selects it after reloading.
            String NewCode = String.Empty;
            // PREVIEW names collected from the imported rows; only these drawings are copied into
            // the profile's preview directory later on.
            List<String> previews = new List<String>();
            try
            {
                // The archive is copied into a fresh temp directory and unpacked there, so every
                // later file lookup is relative to WorkDir, which is deleted at the end.
                String WorkDir = SCStd.CreateTmpDir();
                String WorkFileName = Path.Combine(WorkDir, Path.GetFileName(FileName));
                File.Copy(FileName, WorkFileName, true);
                ZipFile.ExtractToDirectory(WorkFileName, WorkDir);

                // The presence of OED_OBJECTS.XML picks the import path; without it the archive is
                // treated as a DBF export.
                if (File.Exists(Path.Combine(WorkDir, "OED_OBJECTS.XML")))
                {
                    using (SQLiteConnection Connection = new SQLiteConnection("Data Source=" + HPSQL.ChkDBFileName(Path.Combine(SCStd.GetDBKDir(), "SCObjects.DB"))))
                    {
                        Connection.Open();
                        SQLiteCommand InsertCommand = new SQLiteCommand(Connection);
                        DataSet ImportSet = new DataSet();
                        // With InferSchema the columns come from the XML itself, so the insert
                        // statement is rebuilt for each inferred table, yet it always targets
                        // OBJEKTE.
                        ImportSet.ReadXml(Path.Combine(WorkDir, "OED_OBJECTS.XML"), XmlReadMode.InferSchema);
                        foreach (DataTable ImportTable in ImportSet.Tables)
                        {
                            String InsertSql = "INSERT into OBJEKTE (";
                            String ValueList = "";
                            // One slot fewer than the first row's column count, leaving out the ID
                            // column. With columns ID, CODE_NR and TYPUS this gives two names, @P0
                            // and @P1.
                            String[] ParameterNames = new String[ImportTable.Rows[0].ItemArray.Length - 1];
                            Int32 ParameterIndex = 0;
                            // Builds the column list and the matching parameter list in the same
                            // order; the ID column is never inserted, so the database assigns it.
                            foreach (DataColumn Column in ImportTable.Columns)
                            {
                                if (Column.ColumnName != "ID")
                                {
                                    String ParameterName = "@P" + ParameterIndex.ToString(CultureInfo.InvariantCulture);
                                    InsertSql = InsertSql + QuoteIdentifier(Column.ColumnName) + ", ";
                                    ValueList = ValueList + ParameterName + ", ";
                                    ParameterNames[ParameterIndex] = ParameterName;
                                    ParameterIndex++;
                                }
                            }
                            // Both lists end with ", " from the loop, so two characters are cut; a
                            // table whose only column is ID would leave nothing to cut.
                            ValueList = ValueList.Substring(0, ValueList.Length - 2);
                            InsertSql = InsertSql.Substring(0, InsertSql.Length - 2) + ") VALUES (" + ValueList + ")";
                            InsertCommand.CommandText = InsertSql;

                            // Fallback parent for rows whose PARENT_ID is not found in the current
                            // profile; with a row selected, imports land under that row.
                            String DefaultParent = "0000000000";
                            if (m_CurrentRow != null)
                                DefaultParent = m_CurrentRow["CODE_NR"].ToString();

                            foreach (DataRow ImportRow in ImportTable.Rows)
                            {
                                String CodeNr = (String)ImportRow["CODE_NR"];
                                NewCode = CodeNr;
                                Boolean IsReplaced = false;
                                // One command per row; its parameters build up across the
                                // statements below, first @UNIQUEID and then @CODE_NR, and the
                                // restore steps at 147 reuse both.
                                SQLiteCommand ParentCommand = new SQLiteCommand(Connection);
                                SQLiteTransaction Replacement = null;

                                // An existing code in the same profile needs the user's consent
                                // before it is replaced; any other code is inserted directly.
                                if (SCStd.ObjectExists(m_CurUniqueID, CodeNr))
                                {
                                    String OldTypus = SCStd.GetObjectTypus(m_CurUniqueID, CodeNr);
                                    String NewTypus = (String)ImportRow["TYPUS"];
                                    String TypusInfo = "(" + OldTypus + ")" + Environment.NewLine;
                                    // Type descriptions are compared without case; only a real
                                    // difference shows old and new side by side, otherwise just
                                    // the old one is shown.
                                    if (OldTypus.ToUpper() != NewTypus.ToUpper())
                                        TypusInfo = "Objektbeschreibung alt: " + OldTypus + Environment.NewLine + "Objektbeschreibung neu: " + NewTypus + Environment.NewLine;

                                    if (MessageBox.Show("Ein Objekt mit der Schlüsselnummer " + CodeNr + " existiert bereits." + Environment.NewLine + TypusInfo + "Soll ich es überschreiben?", "Objektimport", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                    {
                                        IsReplaced = true;
                                        // The old object goes only together with the insert of the new one.
                                        Replacement = Connection.BeginTransaction();
                                        // Children of the old object are moved to a temporary
                                        // TMPPARENT row before the old row is deleted, so they
                                        // keep a parent while the new row is missing.
                                        ParentCommand.CommandText = "insert into objekte (CODE_NR,UNIQUEID,TYPUS) values ('TMPPARENT',@UNIQUEID,'TMPPARENT')";
                                        ParentCommand.Parameters.AddWithValue("@UNIQUEID", m_CurUniqueID);
                                        ParentCommand.ExecuteNonQuery();
                                        ParentCommand.CommandText = "update objekte set PARENT_ID='TMPPARENT' WHERE PARENT_ID=@CODE_NR and UNIQUEID=@UNIQUEID";
                                        ParentCommand.Parameters.AddWithValue("@CODE_NR", CodeNr);
                                        ParentCommand.ExecuteNonQuery();
                                        ParentCommand.CommandText = "delete from objekte WHERE CODE_NR=@CODE_NR and UNIQUEID=@UNIQUEID";
                                        ParentCommand.ExecuteNonQuery();
                                    }
                                    else
                                    {
                                        // A declined overwrite skips the row entirely, but NewCode
                                        // has already been set to its code.
                                        continue;
                                    }
                                }

                                Int32 IdOffset = 0;
                                String ParentId = (String)ImportRow["PARENT_ID"];
                                if (ImportRow["PREVIEW"] is String)
                                    previews.Add((String)ImportRow["PREVIEW"]);
                                // IdOffset maps column positions to ParameterNames, which lacks
                                // the ID slot. With columns ID, CODE_NR and TYPUS, index 1 reads
                                // ParameterNames[0] once the ID column has been stepped over.
                                for (Int32 ColumnIndex = 0; ColumnIndex < ImportRow.ItemArray.Length; ColumnIndex++)
                                {
                                    if (ImportTable.Columns[ColumnIndex].Caption.ToUpper() == "ID")
                                    {
                                        IdOffset = 1;
                                        ColumnIndex++;
                                    }

                                    // UNIQUEID is always replaced by the open profile's id, so
                                    // imported objects join this profile whatever profile they
                                    // were exported from.
                                    if (ImportTable.Columns[ColumnIndex].Caption.ToUpper() == "UNIQUEID")
                                    {
                                        InsertCommand.Parameters.AddWithValue(ParameterNames[ColumnIndex - IdOffset], m_CurUniqueID);
                                    }
                                    else if (ImportTable.Columns[ColumnIndex].Caption.ToUpper() == "PARENT_ID")
                                    {
                                        // A parent that does not exist in this profile is replaced
                                        // by DefaultParent; once replaced, ParentId keeps that
                                        // value for the rest of the row.
                                        if (!SCStd.ObjectExists(m_CurUniqueID, ParentId))
                                            ParentId = DefaultParent;
                                        InsertCommand.Parameters.AddWithValue(ParameterNames[ColumnIndex - IdOffset], ParentId);
                                    }
                                    else
                                    {
                                        // Null cells are sent as DBNull so the parameter is still
                                        // bound.
                                        InsertCommand.Parameters.AddWithValue(ParameterNames[ColumnIndex - IdOffset], ImportRow.ItemArray[ColumnIndex] ?? DBNull.Value);
                                    }
                                }

                                // A failed insert is logged and the loop goes on with the next
                                // row. During a replacement, the rollback undoes the temporary
                                // parent, the re-parenting and the delete, so the old object stays
                                // in place.
                                try
                                {
                                    InsertCommand.ExecuteNonQuery();
                                }
                                catch (Exception ex)
                                {
                                    SCStd.WriteSCErrorLog(ex, "Fehler beim Objektimport");
                                    if (IsReplaced)
                                    {
                                        Replacement.Rollback();
                                        IsReplaced = false;
                                    }
                                }

                                // Only after a successful insert are the children pointed back at
                                // the code, now the new row, and the temporary parent removed,
                                // before everything is committed together.
                                if (IsReplaced)
                                {
                                    ParentCommand.CommandText = "update objekte set PARENT_ID=@CODE_NR WHERE PARENT_ID='TMPPARENT' and UNIQUEID=@UNIQUEID";
                                    ParentCommand.ExecuteNonQuery();
                                    ParentCommand.CommandText = "delete from objekte WHERE CODE_NR='TMPPARENT' and UNIQUEID=@UNIQUEID";
                                    ParentCommand.ExecuteNonQuery();
                                    Replacement.Commit();
                                }
                            }
                        }
                    }
                }
                else
                {
                    try
                    {
                        // Only the first DBF file found in the archive is imported.
                        String[] DbfFiles = Directory.GetFiles(WorkDir, "*.DBF");
                        String DbfFile = String.Empty;
                        if (DbfFiles.Length != 0)
                            DbfFile = DbfFiles[0];

                        if (DbfFile != String.Empty)
                        {
                            // The COM server is chosen by the ProgID stored in the user setting
                            // COM/DBSERVER; every later call on it and on the opened database is
                            // late bound through InvokeMember.
                            Type ServerType = Type.GetTypeFromProgID(SCStd.GetUserSettingAsString("COM", "DBSERVER"));
                            try
                            {
                                object DBServer = Activator.CreateInstance(ServerType);
                                try
                                {
                                    if (DBServer != null)
                                    {
                                        object[] OpenArgs = new object[] { DbfFile };
                                        object DB = DBServer.GetType().InvokeMember("OpenDB", BindingFlags.InvokeMethod, null, DBServer, OpenArgs);
                                        OpenArgs = null;

                                        // The setting gives the character the server wraps text
                                        // values in when writing delimited output; a backslash is
                                        // used when it is empty.
                                        String Delimiter = SCStd.GetUserSettingAsString("ALLGEMEIN", "SQLDELIMITER");
                                        if (Delimiter == String.Empty)
                                            Delimiter = "\\";

                                        // The delimited copy is written beside the DBF under the
                                        // same name with an .SDF extension; the whole path is
                                        // upper-cased by this replacement.
                                        String SdfFile = DbfFile.ToUpper().Replace(".DBF", ".SDF");
                                        object[] CopyArgs = new object[] { SdfFile, Delimiter };
                                        DB.GetType().InvokeMember("CopyDelimited", BindingFlags.InvokeMethod, null, DB, CopyArgs);
                                        CopyArgs = null;

                                        DB.GetType().InvokeMember("Reccount", BindingFlags.GetProperty, null, DB, null);
                                        DB.GetType().InvokeMember("GoTop", BindingFlags.InvokeMethod, null, DB, null);
                                        // Field numbers run from 1 to FCount; FieldInfo with
                                        // selector 1 returns a field's name and with selector 2
                                        // its type.
                                        Int32 FieldCount = (Int32)DB.GetType().InvokeMember("FCount", BindingFlags.GetProperty, null, DB, null);

                                        // UNIQUEID comes first because each insert at 216 puts the
                                        // current profile id as the first value.
                                        String FieldList = "UNIQUEID,";
                                        List<VOdbFieldInfo> FieldInfos = new List<VOdbFieldInfo>();
                                        for (Int32 FieldIndex = 1; FieldIndex <= FieldCount; FieldIndex++)
                                        {
                                            object[] FieldInfoArgs = new object[] { 1, FieldIndex };
                                            String FieldName = (String)DB.GetType().InvokeMember("FieldInfo", BindingFlags.InvokeMethod, null, DB, FieldInfoArgs);
                                            FieldInfoArgs[0] = 2;
                                            String FieldType = (String)DB.GetType().InvokeMember("FieldInfo", BindingFlags.InvokeMethod, null, DB, FieldInfoArgs);
                                            // Fields of type M are left out of the column list and
                                            // out of FieldInfos, which the comma check at 222
                                            // depends on.
                                            if (FieldType != "M")
                                            {
                                                FieldList = FieldList + QuoteIdentifier(FieldName) + ",";
                                                FieldInfos.Add(new VOdbFieldInfo() { FieldName = FieldName, FieldType = FieldType });
                                            }
                                        }
                                        FieldList = FieldList.Substring(0, FieldList.Length - 1);

                                        // Encoding.Default reads the delimited file in the
                                        // system's ANSI code page.
                                        StreamReader Reader = new StreamReader(SdfFile, System.Text.Encoding.Default);
                                        String Line = String.Empty;
                                        HPSQL ObjectDB = new HPSQL(Path.Combine(SCStd.GetDBKDir(), "SCObjects.db"), "OBJEKTE");
                                        Int32 LineCount = 0;
                                        while ((Line = Reader.ReadLine()) != null)
                                        {
                                            LineCount++;
                                            // The profile id is the only value quoted here; the
                                            // remaining values are taken from the line as written
                                            // by CopyDelimited.
                                            String InsertSql = "insert into OBJEKTE (" + FieldList + ") values ('" + m_CurUniqueID.Replace("'", "''") + "',";
                                            // Logical values become 0 and 1, quotes are doubled,
                                            // and the delimiter is turned into single quotes last,
                                            // so text fields become SQL literals. With the default
                                            // delimiter, the line \ABC\,T,5 becomes 'ABC',1,5.
                                            String Values = Line.Replace(",F,", ",0,");
                                            Values = Values.Replace(",T,", ",1,");
                                            Values = Values.Replace("\"", "\"\"");
                                            Values = Values.Replace("'", "''");
                                            Values = Values.Replace(Delimiter, "'");
                                            // A line must hold at least as many commas as there
                                            // are separators between the kept fields; with 4
                                            // fields, lines with fewer than 3 commas are skipped.
                                            if (Line.Length - Line.Replace(",", "").Length >= FieldInfos.Count - 1)
                                            {
                                                InsertSql = InsertSql + Values + ")";
                                                try
                                                {
                                                    // A failing line is logged with its full SQL and the
                                                    // import goes on with the next line.
                                                    ObjectDB.Execute(InsertSql);
                                                }
                                                catch (Exception ex)
                                                {
                                                    SCStd.WriteSCErrorLog(ex, InsertSql);
                                                }
                                            }
                                        }
                                        Reader.Close();
                                        Reader = null;

                                        // A second pass over the records writes LEGSATZUNG with
                                        // its own update, one record at a time, only where the
                                        // value is not empty.
                                        DB.GetType().InvokeMember("GoTop", BindingFlags.InvokeMethod, null, DB, null);
                                        object[] CodeNrArgs = new object[] { "CODE_NR" };
                                        object[] LegendArgs = new object[] { "LEGSATZUNG" };
                                        while (!(Boolean)DB.GetType().InvokeMember("EoF", BindingFlags.GetProperty, null, DB, null))
                                        {
                                            String CodeNr = (String)DB.GetType().InvokeMember("FieldGet", BindingFlags.GetProperty, null, DB, CodeNrArgs);
                                            String Legend = (String)DB.GetType().InvokeMember("FieldGet", BindingFlags.GetProperty, null, DB, LegendArgs);
                                            if (Legend.Length > 0)
                                            {
                                                String UpdateSql = "update OBJEKTE set LEGSATZUNG='" + Legend.Replace("'", "''") + "' where UNIQUEID='" + m_CurUniqueID.Replace("'", "''") + "' and CODE_NR='" + CodeNr.Replace("'", "''") + "'";
                                                ObjectDB.Execute(UpdateSql);
                                            }
                                            // Skip advances the record pointer; without it EoF
                                            // would never become true.
                                            DB.GetType().InvokeMember("Skip", BindingFlags.InvokeMethod, null, DB, null);
                                        }
                                        ObjectDB = null;
                                        DB.GetType().InvokeMember("Close", BindingFlags.InvokeMethod, null, DB, null);
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // Errors while reading the DBF are logged here; instantiation
                                    // errors reach the catch at 264 and anything earlier reaches
                                    // 270, so the file copying below still runs.
                                    SCStd.WriteSCErrorLog(ex, "Lese SCDBServer");
                                }
                                DBServer = null;
                            }
                            catch (Exception ex)
                            {
                                SCStd.WriteSCErrorLog(ex, "Instantiate SCDBServer " + DbfFile);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        SCStd.WriteSCErrorLog(ex, "Fehler beim Objektimport");
                    }
                }

                // Preview drawings are copied only when the profile's preview directory already
                // exists, and only for names recorded at 106; the target gets an upper-case .DWG
                // extension.
                String PreviewDir = SCStd.GetDataDir() + "GFK\\PREVIEWS\\" + m_CurUniqueID;
                if (Directory.Exists(PreviewDir))
                {
                    foreach (String Preview in previews)
                        if (File.Exists(Path.Combine(WorkDir, Preview + ".dwg")))
                            File.Copy(Path.Combine(WorkDir, Preview + ".dwg"), Path.Combine(PreviewDir, Preview + ".DWG"), true);
                }

                // All top-level DWG files, previews included, are also copied into the GFK
                // directory and overwrite existing files of the same name.
                String[] BlockFiles = Directory.GetFiles(WorkDir, "*.DWG", SearchOption.TopDirectoryOnly);
                String BlockDir = SCStd.GetDataDir() + "GFK";
                foreach (String BlockFile in BlockFiles)
                    File.Copy(Path.Combine(WorkDir, BlockFile), Path.Combine(BlockDir, Path.GetFileName(BlockFile)), true);

                // Line type files go to LIN and, at 292, hatch pattern files go to PAT, in the
                // same overwriting way.
                String[] LineTypeFiles = Directory.GetFiles(WorkDir, "*.LIN", SearchOption.TopDirectoryOnly);
                String LineTypeDir = SCStd.GetDataDir() + "LIN";
                foreach (String LineTypeFile in LineTypeFiles)
                    File.Copy(Path.Combine(WorkDir, LineTypeFile), Path.Combine(LineTypeDir, Path.GetFileName(LineTypeFile)), true);

                String[] HatchFiles = Directory.GetFiles(WorkDir, "*.PAT", SearchOption.TopDirectoryOnly);
                String HatchDir = SCStd.GetDataDir() + "PAT";
                foreach (String HatchFile in HatchFiles)
                    File.Copy(Path.Combine(WorkDir, HatchFile), Path.Combine(HatchDir, Path.GetFileName(HatchFile)), true);

                try
                {
                    // Failing to remove the temp directory is only logged; the import itself
                    // counts as done.
                    Directory.Delete(WorkDir, true);
                }
                catch (Exception ex)
                {
                    SCStd.WriteSCErrorLog(ex, "Fehler beim Löschen des TMP-Verzeichnisses " + WorkDir);
                }
            }
            catch (Exception e)
            {
                // Any earlier failure ends the import here, but the binding source and tree are
                // still rebuilt below.
                SCStd.WriteSCErrorLog(e, "Fehler beim Objektimport aus " + FileName);
            }

            InitBindingSource();
            BuildTreeViewItems();
            if (NewCode != String.Empty)
            {
                try
                {
                    // Searches every tree level for the node tagged with the last import code; no
                    // selection change happens when none matches.
                    TreeNode NewNode = treeViewObjects.Descendants().Where(x => x.Tag as String == NewCode).FirstOrDefault();
                    if (NewNode != null)
                    {
                        treeViewObjects.SelectedNode = NewNode;
                        treeViewObjects.SelectedNode.EnsureVisible();
                    }
                }
                catch (Exception ex)
                {
                    SCStd.WriteSCErrorLog(ex, "Fehler bei der Selektion von " + NewCode);
                }
            }
        }

        /// <summary>
        /// Wraps a name in double quotes and doubles any quotes inside it, so a column named my"col
        /// becomes "my""col".
        /// </summary>
        private static String QuoteIdentifier(String Name)
        {
            return "\"" + Name.Replace("\"", "\"\"") + "\"";
        }

        private void buttonSave_EnabledChanged(object sender, EventArgs e)
        {
        }

        #region Selektion im Profilkombifeld (erst Click zulassen)
        private void comboBoxProfiles_Enter(object sender, EventArgs e)
        {
            // While the profile combo has focus, change events count as initialization whenever
            // Save is off, so switching profiles does not enable Save; leaving the combo clears
            // the flag again.
            m_IsInitializing = !buttonSave.Enabled;
        }

        private void comboBoxProfiles_Leave(object sender, EventArgs e)
        {
            m_IsInitializing = false;
        }
        #endregion

        private void duplizierenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            buttonDuplicate_Click(sender, e);
        }

        private void treeViewObjects_BeforeSelect(object sender, System.Windows.Forms.TreeViewCancelEventArgs e)
        {
            // Keeps the node that was selected before the change for use after the new selection.
            OldSelectedNode = treeViewObjects.SelectedNode;
        }

        private void dlgObjectManagment_Resize(object sender, EventArgs e)
        {
            // Maximizing is turned back into the normal state, placed at the top-left corner and
            // sized to the parent's client area, so the dialog fills its container.
            if (this.WindowState == FormWindowState.Maximized)
            {
                this.WindowState = FormWindowState.Normal;
                this.Location = new Point(0, 0);
                this.Size = new Size(this.Parent.ClientSize.Width, this.Parent.ClientSize.Height);
            }
        }

        /// <summary>
        /// Each objects-table row is checked against comma-separated field lists from the user
        /// settings FELDER/BLOECKE, FELDER/LINIENTYPEN and FELDER/SCHRAFFURMUSTER. Missing items
        /// are only written to the log.
        /// </summary>
        private void prüfenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Dictionary<String, String> Blocks = new Dictionary<string, string>();
                Dictionary<String, String> LineTypes = new Dictionary<string, string>();
                Dictionary<String, String> HatchPatterns = new Dictionary<string, string>();

                String[] BlockFields = SCStd.GetUserSettingAsString("FELDER", "BLOECKE").Split(new char[] { ',' });
                String[] HatchPatternFields = SCStd.GetUserSettingAsString("FELDER", "SCHRAFFURMUSTER").Split(new char[] { ',' });
                String[] LineTypeFields = SCStd.GetUserSettingAsString("FELDER", "LINIENTYPEN").Split(new char[] { ',' });

                foreach (DataRow row in m_dbObjekte.Rows)
                {
                    string CodeNr = (string)row["CODE_NR"];
                    foreach (String Field in BlockFields)
                    {
                        try
                        {
                            // A field that is not in the row, or not a string, raises an exception
                            // that is logged per field, so the remaining fields are still checked.
                            String BlockItem = (String)row[Field];
                            if (BlockItem.Length > 0)
                            {
                                // A block counts as missing when no support path holds a DWG of
                                // that name. Since the dictionary is keyed by CODE_NR, only the
                                // first missing block of an object is reported.
                                if (SCStd.GetSupportPathForFile(BlockItem + ".DWG").Length == 0)
                                {
                                    if (CodeNr.Length > 0 && !Blocks.ContainsKey(CodeNr))
                                      Blocks.Add(CodeNr, BlockItem);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            SCStd.WriteSCErrorLog(ex, "Fehler bei Objektprofilprüfung (Blöcke) " + Field);
                        }
                    }

                    // The line type and hatch lists are read again for each row before its fields
                    // are checked.
                    List<SCLineType> SCLineTypeList = SCLineType.ReadLineTypes();
                    foreach (String Field in LineTypeFields)
                    {
                        try
                        {
                            String LineType = (String)row[Field];
                            if (LineType.Length > 0)
                            {
                                if (SCLineTypeList.Find(SCLineTypeItem => SCLineTypeItem.Name == LineType) == null && !LineTypes.ContainsKey(CodeNr))
                                {
                                    LineTypes.Add(CodeNr, LineType);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            SCStd.WriteSCErrorLog(ex, "Fehler bei Objektprofilprüfung (Linientypen) " + Field);
                        }
                    }

                    List<SCHatch> SCHatchTypeList = SCHatch.ReadHatches();
                    foreach (String Field in HatchPatternFields)
                    {
                        try
                        {
                            // Only the part before the first comma is taken as the hatch pattern
                            // name; the rest of the value is ignored.
                            String HatchPattern = ((String)row[Field]).Split(',')[0];
                            if (HatchPattern.Length > 0)
                            {
                                if (SCHatchTypeList.Find(SCLineTypeItem => SCLineTypeItem.Name == HatchPattern) == null && !HatchPatterns.ContainsKey(CodeNr))
                                {
                                    HatchPatterns.Add(CodeNr, HatchPattern);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            SCStd.WriteSCErrorLog(ex, "Fehler bei Objektprofilprüfung (Linientypen) " + Field);
                        }
                    }
                }
                foreach (KeyValuePair<String, String> Missing in Blocks)
                    SCStd.WriteSCLog("Objektprofilprüfung: Block " + Missing.Value + " fehlt (Objekt " + Missing.Key + ")");
                foreach (KeyValuePair<String, String> Missing in LineTypes)
                    SCStd.WriteSCLog("Objektprofilprüfung: Linientyp " + Missing.Value + " fehlt (Objekt " + Missing.Key + ")");
                foreach (KeyValuePair<String, String> Missing in HatchPatterns)
                    SCStd.WriteSCLog("Objektprofilprüfung: Schraffurmuster " + Missing.Value + " fehlt (Objekt " + Missing.Key + ")");
            }
            catch (Exception ex)
            {
                SCStd.WriteSCErrorLog(ex, "Fehler bei der Objektprofilprüfung");
            }

        }

        private void dlgObjectManagment_FormClosing(object sender, FormClosingEventArgs e)
        {
         try
         {
            // Restores the thread culture held in m_CurrentCulture when the dialog closes.
            if (m_CurrentCulture != null)
            {
               Thread.CurrentThread.CurrentCulture = m_CurrentCulture;
            }

         }
         catch (Exception ex)
         {
            SCStd.WriteSCErrorLog(ex, "Fehler beim Zurücksetzen der CultureInfo");
         }
        }

        private void flächenhafteObjekteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The menu item is toggled by hand and its new state then decides whether the area bit
            // is added to or removed from the filter.
            flächenhafteObjekteToolStripMenuItem.Checked = !flächenhafteObjekteToolStripMenuItem.Checked;
            ChkObjectFilter((int)ObjectType.Area, flächenhafteObjekteToolStripMenuItem.Checked);
        }

        private void ChkObjectFilter(Int32 Topology, Boolean IsMenuItemChecked)
        {
            // The filter is stored as an integer of ObjectType bits. The bit tests make sure
            // Topology is subtracted only when present and added only when absent: with a stored 3
            // and Topology 2, unchecking gives 1 and checking leaves 3.
            Int32 ObjFilter = SCStd.GetUserSettingAsInt("OBJEKTVERWALTUNG", "OBJECTFILTER");
            ObjectType CurrentObjectFilter = (ObjectType)ObjFilter;

            ObjectType NewObjectFilter = CurrentObjectFilter;
            ObjectType ObjectTopology = (ObjectType)Topology;
            if ((CurrentObjectFilter & ObjectTopology) == ObjectTopology)
            {
                if (!IsMenuItemChecked)
                {
                    // war vorher auf On, aber Checkbox wurde ausgeschaltet: jetzt also weg damit
                    NewObjectFilter -= Topology;
                }
            }
            else if ((CurrentObjectFilter & ObjectTopology) == 0)
            {
                if (IsMenuItemChecked)
                {
                    // war vorher auf Off, aber Checkbox wurde eingeschaltet: jetzt also reinholen
                    NewObjectFilter += Topology;
                }
            }
            // The setting is written, and the view rebuilt, only when the filter actually changed.
            if (NewObjectFilter != CurrentObjectFilter)
            {
                SCStd.SetUserSetting("OBJEKTVERWALTUNG", "OBJECTFILTER", (Int32)NewObjectFilter);
                InitView();
            }
        }

        private void lineareObjekteAnzeigenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            lineareObjekteAnzeigenToolStripMenuItem.Checked = !lineareObjekteAnzeigenToolStripMenuItem.Checked;
            ChkObjectFilter((int)ObjectType.Line, lineareObjekteAnzeigenToolStripMenuItem.Checked);
        }

        private void punktförmigeObjekteAnzeigenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            punktförmigeObjekteAnzeigenToolStripMenuItem.Checked = !punktförmigeObjekteAnzeigenToolStripMenuItem.Checked;
            ChkObjectFilter((int)ObjectType.Point, punktförmigeObjekteAnzeigenToolStripMenuItem.Checked);
        }

        private void treeViewObjects_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // The handler is detached while child nodes are updated; otherwise each child's
            // Checked change would raise it again.
            treeViewObjects.AfterCheck -= new System.Windows.Forms.TreeViewEventHandler(this.treeViewObjects_AfterCheck);
            if (e.Node != null)
            {
                CheckTreeViewItems(e.Node);
                e.Node.ExpandAll();
            }
            treeViewObjects.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.treeViewObjects_AfterCheck);
        }

        private void CheckTreeViewItems(TreeNode Node)
        {
            // Every descendant takes the state of the node that was clicked, recursively down to
            // the leaves.
            Boolean TS_Checked = Node.Checked;
            foreach (TreeNode TN in Node.Nodes)
            {
                TN.Checked = TS_Checked;
                CheckTreeViewItems(TN);
            }
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Escape without modifiers cancels a pending XPlan transfer only when its list holds
            // entries; the key is still passed on to the base handling.
            if (ModifierKeys == Keys.None && keyData == Keys.Escape)
            {
                if (m_XPlanTransferList.Count > 0)
                {
                    ResetXPlanTransfer();
                }
            }

            return base.ProcessDialogKey(keyData);
        }

        private void ResetXPlanTransfer()
        {
            // Puts the transfer UI back to its idle state: button text, hidden checkboxes and
            // label, and an empty transfer list.
            buttonCopyXPlanDefinition.Text = "Übertragen";

            treeViewObjects.CheckBoxes = false;
            labelXPlanTransfer.Hide();
            m_XPlanTransferList.Clear();
        }

        #region Schaffung der richtigen Bezeichnungen für die Gruppenfelder
        private void ChkVisualizationText()
        {
            try
            {
                // Entry 0 names the BW visualization and entry 1 the CO one; a shorter array makes
                // the indexing throw, which is logged and leaves the remaining texts unchanged.
                String[] VisualizationText = SCStd.GetVisualizationNames(m_CurUniqueID);
                groupBoxBW.Text = VisualizationText[0];
                groupBoxCO.Text = VisualizationText[1];

                groupBoxLines.Text = VisualizationText[0] + " und " + VisualizationText[1];

                radioButtonHatchBW.Text = VisualizationText[0] + " Schraffur";
                radioButtonGradientBW.Text = VisualizationText[0] + " Farbverlauf";
                radioButtonHatchCO.Text = VisualizationText[1] + " Schraffur";
                radioButtonGradientCO.Text = VisualizationText[1] + " Farbverlauf";

                groupBoxSignatureBW.Text = VisualizationText[0];
                groupBoxSignatureCO.Text = VisualizationText[1];
                groupBoxBandBW.Text = VisualizationText[0];
                groupBoxBandCO.Text = VisualizationText[1];
                groupBoxBroadWideBW.Text = VisualizationText[0];
                groupBoxBroadWideCO.Text = VisualizationText[1];
                groupBoxSignaturewithLineBW.Text = VisualizationText[0];
                groupBoxSignaturewithLineCO.Text = VisualizationText[1];
                groupBoxLayerBW.Text = VisualizationText[0];
                groupBoxLayerCO.Text = VisualizationText[1];
            }
            catch (Exception ex)
            {
                SCStd.WriteSCErrorLog(ex, "Fehler beim Ermitteln der Namen für die Visualisierungen");
            }
        }

        private void buttonVisualization_Click(object sender, EventArgs e)
        {
            dlgProfilesVisualizationNames dlg = new dlgProfilesVisualizationNames(m_CurUniqueID);
            dlg.Owner = this;
            dlg.StartPosition = FormStartPosition.CenterParent;

            // Labels are refreshed only when the names dialog is confirmed with OK.
            if (dlg.ShowDialog() == DialogResult.OK)
                ChkVisualizationText();
        }
        #endregion Schaffung der richtigen Bezeichnungen für die Gruppenfelder

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
