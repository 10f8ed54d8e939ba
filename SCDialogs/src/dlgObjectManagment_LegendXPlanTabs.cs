/*
 * Handles the legend and XPlan tabs of the object-management dialog, along with its field
 * declarations, constructor and profile loading. Three legend checkboxes mirror the "1"/"0" flag
 * columns LEGPUTOBJ, LEGPUTSATZ and LEGPUTBLK of m_CurrentRow, and m_UpdatingLegend stops their
 * handlers from writing back while UpdateTabLegend loads them. The XPlan code builds column names
 * such as XPL41ID or XPL52ID_FP from m_XPlanVersion and the selected plan type. It rebinds two
 * text boxes to those columns, reads attribute lists from a per-version SQLite file and writes the
 * definition chosen in a search dialog back into the row. A two-click transfer mode keeps the
 * current definition in m_XPlanTransferList, shows tree checkboxes, and on the second click runs
 * an UPDATE against SCObjects.db for each checked node before reloading. The constructor switches
 * the thread culture to en-US, loads the profiles, and initialises the tree, tabs and bindings
 * only when at least one profile exists.
 */
#nullable disable
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Globalization;
using System.Threading;
using System.IO;
using System.Data.SQLite;
using HPControls;
using SCStandard;


namespace SCDialogs
{
	/// <summary>
	/// Zusammenfassung für dlgObjectManagment.
	/// </summary>
	public partial class dlgObjectManagment : Form
	{
		#region Legendentext-Felder
		/// <summary>
		/// Aktiviert die Felder für den Legendentext, beim markierten ROOT-Element werden sie deaktiviert
		/// </summary>
		void UpdateTabLegend()
		{
			// Area stays 0 when no row is current, and that hides the show-legend checkbox below.
			int Area = 0;
			if (m_CurrentRow is not null)
				Area = Convert.ToInt32(m_CurrentRow["FLAECHE"]);
			// A node must be selected or this line throws; the root node carries the tag "ROOT",
			// and with it selected every legend field is disabled.
			bool Enabled = (string)treeViewObjects.SelectedNode.Tag != "ROOT";
			labelLegendText1.Enabled = Enabled;
			labelLegendtext2.Enabled = Enabled;
			hpTextboxLegendtext1.Enabled = Enabled;
			hpTextboxLegendtext2.Enabled = Enabled;
			groupBoxBalance.Enabled = Enabled;
			checkBoxLegendBlock.Enabled = Enabled;
			checkBoxLegendText.Enabled = Enabled;
			hpTextboxLegendBlock.Enabled = Enabled;
			hpTextboxLegendtext.Enabled = Enabled;
			buttonLegendBlockSearch.Enabled = Enabled;
			// The show-legend option is offered only for area objects, meaning rows whose FLAECHE
			// is greater than 0.
			checkBoxLegendShow.Visible = Area > 0;
			// The group follows the checkbox value from before the reload below; if that value
			// then changes, checkBoxLegendShow_CheckedChanged sets the group state again.
			groupBoxLegend.Enabled = checkBoxLegendShow.Checked;
			// While this flag is true, the three CheckedChanged handlers update only control
			// states and return before writing to m_CurrentRow, so loading the values does not
			// write them back into the row.
			m_UpdatingLegend = true;
			try
			{
				// When Enabled is true, m_CurrentRow must be non-null and the flag columns must
				// hold strings; any value other than "1" counts as unchecked. When Enabled is
				// false, all three boxes are cleared without reading the row.
				checkBoxLegendShow.Checked = Enabled ? (string)m_CurrentRow["LEGPUTOBJ"] == "1" : false;
				checkBoxLegendText.Checked = Enabled ? (string)m_CurrentRow["LEGPUTSATZ"] == "1" : false;
				checkBoxLegendBlock.Checked = Enabled ? (string)m_CurrentRow["LEGPUTBLK"] == "1" : false;
			}
			finally
			{
				// Resetting the flag in finally keeps later user clicks writing to the row, even
				// if one of the casts above throws.
				m_UpdatingLegend = false;
			}
		}
		/// <summary>
		/// Switched den Legendentext für den Objekttyp AN/AUS
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void checkBoxLegendText_CheckedChanged(object sender, EventArgs e)
		{
			// The text box state is set before the guard, so it follows the checkbox during
			// UpdateTabLegend's loading as well.
			hpTextboxLegendtext.Enabled = checkBoxLegendText.Checked;
			if (m_UpdatingLegend) return;
			// The flag is stored as the string "1" or "0", the same format UpdateTabLegend
			// compares against.
			if (checkBoxLegendText.Checked) m_CurrentRow["LEGPUTSATZ"] = "1";
			else m_CurrentRow["LEGPUTSATZ"] = "0";
		}
		/// <summary>
		/// Switched den Legendenblock für den Objekttyp AN/AUS
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void checkBoxLegendBlock_CheckedChanged(object sender, EventArgs e)
		{
			// The block name box, the search button and the preview all follow the checkbox,
			// including while values are being loaded.
			hpTextboxLegendBlock.Enabled = checkBoxLegendBlock.Checked;
			buttonLegendBlockSearch.Enabled = checkBoxLegendBlock.Checked;
			hpdwgPreviewLegendBlock.Enabled = checkBoxLegendBlock.Checked;
			if (m_UpdatingLegend) return;
			if (checkBoxLegendBlock.Checked) m_CurrentRow["LEGPUTBLK"] = "1";
			else m_CurrentRow["LEGPUTBLK"] = "0";
		}
		/// <summary>
		/// Legendentext und Legendenblock für den Objekttyp aktivieren/deaktivieren
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void checkBoxLegendShow_CheckedChanged(object sender, EventArgs e)
		{
			// Unchecking disables the whole legend group box, which holds the text and block
			// settings.
			groupBoxLegend.Enabled = checkBoxLegendShow.Checked;
			if (m_UpdatingLegend) return;
			if (checkBoxLegendShow.Checked) m_CurrentRow["LEGPUTOBJ"] = "1";
			else m_CurrentRow["LEGPUTOBJ"] = "0";
		}
		/// <summary>
		/// Suchdialog für den Legendenblock öffnen
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void buttonLegendBlockSearch_Click(object sender, EventArgs e)
		{
			// The search dialog starts on the current block name. Only an OK result writes the new
			// name to the text box and to LEGBLOCK, and setting the text also fires
			// hpTextboxLegendBlock_TextChanged, which refreshes the preview.
			dlgBlockSearch dlg = new dlgBlockSearch();
			dlg.SelectedFile = hpTextboxLegendBlock.Text;
			dlg.ShowDialog(this);
			if (dlg.DialogResult == DialogResult.OK)
			{
				hpTextboxLegendBlock.Text = dlg.SelectedFile;
				m_CurrentRow["LEGBLOCK"] = dlg.SelectedFile;
			}
			dlg = null;
		}
		/// <summary>
		/// Update der Vorschau im Legendenblock
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void hpTextboxLegendBlock_TextChanged(object sender, EventArgs e)
		{
			UpdateLegendPreview();
		}
		/// <summary>
		/// Vorschau für den Blockinhalt der Legende aktualisieren
		/// </summary>
		private void UpdateLegendPreview()
		{
			// For the text "LEG01", the support path is looked up for "LEG01.dwg", combined with
			// "LEG01", and ".DWG" is appended. A missing file hides the preview instead of raising
			// an error.
			string FileName = System.IO.Path.Combine(SCStandard.SCStd.GetSupportPathForFile(hpTextboxLegendBlock.Text + ".dwg"), hpTextboxLegendBlock.Text) + ".DWG";
			if (System.IO.File.Exists(FileName))
			{
				hpdwgPreviewLegendBlock.Visible = true;
				hpdwgPreviewLegendBlock.FileName = FileName;
			}
			else
			{
				hpdwgPreviewLegendBlock.Visible = false;
			}
		}

		#endregion
		#region XPlan-Felder
        /// <summary>
		/// XPlan-Version aus den USerSettings holen (Default: 4), Combobox mit supported Versions füllen;
		/// Darstellung der Felder für das Auffinden der XPlan_IDs updaten
		/// </summary>
		private void InitTabXPlan()
        {
			// Three settings are read: the XPlan version, the last plan type, and the prefix that
			// marks a plan type as an F-plan.
			m_XPlanVersion = SCStandard.SCStd.GetUserSettingAsString("OBJEKTVERWALTUNG", "XPLANVERSION");
			m_XPlanPlanArt = SCStandard.SCStd.GetUserSettingAsString("OBJEKTVERWALTUNG", "XPLANPLANART");
			m_XPlanFPlanStart = SCStandard.SCStd.GetUserSettingAsString("OBJEKTVERWALTUNG", "F-PLANSTART");
			// Only the version gets a default of "4". An empty F-PLANSTART setting makes
			// StartsWith true for every plan type, so every type is treated as an F-plan for
			// versions above 4.1.
			if (m_XPlanVersion.Length == 0) m_XPlanVersion = "4";
			// The combos are filled before their Text is set below. When the assigned text matches
			// an item, the SelectedIndexChanged handlers fire and rebind and refill the list
			// again.
			FillComboXPlan();
			FillComboBoxPlanArt();
			// The columns must exist before CreateXPlanListViewItems adds items with two subitems
			// each.
			CreateXPlanListViewColumns();
			RefreshDataBindings();
			comboBoxXPlanVersion.Text = m_XPlanVersion;
			comboBoxXPlanPlanart.Text = m_XPlanPlanArt;
			// The transfer hint stays hidden until buttonCopyXPlanDefinition_Click enters
			// selection mode.
			labelXPlanTransfer.Visible = false;
		}
		/// <summary>
		/// ComboBox befüllen
		/// </summary>
		private void FillComboBoxPlanArt()
		{
			string UserSetting = SCStandard.SCStd.GetUserSettingAsString("XPLAN", "PLANARTEN");
			// The setting is a '#'-separated list, and an empty setting yields one empty item.
			// Items are appended without clearing, so a second call would add duplicates.
			string[] PlanArten = UserSetting.Split('#');
			foreach (string item in PlanArten)
			{
				comboBoxXPlanPlanart.Items.Add(item);
			}
		}
		/// <summary>
		/// Combobox mit den unterstützten XPlan-Versionen aus den USettings füllen
		/// </summary>
		private void FillComboXPlan()
		{
			// Same '#'-separated format as the plan types, for example "4.1#5.0" gives two
			// entries.
			string UserSetting = SCStandard.SCStd.GetUserSettingAsString("XPLAN", "SUPPORTEDVERSIONS");
			string[] XPVersions = UserSetting.Split('#');
			foreach (string item in XPVersions)
			{
				comboBoxXPlanVersion.Items.Add(item);
			}
		}
		/// <summary>
		/// Für die XPlan-Textbox Spaltennamen zuweisen.<br>
		/// Bindung: Wenn m_XPlanVersion größer als 4.1 und m_XPlanPlanArt mit m_XPlanFPlanStart beginnt
		/// (wird als F-Plan erkannt), wird ein Anhang (_FP) angehängt.
		/// </summary>
		private void RefreshDataBindings()
        {
			// Existing bindings are removed first, because WinForms refuses a second binding on
			// the same Text property of a control.
			if (hpTextboxXPlanV3Description.DataBindings.Count > 0) hpTextboxXPlanV3Description.DataBindings.Clear();
			if (hpTextboxXPlanV3Name.DataBindings.Count > 0) hpTextboxXPlanV3Name.DataBindings.Clear();
			// The dots are removed from the version, so "4.1" gives the column XPL41DESC and "5.0"
			// gives XPL50DESC.
			string XPlanDesc = string.Format("XPL{0}DESC", m_XPlanVersion.Replace(".", ""));
			string XPlanName = string.Format("XPL{0}NAME", m_XPlanVersion.Replace(".", ""));
			// The conversion uses the thread culture, which the constructor set to en-US so that
			// "4.1" parses with a dot. "4.1" itself is not greater than 4.1 and gets no suffix; a
			// non-numeric version throws FormatException.
			if (Convert.ToDouble(m_XPlanVersion) > 4.1)
			{
				// Only the plan type is upper-cased, so the stored prefix must itself be upper
				// case to match, unless it is empty.
				if (m_XPlanPlanArt.ToUpper().StartsWith(m_XPlanFPlanStart))
				{
					XPlanDesc = XPlanDesc + "_FP";
					XPlanName = XPlanName + "_FP";
				}
			}
			// The bound column must exist in objectsBindingSource's data, otherwise the binding
			// fails when it is added.
			hpTextboxXPlanV3Description.DataBindings.Add(new Binding("Text", objectsBindingSource, XPlanDesc));
			hpTextboxXPlanV3Name.DataBindings.Add(new Binding("Text", objectsBindingSource, XPlanName));

		}
		/// <summary>
		/// Sichern des Save-Status im Dropdown, weil es bereits im Dropdown speichern wird.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void comboBoxXPlanVersion_DropDown(object sender, EventArgs e)
		{
			// DropDown fires before a selection is made. The saved Enabled state is restored at
			// the end of SelectedIndexChanged, so switching versions alone does not leave the save
			// button in a different state.
			m_SaveState = buttonSave.Enabled;
		}
		/// <summary>
		/// Sichern des Save-Status im Dropdown, weil es bereits im Dropdown speichern wird.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void comboBoxXPlanPlanArt_DropDown(object sender, EventArgs e)
		{
			// Same capture for the plan type combo, and it is restored at the end of
			// comboBoxXPlanPlanart_SelectedIndexChanged.
			m_SaveState = buttonSave.Enabled;
		}

		/// <summary>
		/// Switches to another XPlan version: it updates the plan type visibility, rebinds the text
		/// boxes, reloads the attribute list and restores the save button state captured on
		/// drop-down.
		/// </summary>
		private void comboBoxXPlanVersion_SelectedIndexChanged(object sender, EventArgs e)
		{
			m_XPlanVersion = comboBoxXPlanVersion.Text;
			// Only the first character is checked, so "4.1" hides the plan type selection and
			// "5.0" shows it. An empty version text would throw on Substring.
			labelXPlanPlanart.Visible = !"34".Contains(m_XPlanVersion.Substring(0, 1));
			comboBoxXPlanPlanart.Visible = !"34".Contains(m_XPlanVersion.Substring(0, 1));
			RefreshDataBindings();
			CreateXPlanListViewItems();
			ChkbuttonCopyXPlanDefinition();
			// If the selection changed without a drop-down, for example through code setting Text,
			// m_SaveState still holds an older captured value.
			buttonSave.Enabled = m_SaveState;

		}
		/// <summary>
		/// Applies a new plan type, stores it as a user setting unless UpdateTabXPlan is loading
		/// it, and then rebinds and reloads the same way as a version change.
		/// </summary>
		private void comboBoxXPlanPlanart_SelectedIndexChanged(object sender, EventArgs e)
		{
			m_XPlanPlanArt = comboBoxXPlanPlanart.Text;
			// m_UpdateTabXPlan is true while UpdateTabXPlan sets the combo text from stored
			// settings; this skips writing that value straight back.
			if (!m_UpdateTabXPlan)
			{
				if (m_CurrentRow is not null)
				{
					// The "all plan types" value is never stored as the global default, but it is
					// still stored for the individual object below.
					string ALL = SCStandard.SCStd.GetUserSettingAsString("XPLAN", "ALLEPLANARTEN");
					if (m_XPlanPlanArt.ToUpper() != ALL.ToUpper())
					{
						SCStandard.SCStd.SetUserSetting("OBJEKTVERWALTUNG", "XPLANPLANART", m_XPlanPlanArt);
					}
					// The key has the form "XPLANPLANART;<unique id>;<CODE_NR>", and
					// UpdateTabXPlan reads this per-object value back first.
					SCStandard.SCStd.SetUserSetting("OBJEKTVERWALTUNG", "XPLANPLANART;"+m_CurUniqueID+";"+m_CurrentRow["CODE_NR"].ToString(), m_XPlanPlanArt);
				}
			}
			RefreshDataBindings();
			CreateXPlanListViewItems();
			ChkbuttonCopyXPlanDefinition();	
			buttonSave.Enabled = m_SaveState;
		}
		/// <summary>
		/// XPLan-Info aktualisieren.
		/// </summary>
		private void UpdateTabXPlan()
		{
			// The tab stays disabled when there is no current row or its FLAECHE is 0.
			bool Enabled = false;
			// The flag is set before the combo text is changed below, so
			// comboBoxXPlanPlanart_SelectedIndexChanged does not persist the loaded value.
			m_UpdateTabXPlan = true;
			if (m_CurrentRow is not null)
				Enabled = (Convert.ToInt32(m_CurrentRow["FLAECHE"]) == 0) ? false : true;
			// Only the tab page's direct child controls are toggled.
			foreach (Control C in tabPageXPlan.Controls)
			{
				C.Enabled = Enabled;
			}
			if (Enabled)
            {
				CreateXPlanListViewItems();
			}
			else
			{
				// Both lists are cleared here, although CreateXPlanListViewItems fills only
				// listViewXPlanV3.
				listViewXPlanV3.Items.Clear();
				listViewXPlanV4.Items.Clear();
			}
			try
			{
				if (m_CurrentRow is not null)
				{
					string planArt = string.Empty;
					// The per-object setting takes priority, then the global last plan type. If
					// both are empty, the combo keeps its current text.
					planArt = SCStandard.SCStd.GetUserSettingAsString("OBJEKTVERWALTUNG", "XPLANPLANART;" + m_CurUniqueID + ";" + m_CurrentRow["CODE_NR"].ToString());
					if (planArt.Length>0)
                    {
						// A matching text fires SelectedIndexChanged, which rebinds and reloads
						// the list while the setting write is suppressed.
						comboBoxXPlanPlanart.Text = planArt;
					}
					else
                    {
						planArt = SCStandard.SCStd.GetUserSettingAsString("OBJEKTVERWALTUNG", "XPLANPLANART");
						if (planArt.Length > 0)
						{
							comboBoxXPlanPlanart.Text = planArt;
						}
					}
                }
            }
			catch(Exception ex)
            {
				// A failure is only logged, so the copy button check and the flag reset below
				// still run.
				SCStd.WriteSCErrorLog(ex, "Fehler beim Lesen der XPlan-Art");
            }
			ChkbuttonCopyXPlanDefinition();
			m_UpdateTabXPlan = false;
		}
		/// <summary>
		/// ListView erstellen. Bei den Columns wird auf den Namen zurückgegriffen
		/// </summary>
		private void CreateXPlanListViewColumns()
        {
			// Each list gets three columns in the order name, description and value, which matches
			// the subitem order in CreateXPlanListViewItems. The value column keeps the default
			// width.
			ColumnHeader ch = new ColumnHeader();
			ch.Text = "Attributname";
			ch.Name = "AtrributnameV3";
			ch.Width = 150;
			listViewXPlanV3.Columns.Add(ch);

			ch = new ColumnHeader();
			ch.Text = "Attributname";
			ch.Width = 150;
			ch.Name = "AttributnameV4";
			listViewXPlanV4.Columns.Add(ch);

			ch = new ColumnHeader();
			ch.Text = "Attributbeschreibung";
			ch.Name = "AttributbeschreibungV3";
			ch.Width = 180;
			listViewXPlanV3.Columns.Add(ch);

			ch = new ColumnHeader();
			ch.Text = "Attributbeschreibung";
			ch.Width = 180;
			ch.Name = "AttributbeschreibungV4";
			listViewXPlanV4.Columns.Add(ch);

			ch = new ColumnHeader();
			ch.Text = "Attributwert";
			ch.Name = "AttributwertV3";
			listViewXPlanV3.Columns.Add(ch);

			ch = new ColumnHeader();
			ch.Text = "Attributwert";
			ch.Name = "AttributwertV4";
			listViewXPlanV4.Columns.Add(ch);
		}
		/// <summary>
		/// ListView für die Anzeige der XPlanung füllen
		/// </summary>
		private void CreateXPlanListViewItems()
        {
			// With no current row, the list is left unchanged.
			if (m_CurrentRow is not null)
			{
				listViewXPlanV3.Items.Clear();
				// The database file depends on the version, for example "XPlanGML.v4.1.db" in the
				// DBK directory. If it is missing, the list stays empty after the clear.
				string XPlanGMLDB = Path.Combine(SCStandard.SCStd.GetDBKDir(), @"XPlanGML.v" + m_XPlanVersion + ".db");
				if (File.Exists(XPlanGMLDB))
				{
					try
					{
						// The ID column follows the same suffix rule as RefreshDataBindings,
						// giving for example XPL41ID or XPL52ID_FP.
						string XPlanType = string.Format("XPL{0}ID", m_XPlanVersion.Replace(".", ""));
						if (Convert.ToDouble(m_XPlanVersion) > 4.1)
						{
							if (m_XPlanPlanArt.ToUpper().StartsWith(m_XPlanFPlanStart))
							{
								XPlanType = XPlanType + "_FP";
							}
						}
						// The variable now holds the row's stored ID. A DBNull value gives an
						// empty string and skips the lookup, while a stored 0 gives "0" and is
						// still queried; a missing column throws and is caught below.
						XPlanType = m_CurrentRow[XPlanType].ToString();
						if (XPlanType.Length > 0)
						{
							// The attributes are read from qry_CASE_ATTRIBS for the stored case
							// ID, with the ID inserted into the filter as plain text.
							HPSQLite.HPSQL dbCases = new HPSQLite.HPSQL(XPlanGMLDB, "qry_CASE_ATTRIBS");
							DataSet DSAtts = dbCases.GetData("*", "CASE_ID=" + XPlanType, "ATT_DESC");
							if (DSAtts.Tables.Count > 0)
							{
								DataTable dtAtts = DSAtts.Tables[0];
								if (dtAtts.Rows.Count > 0)
								{
									foreach (DataRow dr in dtAtts.Rows)
									{
										string text = "";
										// DBNull fields become empty strings. The casts require
										// text columns, otherwise an InvalidCastException ends the
										// loop and is logged.
										if (!(dr["ATT_NAME"] is DBNull))
										{
											text = (string)dr["ATT_NAME"];
										}
										ListViewItem item = new ListViewItem(text);
										text = "";
										if (!(dr["ATT_DESC"] is DBNull))
										{
											text = (string)dr["ATT_DESC"];
										}
										item.SubItems.Add(text);
										text = "";
										if (!(dr["ATT_VALUE"] is DBNull))
										{
											text = (string)dr["ATT_VALUE"];
										}
										item.SubItems.Add(text);
										listViewXPlanV3.Items.Add(item);
									}
									listViewXPlanV3.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);
									listViewXPlanV3.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
								}
								dtAtts = null;
							}
							DSAtts = null;
							dbCases = null;
						}
					}
					catch (Exception ex)
					{
						SCStandard.SCStd.WriteSCErrorLog(ex, "Fehler beim Aufbau der Attributliste XPlanung");
					}
                }
			}
		}
        /// <summary>
		/// Button-Click um nach einer XPlan-Definition zu suchen.<br>
		/// STRG+ Click --> zusätzlich wird ein SQL-Skript der gewählten Definition in die Zwischenablage kopiert
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void buttonXPlanV3Search_Click(object sender, EventArgs e)
		{
			// ctrlPressed is set only when Control is the sole modifier held; Ctrl+Shift or
			// Ctrl+Alt does not trigger the clipboard script.
			bool ctrlPressed = false;
			if (Control.ModifierKeys == Keys.Control) { ctrlPressed = true; }

			string dbVersion = m_XPlanVersion.Replace(".", "");
			string dbPlanArt = "";
			// The suffix follows the version > 4.1 and m_XPlanFPlanStart rule used elsewhere, so
			// the column read here matches the one bound to the text boxes.
			if (Convert.ToDouble(m_XPlanVersion) > 4.1 && m_XPlanPlanArt.ToUpper().StartsWith(m_XPlanFPlanStart)) dbPlanArt = "_FP";
			
			// A DBNull ID is replaced by 0 inside the row itself before it is read, so
			// Convert.ToInt32 does not fail.
			if (m_CurrentRow[string.Format("XPL{0}ID" + dbPlanArt, dbVersion)] is DBNull)
			{
				m_CurrentRow[string.Format("XPL{0}ID" + dbPlanArt, dbVersion)] = 0;
			}
			int XPlanID = Convert.ToInt32(m_CurrentRow[string.Format("XPL{0}ID" + dbPlanArt, dbVersion)]);
			// When no ID is stored, the last assignment is used as the starting selection. The
			// setting "5.0;123" starts the dialog on ID 123, and its version part is not compared
			// with m_XPlanVersion.
			if(XPlanID==0)
            {
				string lastAssignment = SCStandard.SCStd.GetUserSettingAsString("XPLAN", "XPLANZUWEISUNG");
				if(lastAssignment.Length>0 && lastAssignment.Contains(";"))
                {
					string[] parts = lastAssignment.Split(';');
					if(parts.Length==2)
                    {
						XPlanID = Convert.ToInt32(parts[1]);
                    }
                }
            }
			dlgObjectManagement_XPlanung dlg = new dlgObjectManagement_XPlanung(m_XPlanVersion, XPlanID);
			// The stored size has the form "width;height", for example "800;600". Only the length
			// is checked before Convert.ToInt16 is called on both parts.
			string Size = SCStandard.SCStd.GetUserSettingAsString("XPLAN", "DIALOGISZE");
			if(Size.Length>1)
            {
				string[] sizeParts = Size.Split(';');
				dlg.Width = Convert.ToInt16(sizeParts[0]);
				dlg.Height = Convert.ToInt16(sizeParts[1]);
            }
			dlg.ShowDialog(this);

			if (dlg.DialogResult == DialogResult.OK)
			{
				// "B-PLAN" writes the unsuffixed columns, "F-PLAN" writes the _FP columns, and
				// "ALLE" writes both. These checks use Contains, unlike the prefix rule used for
				// reading. A plan type matching none of them leaves the row unchanged but still
				// stores the settings and enables saving.
				if (m_XPlanPlanArt.ToUpper().Contains("B-PLAN") || m_XPlanPlanArt.ToUpper().Contains("ALLE"))
				{
					m_CurrentRow[string.Format("XPL{0}DESC", dbVersion)] = dlg.XPlanDesc;
					m_CurrentRow[string.Format("XPL{0}ID", dbVersion)] = dlg.XPlanID;
					m_CurrentRow[string.Format("XPL{0}NAME", dbVersion)] = dlg.XPlanName;
				}
				if (m_XPlanPlanArt.ToUpper().Contains("F-PLAN") || m_XPlanPlanArt.ToUpper().Contains("ALLE"))
				{
					m_CurrentRow[string.Format("XPL{0}DESC_FP", dbVersion)] = dlg.XPlanDesc;
					m_CurrentRow[string.Format("XPL{0}ID_FP", dbVersion)] = dlg.XPlanID;
					m_CurrentRow[string.Format("XPL{0}NAME_FP", dbVersion)] = dlg.XPlanName;
				}

				// Storing "version;ID" provides the starting ID for the next object that has no
				// assignment yet.
				SCStandard.SCStd.SetUserSetting("XPLAN", "XPLANZUWEISUNG",m_XPlanVersion+";"+dlg.XPlanID.ToString());
				SCStandard.SCStd.SetUserSetting("XPLAN", "DIALOGISZE", dlg.Size.Width.ToString()+";"+dlg.Size.Height.ToString());
				// The save button is enabled here because the row was changed directly rather than
				// through a bound control.
				buttonSave.Enabled = true;
				CreateXPlanListViewItems();
			}
			// The script is built after the dialog closes, even when it was cancelled, and it uses
			// whatever XPlanID the dialog holds.
			if (ctrlPressed)
			{
				string sqlScript = string.Empty;
				// Here the file name is appended directly to GetDBKDir's result, with the version
				// taken from the combo box text and a capital "V".
				string XPLanDBFile = SCStandard.SCStd.GetDBKDir() + @"XPlanGML.V" + comboBoxXPlanVersion.Text + ".db";
				if (File.Exists(XPLanDBFile))
				{
					string CaseID;
					string CaseParent;
					string CaseOBJDesc;
					// All five fields of the selected case are read from CONV_CASES and emitted as
					// one insert that recreates the case row.
					using (HPSQLite.HPSQL dbCases = new(XPLanDBFile, "CONV_CASES"))
					{
						string Obj_ID = (dbCases.GetValue("OBJ_ID", "ID=" + dlg.XPlanID.ToString())).ToString();
						string Obj_PPO = (dbCases.GetValue("OBJ_PPOATTID", "ID=" + dlg.XPlanID.ToString())).ToString();
						string Obj_Topol = (dbCases.GetValue("OBJ_TOPOL", "ID=" + dlg.XPlanID.ToString())).ToString();
						CaseOBJDesc = (dbCases.GetValue("OBJ_DESC", "ID=" + dlg.XPlanID.ToString())).ToString();
						CaseParent = (dbCases.GetValue("PARENT_ID", "ID=" + dlg.XPlanID.ToString())).ToString();
						sqlScript += string.Format("insert into conv_cases (OBJ_ID,OBJ_PPOATTID,OBJ_TOPOL,OBJ_DESC,PARENT_ID) values ({0},{1},{2},'{3}',{4});", Obj_ID, Obj_PPO, Obj_Topol, CaseOBJDesc, CaseParent) + Environment.NewLine;
						// CaseID is kept as subselect text, not a number. The attribute inserts
						// therefore locate the new case by description and parent in the database
						// where the script runs.
						CaseID = string.Format("(select ID from CONV_CASES WHERE OBJ_DESC='{0}' and PARENT_ID={1})", CaseOBJDesc, CaseParent);

					}
					using (HPSQLite.HPSQL dbCases = new(XPLanDBFile, "CONV_ATTRIBS"))
					{
						using (DataTable dtAtts = dbCases.GetDataTable("*", "CASE_ID=" + dlg.XPlanID.ToString()))
						{
							foreach (DataRow dr in dtAtts.Rows)
							{
								// Each DBNull column becomes the SQL literal null in the generated
								// insert.
								string AttID="null";
								string AttValid = "null";
								string AttValue = "null";

								if (!(dr["ATT_ID"] is DBNull))
								{
									AttID = dr["ATT_ID"].ToString();
								}
								else
								{ AttID = "null"; }
								if (!(dr["ATT_VALID"] is DBNull))
								{
									AttValid = dr["ATT_VALID"].ToString();
								}
								else
								{ AttValid = "null"; }								
								if (!(dr["ATT_VALUE"] is DBNull))
								{
									AttValue = dr["ATT_VALUE"].ToString();
								}
								else
								{ AttValue = "null"; }
								sqlScript += string.Format("insert into conv_attribs (ATT_ID,ATT_VALID,CASE_ID,ATT_VALUE) values ({0},{1},{2},'{3}');", AttID, AttValid, CaseID, AttValue) + Environment.NewLine;
							}

						}
					}
					// The script attaches scobjects.db by relative name, updates
					// scobjects.objekte, and detaches it at the end.
					sqlScript += "attach database 'scobjects.db' as scobjects;" + Environment.NewLine;
					if (m_XPlanPlanArt.ToUpper().Contains("B-PLAN") || m_XPlanPlanArt.ToUpper().Contains("ALLE"))
					{
						string DescString = string.Format("XPL{0}DESC", dbVersion);
						string NameString = string.Format("XPL{0}NAME", dbVersion);
						string IDString = string.Format("XPL{0}ID", dbVersion);
						// In the format string, {5} is CODE_NR, {6} is the unique ID, and {7} with
						// {8} are the description and parent used to look up the new case ID.
						sqlScript += string.Format("update scobjects.objekte set {0}='{1}',{2}='{3}',{4}=(select id from CONV_CASES cases where OBJ_DESC='{7}' and PARENT_ID={8})  where uniqueid='{6}' and code_nr = '{5}';", DescString, dlg.XPlanDesc, NameString, dlg.XPlanName, IDString, m_CurrentRow["CODE_NR"], m_CurUniqueID,CaseOBJDesc,CaseParent) +Environment.NewLine;
					}
					if (m_XPlanPlanArt.ToUpper().Contains("F-PLAN") || m_XPlanPlanArt.ToUpper().Contains("ALLE"))
					{
						string DescString = string.Format("XPL{0}DESC_FP", dbVersion);
						string NameString = string.Format("XPL{0}NAME_FP", dbVersion);
						string IDString = string.Format("XPL{0}ID_FP", dbVersion);
						sqlScript += string.Format("update scobjects.objekte set {0}='{1}',{2}='{3}',{4}=(select id from CONV_CASES cases where OBJ_DESC='{7}' and PARENT_ID={8})  where uniqueid='{6}' and code_nr = '{5}';", DescString, dlg.XPlanDesc, NameString, dlg.XPlanName, IDString, m_CurrentRow["CODE_NR"], m_CurUniqueID, CaseOBJDesc, CaseParent) + Environment.NewLine;
					}
					sqlScript += "detach scobjects;" + Environment.NewLine;
					// The clipboard is cleared and replaced by the script only when the XPlan
					// database file exists.
					Clipboard.Clear();
					Clipboard.SetText(sqlScript);
				}
			}

			// The dialog is disposed only after the script has read dlg.XPlanID.
			dlg.Dispose();
			dlg = null;
			ChkbuttonCopyXPlanDefinition();
		}
		/// <summary>
		/// v4 of xplanning
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void buttonXPlanV4Search_Click(object sender, EventArgs e)
		{
			// This handler always works on the fixed version-4 columns XPL4DESC, XPL4ID and
			// XPL4NAME, with no plan type suffix and regardless of m_XPlanVersion.
			if (m_CurrentRow["XPL4ID"] is DBNull)
			{
				m_CurrentRow["XPL4ID"] = 0;
			}
			dlgObjectManagement_XPlanung dlg = new dlgObjectManagement_XPlanung("4", Convert.ToInt32(m_CurrentRow["XPL4ID"]));
			dlg.ShowDialog(this);

			if (dlg.DialogResult == DialogResult.OK)
			{
				m_CurrentRow["XPL4DESC"] = dlg.XPlanDesc;
				m_CurrentRow["XPL4ID"] = dlg.XPlanID;
				m_CurrentRow["XPL4NAME"] = dlg.XPlanName;
				// The list refresh still uses m_XPlanVersion, not "4".
				CreateXPlanListViewItems();
			}
			dlg.Dispose();
			dlg = null;
		}
		/// <summary>
		/// Löschen von XPlan-Versionspezifischen Werten in der Projekt-DB pro Objekt in Versionsabhängigkement bzw. F-Play-Spezifischem Attribut
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void buttonXPlanV3Remove_Click(object sender, EventArgs e)
		{
			// The version is passed without dots, and RemoveXPlanInfo adds the _FP suffix itself
			// when needed.
			RemoveXPlanInfo(m_XPlanVersion.Replace(".", ""));
			ChkbuttonCopyXPlanDefinition();
		}
		/// <summary>
		/// Löschen von XPlan v4-IDs in der Projekt-DB pro Objekt
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void buttonXPlanV4Remove_Click(object sender, EventArgs e)
		{
			// The suffix decision inside RemoveXPlanInfo still depends on m_XPlanVersion and the
			// plan type, not on the "4" passed here.
			RemoveXPlanInfo("4");
		}
		/// <summary>
		/// Löschen von XPlan-Informationen wie Description, ID und Name pro Objekt
		/// </summary>
		/// <param name="Version"></param>
		private void RemoveXPlanInfo(string Version)
		{
			// Clearing writes empty strings and ID 0 rather than DBNull. The 0 becomes "0" in
			// CreateXPlanListViewItems, so a lookup for case 0 still runs.
			string DescString = string.Format("XPL{0}DESC", Version);
			string IDString = string.Format("XPL{0}ID", Version);
			string NameString = string.Format("XPL{0}NAME", Version);
			if (Convert.ToDouble(m_XPlanVersion) > 4.1)
			{
				if (m_XPlanPlanArt.ToUpper().StartsWith(m_XPlanFPlanStart))
				{
					DescString = DescString + "_FP";
					IDString = IDString + "_FP";
					NameString = NameString + "_FP";
				}
			}
			m_CurrentRow[DescString] = "";
			m_CurrentRow[IDString] = 0;
			m_CurrentRow[NameString] = "";
			CreateXPlanListViewItems();
		}
		/// <summary>
		/// Button für START/STOP der Übertragung der XPlan-Definition, Ändern der Aufschrift im Click-Event
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void buttonCopyXPlanDefinition_Click(object sender, EventArgs e)
        {
			// The button's own text holds its state. Any text other than "Speichern" starts
			// selection mode and captures the current definition, and "Speichern" applies that
			// definition to the checked nodes. The comparison is case-insensitive.
			if (buttonCopyXPlanDefinition.Text.ToUpper() == "SPEICHERN")
            {
				buttonCopyXPlanDefinition.Text = "Übertragen";
				// The message form is shown modelessly, and DoEvents lets it paint before the
				// recursive updates block the UI thread.
				dlgSQLUpdateMessage msg = new dlgSQLUpdateMessage();
				msg.SetText("Ich ersetze die XPlan-Definitionen", "Bitte haben Sie einen Moment Geduld...");
				msg.StartPosition=FormStartPosition.CenterScreen;
				msg.TopMost = true;
				msg.Show();
				Application.DoEvents();
				try
				{
					// The recursion starts at the first root node and visits every descendant.
					xPlanCheckTreeViewItems(treeViewObjects.Nodes[0]);
				}
				catch (Exception ex)
				{
					SCStandard.SCStd.WriteSCErrorLog(ex, "Fehler beim Ersetzen der XPlan-Definitionen");
				}
				msg.Close();
				// Selection mode ends here, but m_XPlanTransferList is kept, so
				// ChkbuttonCopyXPlanDefinition keeps the button enabled.
				treeViewObjects.CheckBoxes = false;
				labelXPlanTransfer.Visible = false;
				// The data is reloaded because the updates went straight to the database,
				// bypassing the DataRow.
				InitDBObjekte();
				InitBindingSource();
            }
			else
            {

				string dbVersion = m_XPlanVersion.Replace(".", "");
				string dbPlanArt = "";
				if (Convert.ToDouble(m_XPlanVersion) > 4.1)
				{
					if (m_XPlanPlanArt.ToUpper().StartsWith(m_XPlanFPlanStart))
					{
						dbPlanArt = "_FP";
					}
				}
				// The column names use the same version and F-plan suffix rule as the binding, for
				// example XPL52DESC_FP.
				string XPlanDesc = string.Format("XPL{0}DESC"+dbPlanArt, dbVersion);
				string XPlanId = string.Format("XPL{0}ID" + dbPlanArt, dbVersion);
				string XPlanName = string.Format("XPL{0}NAME" + dbPlanArt, dbVersion);
				// The order description, ID, name is required, because xPlanCheckTreeViewItems
				// reads the entries by index 0, 1 and 2.
				m_XPlanTransferList = new() { new KeyValuePair<string, string>(XPlanDesc,m_CurrentRow[XPlanDesc].ToString()), new KeyValuePair<string, string>(XPlanId,m_CurrentRow[XPlanId].ToString()) , new KeyValuePair<string, string>(XPlanName, m_CurrentRow[XPlanName].ToString()) };
				treeViewObjects.CheckBoxes = true;
				buttonCopyXPlanDefinition.Text = "Speichern";
				labelXPlanTransfer.Visible = true;
            }
        }
		/// <summary>
		/// Rekursiv Ersetzung der XPlanUnterstützung über die gehakten TreeView-Knoten
		/// </summary>
		/// <param name="Node">Anfangsknoten</param>
		private void xPlanCheckTreeViewItems(TreeNode Node)
		{
			// In the template, {0}/{1} are the description column and value, {2}/{3} the ID column
			// and its unquoted value, {4}/{5} the name column and value, {6} the unique ID and {7}
			// the node tag used as code number.
			string sqlReplace = "update objekte set {0}='{1}',{2}={3},{4}='{5}' ";
			// For the "all plan types" value, the same values are also written to the _FP columns
			// by appending the suffix to the key names, so XPL52DESC also sets XPL52DESC_FP.
			if (m_XPlanPlanArt.ToUpper() == SCStandard.SCStd.GetUserSettingAsString("XPLAN", "ALLEPLANARTEN").ToUpper())
			{
				sqlReplace += ",{0}_FP= '{1}',{2}_FP={3},{4}_FP='{5}' ";
			}
				// The filter excludes codes ending in 000 and objects with no area.
				sqlReplace += "where uniqueid='{6}' and code_nr='{7}' and code_nr not like '%000' and flaeche > 0";
			// Unchecked nodes are not updated, but their children are still visited below.
			if (Node.Checked)
			{
				try
				{
					// Each checked node opens its own connection to SCObjects.db.
					using (HPSQLite.HPSQL dbSCTable = new(Path.Combine(SCStandard.SCStd.GetDBKDir(), @"SCObjects.db"), "OBJECTS"))
					{
						// Single quotes are doubled in the quoted text values, the unique ID and
						// the node tag; the ID value is inserted unchanged.
						dbSCTable.Execute(string.Format(sqlReplace, m_XPlanTransferList[0].Key, (m_XPlanTransferList[0].Value + "").Replace("'", "''"), m_XPlanTransferList[1].Key, m_XPlanTransferList[1].Value, m_XPlanTransferList[2].Key, (m_XPlanTransferList[2].Value + "").Replace("'", "''"), (m_CurUniqueID + "").Replace("'", "''"), (Node.Tag + "").Replace("'", "''")));
					}

				}
				catch(Exception ex)
                {
					// A failure on one node is logged with its tag, and the recursion continues
					// with the remaining nodes.
					SCStandard.SCStd.WriteSCErrorLog(ex, "Fehler beim Ersetzen der XPlan-Definitionen für "+Node.Tag+"".ToString());
                }
			}	
			foreach(TreeNode Node1 in Node.Nodes)
            {
				xPlanCheckTreeViewItems(Node1);
            }
		}
		/// <summary>
		/// Button CopXPlanDefinition aktivieren
		/// </summary>
		private void ChkbuttonCopyXPlanDefinition()
		{
			// The button is enabled when both bound XPlan text boxes have text, or while a
			// transfer list from selection mode exists.
			buttonCopyXPlanDefinition.Enabled = (hpTextboxXPlanV3Description.Text.Length > 0 && hpTextboxXPlanV3Name.Text.Length > 0) || (m_XPlanTransferList is not null && m_XPlanTransferList.Count > 0);
		}
		#endregion

		/// <summary>
		/// Anzahl der Profile in der SCObjects.db
		/// </summary>
		public int ProfileCount { get => m_ProfileCount; }
		/// <summary>
		/// CAD-Base setzen
		/// </summary>
		public string CADBase { get => m_CADBase; set => m_CADBase = value; }
		/// <summary>
		/// RunsInCAD setzen
		/// </summary>
		public bool RunsInCAD { get => m_RunsInCAD; set => m_RunsInCAD = value; }

		#region Felder
		private ImageList ImageListArea = new ImageList();
		private string[] AreaTags = new string[] { "UM", "FL", "HA", "HF", "RS", "PO", "SO", "BS", "US", "PS", "RA" };
		private bool IsUpdating = false;
		private ImageList ImageListLine = new ImageList();
		private string[] LineTags = new string[] { "MARKI", "MARKI2", "MARKI3", "MARKI6", "MARKI9", "MARK10", "MARK11", "MARK12" };
		private bool m_HatchRGBSearch = false;
		private bool m_GradientDefinition = false;
		private bool m_LayerRGBSearch = false;
		/// <summary>
		/// The navigator is created with its standard items and, like the binding source, lives for
		/// the whole dialog.
		/// </summary>
		private BindingNavigator objectsBindingNavigator = new BindingNavigator(true);
		/// <summary>
		/// This single binding source feeds the code and type boxes, BindControls and the XPlan
		/// text boxes that RefreshDataBindings rebinds.
		/// </summary>
		private BindingSource objectsBindingSource = new BindingSource();
		private string m_Visualisierung1 = "Schwarz-/Weiß-Fassung";
		private string m_Visualisierung2 = "Farbfassung";
		/// <summary>
		/// This flag is true only while UpdateTabXPlan runs, and it stops the plan type handler
		/// from writing settings.
		/// </summary>
		private bool m_UpdateTabXPlan = false;
		/// <summary>
		/// This flag is true only inside UpdateTabLegend's try block.
		/// </summary>
		private bool m_UpdatingLegend = false;
		/// <summary>
		/// There is one flag per tab page, and the constructor sets all 12 to false.
		/// </summary>
		private bool[] IsTabInitialized = new bool[12];
		private bool m_IsInitializing = false;
		private bool m_IsNewRecord = false;
		private int SelectedTab = 0;
		private string[] m_CopyInfo = new string[] { string.Empty, string.Empty, string.Empty };
		private string NodeMap = "";
		private StringBuilder NewNodeMap = new StringBuilder(128);
		private TreeNode lastDragDestination = null;
		private System.ComponentModel.IContainer components = null;
		#endregion

		/// <summary>
		/// Konstruktor: Profile laden und Dialog initialisieren
		/// </summary>
		public dlgObjectManagment()
		{
			InitializeComponent();
			m_CurrentCulture = Thread.CurrentThread.CurrentCulture;
			Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US", false);
			// The menu item is looked up by name, and that lookup throws if the item is missing.
			contextMenuStriptreeviewObjects.Items["prüfenToolStripMenuItem"].Visible = false;
			m_PreviewBaseDir = Path.Combine(SCStandard.SCStd.GetDataDir(), @"GFK\PREVIEWS");
			OpenDB();
			// With no profiles, only the message is shown and none of the tree, tabs or bindings
			// are set up; ProfileCount is then 0.
			if (m_dbObjektprofile.Rows.Count == 0)
			{
				MessageBox.Show("Ich habe kein Objektprofil gefunden. Bitte importieren Sie ein oder mehrere Profile, bevor Sie die Objektverwaltung starten.", "Objektverwaltung", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
			else
			{
				ChkVisualizationText();
				InitComboProfile();
				InitTreeView();
				InitSupportPath();
				InitTabPages();
				ChkButtons();
				ChkContextMenuText();
				ChkContextMenuFilter();
				// The root node is selected here, which UpdateTabLegend's access to SelectedNode
				// relies on.
				treeViewObjects.SelectedNode = treeViewObjects.Nodes[0];
				for (int i = 0; i < 12; i++)
				{
					IsTabInitialized[i] = false;
				}
				InitTabTopology();
				UpdateTabTopology();
				// The binding source events are attached only after the tree and tabs are
				// initialised, so they do not fire during that setup.
				objectsBindingSource.PositionChanged += objectsBindingSource_Skip;
				objectsBindingSource.ListChanged += objectsBindingSource_ListChanged;
				objectsBindingSource.CurrentChanged += objectsBindingSource_CurrentChanged;
				hpTextboxCodeNr.DataBindings.Add(new Binding("Text", objectsBindingSource, "CODE_NR", true));
				hpTextboxTypus.DataBindings.Add(new Binding("Text", objectsBindingSource, "TYPUS", true));
				BindControls(Controls);
				BindControls(tabControlObjects.TabPages[(int)TabIndex.Topologie].Controls);
			}
		}
		/// <summary>
		/// Objektprofile aus der SCObjects-Datenbank laden
		/// </summary>
		private void OpenDB()
		{
			// The PROFILE table is read in full and ordered by PNAME, and its row count is cached
			// for ProfileCount. The file name is passed without the .db extension.
			using (HPSQLite.HPSQL dbProfile = new(Path.Combine(SCStandard.SCStd.GetDBKDir(), @"SCObjects"), "PROFILE"))
			{
				m_dbObjektprofile = dbProfile.GetDataTable("*", "", "PNAME");
				m_ProfileCount = m_dbObjektprofile.Rows.Count;
			}
		}

	}
}
