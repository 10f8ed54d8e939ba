/*
 * Connects the Line, Symbol and Hatch tabs of the object dialog to the current data row,
 * m_CurrentRow, and to objectsBindingSource. Stored string codes such as "0"/"1", "pause" and "0"
 * to "3" become checkbox and radio states through Binding Format/Parse pairs, and most change
 * handlers also write the same codes straight into m_CurrentRow. On the Hatch tab, choosing a
 * pattern file fills the pattern list, and choosing a pattern composes "name,tag" into HPNAME or
 * HPNAME_F, depending on the BW/CO radio, and refreshes the ActiveX preview. Colour handlers keep
 * an RGB text box and an index text box in step and store them in the BW or CO column pair, with
 * m_HatchRGBSearch switching off index validation while the RGB dialog is open. InitTabHatch
 * creates the preview control that UpdateHatchPreview later uses.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SCStandard;
using System.IO;
using HPControls;

namespace SCDialogs
{
    public partial class dlgObjectManagment : Form
    {



        #region Line

        /// <summary>
        /// Hilfsmethode anstelle des nicht funktionierenden Databindings
        /// </summary>
        private void BindCheckBox()
        {
            // Format shows the box as checked only when the stored string is exactly "0". Parse
            // turns checked into "0" and unchecked into "1", so the meaning is inverted. A value
            // of "1", "" or any other string shows as unchecked.
            Binding bindingWithConvert = new Binding("Checked", objectsBindingSource, "PL_M_SCAL");

            // Convert from string to Boolean
            bindingWithConvert.Format += (s, args) =>
            {
                // Convert from Database (string) to Boolean
                args.Value = ((string)args.Value) == "0";
            };

            // Convert from Boolean to string
            bindingWithConvert.Parse += (s, args) =>
            {
                // anhand des boolean Werts den entsprechenden String zurückgeben
                args.Value = ((bool)args.Value) ? "0" : "1";
            };

            // The box now follows the current item of objectsBindingSource.
            // checkBoxLinefixedSize_CheckedChanged writes the same inverted code into m_CurrentRow
            // directly.
            checkBoxLinefixedSize.DataBindings.Add(bindingWithConvert);
        }

        /// <summary>
        /// CheckChange- Event der Checkbox Maßstablinie
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBoxLinefixedSize_CheckedChanged(object sender, EventArgs e)
        {
            //Bei der Übernahme in die Tabelle muss der Wert noch gedreht werden
            m_CurrentRow["PL_M_SCAL"] = checkBoxLinefixedSize.Checked ? "0" : "1";


        }

        #endregion Line

        #region Symbol

        /// <summary>
        /// Initialisieren der Symbol-Controls
        /// </summary>
        private void InitTabSymbol()
        {
            // The angle combo gets its list here, while symbol name and X/Y factors are bound as
            // text with formatting enabled (fourth argument true), so values pass through type
            // conversion between row and box.
            InitComboAngles(this.comboBoxSymbolAngle);
            hpTextboxSymbolBlock.DataBindings.Add("Text", objectsBindingSource, "SYMB",true);
            hpTextboxSymbolX.DataBindings.Add("Text", objectsBindingSource, "S_X_FACT",true);
            hpTextboxSymbolY.DataBindings.Add("Text", objectsBindingSource, "S_Y_FACT",true);
        }

        /// <summary>
        /// Suchen und auswählen des Symbols
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonSymbolBlockSearch_Click(object sender, EventArgs e)
        {
            // The search dialog starts with the current symbol name. The text box and SYMB are
            // changed only when it returns OK; Cancel leaves both as they were.
            dlgBlockSearch dlgBlock = new dlgBlockSearch();
            dlgBlock.SelectedFile = hpTextboxSymbolBlock.Text;
            dlgBlock.ShowDialog(this);
            if (dlgBlock.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                hpTextboxSymbolBlock.Text = dlgBlock.SelectedFile;
                // SYMB is written at once, because a text binding with its default update mode
                // pushes a programmatic Text change to the source only on validation.
                m_CurrentRow["SYMB"] = hpTextboxSymbolBlock.Text;
            }
            dlgBlock = null;
        }

        private void hpTextboxSymbolBlock_TextChanged(object sender, EventArgs e)
        {
            // Fires on every text change, including those the binding makes when the current row
            // changes, so the preview always matches the shown name.
            UpdateSymbolPreview();
        }

        private void UpdateSymbolPreview()
        {
            // The folder is the one SCStd.GetSupportPathForFile returns for "<name>.dwg", and the
            // name plus ".DWG" is appended to it. For text X the result is "<folder>\X.DWG";
            // Windows file lookup ignores case, so a file named X.dwg is found.
            string file = Path.Combine(SCStd.GetSupportPathForFile(hpTextboxSymbolBlock.Text + ".dwg"), hpTextboxSymbolBlock.Text) + ".DWG";
            if (File.Exists(file))
            {
                hpdwgPreviewSymbol.FileName = file;
            }
            else
            {
                // A missing file, or an empty name, clears the preview instead of leaving the
                // previous drawing on screen.
                hpdwgPreviewSymbol.FileName = "";
            }
        }

        /// <summary>
        /// Änderung des Winkelkontrolle
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBoxSymbolAngleScreen_CheckedChanged(object sender, EventArgs e)
        {
            // When checked, S_WIN stores "pause" and the angle controls are disabled with an empty
            // angle. Unchecking resets both the combo and S_WIN to "0", so an angle entered before
            // is not restored.
            this.labelSymbolAngle.Enabled = (!checkBoxSymbolAngleScreen.Checked);
            this.comboBoxSymbolAngle.Enabled = (!checkBoxSymbolAngleScreen.Checked);
            comboBoxSymbolAngle.Text = checkBoxSymbolAngleScreen.Checked ? @"" : @"0";
            m_CurrentRow["S_WIN"] = checkBoxSymbolAngleScreen.Checked ? @"pause" : @"0";
        }

        private void radioButtonSymbol_Click(object sender, EventArgs e)
        {
        }

        private void radioButtonSymbol_CheckedChanged(object sender, EventArgs e)
        {
            // The X/Y factor boxes and their labels can be edited only while numeric scaling is
            // selected.
            this.labelSymbolX.Enabled = radioButtonSymbolNumeric.Checked;
            this.labelSymbolY.Enabled = radioButtonSymbolNumeric.Checked;
            hpTextboxSymbolX.Enabled = radioButtonSymbolNumeric.Checked;
            hpTextboxSymbolY.Enabled = radioButtonSymbolNumeric.Checked;

            // Maps the checked radio to the M_SCAL codes Numeric "0", Scale "1", Screen "2" and
            // Signothek "3", the same codes BindSymbolRadioButtons and UpdateTabSymbol use. If
            // none is checked, M_SCAL keeps its old value.
            if (radioButtonSymbolNumeric.Checked)
                m_CurrentRow["M_SCAL"] = "0";
            else if (radioButtonSymbolScale.Checked)
                m_CurrentRow["M_SCAL"] = "1";
            else if (radioButtonSymbolScreen.Checked)
                m_CurrentRow["M_SCAL"] = "2";
            else if (radioButtonSymbolSignothek.Checked)
                m_CurrentRow["M_SCAL"] = "3";
        }

        private void BindSymbolCheckBoxes()
        {
            // MITDLG uses the inverted mapping: "0" shows checked, and checked stores "0" while
            // unchecked stores "1".
            Binding binding_MITDLG = new Binding("Checked", objectsBindingSource, "MITDLG");
            binding_MITDLG.Format += (s, args) => args.Value = ((string)args.Value) == "0";
            binding_MITDLG.Parse += (s, args) => args.Value = ((bool)args.Value) ? "0" : "1";

            checkBoxSymbolInsertWithout.DataBindings.Add(binding_MITDLG);

            // MITTBOX uses the direct mapping: "1" shows checked, and unchecked stores "0".
            Binding binding_MITTBOX = new Binding("Checked", objectsBindingSource, "MITTBOX");
            binding_MITTBOX.Format += (s, args) => args.Value = ((string)args.Value) == "1";
            binding_MITTBOX.Parse += (s, args) => args.Value = ((bool)args.Value) ? "1" : "0";

            checkBoxSymbolAddText.DataBindings.Add(binding_MITTBOX);


            // Checked only for the exact lower-case "pause". Unchecking stores "0", the same value
            // checkBoxSymbolAngleScreen_CheckedChanged writes.
            Binding binding_SWINAUTO = new Binding("Checked", objectsBindingSource, "S_WIN");
            binding_SWINAUTO.Format += (s, args) => args.Value = ((string)args.Value) == "pause";
            binding_SWINAUTO.Parse += (s, args) => args.Value = ((bool)args.Value) ? "pause" : "0";

            checkBoxSymbolAngleScreen.DataBindings.Add(binding_SWINAUTO);

        }

        /// <summary>
        /// Binden der Skalierungsoption an respektive Radiobutton
        /// </summary>
        private void BindSymbolRadioButtons()
        {
            // All four radios are bound to the one M_SCAL column, and each Format compares it with
            // its own code. For example, M_SCAL "2" formats as checked only for the Screen radio.
            // Parse yields the radio's code when checked and "" when unchecked.
            Binding binding_num = new Binding("Checked", objectsBindingSource, "M_SCAL");
            binding_num.Format += (s, args) => args.Value = ((string)args.Value) == "0";
            binding_num.Parse += (s, args) => args.Value = ((bool)args.Value) ? "0" : "";

            radioButtonSymbolNumeric.DataBindings.Add(binding_num);


            Binding binding_scale = new Binding("Checked", objectsBindingSource, "M_SCAL");
            binding_scale.Format += (s, args) => args.Value = ((string)args.Value) == "1";
            binding_scale.Parse += (s, args) => args.Value = ((bool)args.Value) ? "1" : "";

            radioButtonSymbolScale.DataBindings.Add(binding_scale);

            Binding binding_screen = new Binding("Checked", objectsBindingSource, "M_SCAL");
            binding_screen.Format += (s, args) => args.Value = ((string)args.Value) == "2";
            binding_screen.Parse += (s, args) => args.Value = ((bool)args.Value) ? "2" : "";

            radioButtonSymbolScreen.DataBindings.Add(binding_screen);

            Binding binding_signo = new Binding("Checked", objectsBindingSource, "M_SCAL");
            binding_signo.Format += (s, args) => args.Value = ((string)args.Value) == "3";
            binding_signo.Parse += (s, args) => args.Value = ((bool)args.Value) ? "3" : "";

            radioButtonSymbolSignothek.DataBindings.Add(binding_signo);
        }

        /// <summary>
        /// Anpassen des Skalierungsverhaltens
        /// </summary>
        private void UpdateTabSymbol()
        {
            // With no current row, the controls keep their state, but CheckSymbolControls still
            // runs below and disables the tab.
            if (m_CurrentRow != null)
            {
                this.checkBoxSymbolInsertWithout.Checked = ((string)m_CurrentRow["MITDLG"] == "0");
                this.checkBoxSymbolAddText.Checked = ((string)m_CurrentRow["MITTBOX"] == "1");
                // S_WIN is read once; the checkbox, the combo text and the write-back below all
                // use this one value.
                string szAngle = (string)m_CurrentRow["S_WIN"];
                this.checkBoxSymbolAngleScreen.Checked = ((string)m_CurrentRow["S_WIN"] == "pause");

                // Each radio is set from its own code. If M_SCAL holds something other than "0" to
                // "3", all four end up unchecked.
                this.radioButtonSymbolNumeric.Checked = ((string)m_CurrentRow["M_SCAL"] == "0");
                this.radioButtonSymbolScale.Checked = ((string)m_CurrentRow["M_SCAL"] == "1");
                this.radioButtonSymbolScreen.Checked = ((string)m_CurrentRow["M_SCAL"] == "2");
                this.radioButtonSymbolSignothek.Checked = ((string)m_CurrentRow["M_SCAL"] == "3");

                // This test ignores case, so "PAUSE" or "Pause" also blanks the combo, while the
                // checkbox line above is checked only for lower-case "pause".
                if (szAngle.ToUpper() == "PAUSE")
                {
                    this.comboBoxSymbolAngle.Text = "";
                }
                else
                {
                    this.comboBoxSymbolAngle.Text = szAngle;
                    if ((string)m_CurrentRow["S_WIN"] != szAngle)
                        m_CurrentRow["S_WIN"] = szAngle;
                }
            }
            // Runs whether or not a row is present, so the tab's enabled state is recomputed on
            // every update.
            CheckSymbolControls();
        }

        /// <summary>
        /// Anpassen für Symbolflächen
        /// </summary>
        private void CheckSymbolControls()
        {
            // The symbol tab is usable only for objects: FLAECHE must be above 0, and either
            // MITSYMB is 1 or FLAECHE is 3. MITSYMB is tested for empty first because
            // Convert.ToInt32 of an empty string throws. Example: FLAECHE 3 with MITSYMB ""
            // enables the tab, FLAECHE 1 with MITSYMB "0" disables it, and FLAECHE 0 disables it
            // whatever MITSYMB holds.
            bool AreaSymbol = (m_CurrentRow != null) && (Convert.ToInt16(m_CurrentRow["FLAECHE"])>0  && ((((string)m_CurrentRow["MITSYMB"] != string.Empty) && Convert.ToInt32(m_CurrentRow["MITSYMB"]) == 1) || Convert.ToInt16(m_CurrentRow["FLAECHE"]) == 3));


            // Only direct children of the tab page are set. Controls nested in a group box follow
            // their container's Enabled state.
            foreach (Control c in tabPageSymbol.Controls)
                c.Enabled = AreaSymbol;
        }


        private void checkBoxSymbolInsertWithout_CheckedChanged(object sender, EventArgs e)
        {
            // Without a current row, the change stays in the control and nothing is written.
            if (m_CurrentRow != null)
            {
                m_CurrentRow["MITDLG"] = checkBoxSymbolInsertWithout.Checked ? "0" : "1";
            }
        }

        private void checkBoxSymbolAddText_CheckedChanged(object sender, EventArgs e)
        {
            if (m_CurrentRow != null)
            {
                // Direct mapping, matching the MITTBOX binding: checked stores "1".
                m_CurrentRow["MITTBOX"] = checkBoxSymbolAddText.Checked ? "1" : "0";
            }
        }

        private void comboBoxSymbolAngle_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_CurrentRow != null)
            {
                // The combo's text is stored as it is in S_WIN. This handler fires on list
                // selection only; typed text is not written here.
                m_CurrentRow["S_WIN"] = comboBoxSymbolAngle.Text;
            }
        }

        #endregion Symbol

        #region Hatch

        /// <summary>
        /// Initialisieren des Tab's Schraffur
        /// </summary>
        private void InitTabHatch()
        {
            // The columns must exist before FillHatchListViewFiles adds items with a directory
            // sub-item and auto-sizes them. The three angle combos and the transparency combos are
            // filled next, and the preview control is created last.
            CreateHatchListViewColumns();
            FillHatchListViewFiles();
            FillRadioPics();
            InitComboAngles(comboBoxHatchAngle);
            InitComboAngles(comboBoxHatchGradientAngle);
            InitComboAngles(comboBoxStepHatchAngle);
            FillHatchTransparencyCombo();
            InitHatchPreview();
        }

        private void InitHatchPreview()
        {
            try
            {
                // An ActiveX hatch pattern control takes the place of the picture box: it copies
                // its location and size and joins the same parent. The picture box is then hidden,
                // and the new control is brought to the front.
                ocxHatchPreview = new AxHATCHPATTERNLib.AxHatchPattern();

                // Anpassen der Größe des AxHatchPattern-Objekts
                ocxHatchPreview.Location = pictureBoxHatchPreview.Location;
                ocxHatchPreview.Size = pictureBoxHatchPreview.Size;

                pictureBoxHatchPreview.Parent.Controls.Add(ocxHatchPreview);
                ocxHatchPreview.BorderStyle = 1;
                ocxHatchPreview.Metric = true;
                pictureBoxHatchPreview.Hide();
                ocxHatchPreview.Visible = true;
                ocxHatchPreview.Show();
                ocxHatchPreview.BringToFront();
                // A failure in these display settings is logged on its own, and the control
                // already added stays in use.
                try
                {
                    ocxHatchPreview.BackColor = Color.FromName("White");
                    ocxHatchPreview.AutoZoom = 6;
                }
                catch (Exception e)
                {
                    SCStd.WriteSCErrorLog(e, "Fehler bei der Initialisierung der Hatchvorschau");
                }
            }
            catch (Exception ex)
            {
                // If creation itself fails, the error is logged and ocxHatchPreview may stay
                // unset; UpdateHatchPreview wraps its use in a try, so later preview calls only
                // log.
                SCStd.WriteSCErrorLog(ex, "Fehler beim Initialisieren der Hatchvorschau");
            }
        }

        private void UpdateHatchPreview()
        {
            //1. Hatchvorschau
            try
            {
                // A preview needs both a selected file and a selected pattern; otherwise the
                // preview keeps showing its last pattern.
                if (listViewHatchFiles.SelectedItems.Count > 0 && listViewHatchHatches.SelectedItems.Count > 0)
                {
                    // The full path is rebuilt from the directory column (sub-item 1) and the file
                    // name column, as FillHatchListViewFiles split it.
                    string hatchPatFile = Path.Combine(listViewHatchFiles.SelectedItems[0].SubItems[1].Text, listViewHatchFiles.SelectedItems[0].Text);

                    if (File.Exists(hatchPatFile))
                    {
                        // The control takes the file path with the pattern name in parentheses,
                        // e.g. "dir\file.pat" and pattern P1 give "dir\file.pat(P1)".
                        hatchPatFile = hatchPatFile + @"(" + listViewHatchHatches.SelectedItems[0].Text + @")";
                        ocxHatchPreview.Pattern = hatchPatFile;
                        ocxHatchPreview.Refresh();
                    }
                }
            }
            catch (Exception ex)
            {
                SCStd.WriteSCErrorLog(ex, "Fehler bei der Schraffurvorschau");
            }

            //2. Farbverlauf
            string gradientStyle = string.Empty;
            
            // The gradient part runs outside the try. If both BW and CO are checked, the CO value
            // read second wins.
            if (radioButtonGradientBW.Checked)
            {
                gradientStyle = (string)m_CurrentRow["HPNAME"];
            }
            if (radioButtonGradientCO.Checked)
            {
                gradientStyle = (string)m_CurrentRow["HPNAME_F"];
            }

            if (gradientStyle != string.Empty)
            {
                // Selects the gradient radio whose Tag string equals the stored name; if no radio
                // matches, the selection is left unchanged.
                RadioButton rBtn = groupBoxHatchGradient.Controls.OfType<RadioButton>().FirstOrDefault(rb => (string)rb.Tag == gradientStyle);
                if (rBtn != null)
                {
                    rBtn.Checked = true;
                }
            }


        }

        /// <summary>
        /// Befüllen der Comobobox mit Winkeln
        /// </summary>
        private void FillHatchAngleCombo()
        {
            // One list from SCStd.GetAngles feeds all three angle combos, so they offer identical
            // values in the same order.
            List<string> angles = SCStd.GetAngles(30);
            foreach (string angle in angles)
            {
                comboBoxHatchAngle.Items.Add(angle);
                comboBoxHatchGradientAngle.Items.Add(angle);
                comboBoxStepHatchAngle.Items.Add(angle);
            }
        }

        private void FillHatchTransparencyCombo()
        {
            // The same transparency list is added to the plain, gradient and step hatch combos.
            List<string> transparency = SCStd.GetTransparencyValues(10, true);
            foreach (string value in transparency)
            {
                comboBoxHatchTransparency.Items.Add(value);
                comboBoxHatchGradientTransparency.Items.Add(value);
                comboBoxStepHatchTransparency.Items.Add(value);
            }
        }

        private void FillRadioPics()
        {
            Bitmap bmp;
            // Each gradient style radio shows its picture from the resources grad_01 to grad_09,
            // in this fixed order.
            bmp = SCDialogs.Properties.Resources.grad_01;
            radioButtonHatchGradientLinear.Image = bmp;

            bmp = SCDialogs.Properties.Resources.grad_02;
            radioButtonHatchGradientZylindric.Image = bmp;

            bmp = SCDialogs.Properties.Resources.grad_03;
            radioButtonInversZylindric.Image = bmp;

            bmp = SCDialogs.Properties.Resources.grad_04;
            radioButtonSpherical.Image = bmp;

            bmp = SCDialogs.Properties.Resources.grad_05;
            radioButtonInversSpherical.Image = bmp;

            bmp = SCDialogs.Properties.Resources.grad_06;
            radioButtonHalfSpherical.Image = bmp;

            bmp = SCDialogs.Properties.Resources.grad_07;
            radioButtonInversHalfSpherical.Image = bmp;

            bmp = SCDialogs.Properties.Resources.grad_08;
            radioButtonCurved.Image = bmp;

            bmp = SCDialogs.Properties.Resources.grad_09;
            radioButtonInversCurved.Image = bmp;

            bmp = null;
        }


        /// <summary>
        /// erstellen der Spalten des ListViews für die Schraffurdateien
        /// </summary>
        private void CreateHatchListViewColumns()
        {
            // The file list gets a name column and a "Verzeichnis" directory column. The directory
            // column is read back later through SubItems[1] to rebuild full paths, so its position
            // must not change.
            ColumnHeader header = new ColumnHeader();

            header.Text = "Schraffurmusterdatei";
            header.Width = listViewHatchFiles.Width - 2;
            listViewHatchFiles.Columns.Add(header);

            header = new ColumnHeader();
            header.Text = "Verzeichnis";
            listViewHatchFiles.Columns.Add(header);

            header = new ColumnHeader();
            header.Text = "Schraffurmuster";
            // The pattern name column starts at half the list width, and the description column
            // follows.
            header.Width = listViewHatchHatches.Width / 2;
            listViewHatchHatches.Columns.Add(header);

            header = new ColumnHeader();
            header.Text = "Beschreibung";
            listViewHatchHatches.Columns.Add(header);
        }

        /// <summary>
        /// Füllen des ListViews mit den vorhandenen Schraffur-Dateien
        /// </summary>
        private void FillHatchListViewFiles()
        {
            // Items are appended without clearing the list first, so calling this a second time
            // would list each file twice.
            List<string> hatchfiles = SCHatch.GetHatchFiles();

            foreach (string file in hatchfiles)
            {
                ListViewItem item = new ListViewItem();
                // Splits at the last backslash, e.g. "C:\pat\a.pat" becomes name "a.pat" and
                // directory "C:\pat". A path without a backslash keeps the whole string as name
                // and gets an empty directory, so Path.Combine later yields just the name.
                int lastposition = file.LastIndexOf("\\");
                if (lastposition > -1)
                {
                    item.Text = (file.Substring(lastposition + 1));
                    item.SubItems.Add(file.Substring(0, lastposition));
                }
                else
                {
                    item.Text = (file);
                    item.SubItems.Add(string.Empty);
                }
                listViewHatchFiles.Items.Add(item);
            }

            listViewHatchFiles.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);
            listViewHatchFiles.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
        }

        /// <summary>
        /// Übernimmt das gewählte Schraffurmuster mit der Inselkennung in HPNAME bzw. HPNAME_F
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void listViewHatchHatches_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndexChanged also fires when the selection is cleared; with nothing
            // selected, the handler does nothing.
            if (listViewHatchHatches.SelectedItems.Count > 0)
            {
                //"<schraffurname>,<schraffurtyp>"
                string NewName = listViewHatchHatches.SelectedItems[0].Text + @"," + GetHatchPatternExtension();
                // For pattern P1 with island tag T, the name is "P1,T". The same text goes into
                // both name boxes, and the row column depends on the BW/CO radio.
                hpTextboxHatchHPNAME.Text = NewName;
                if (radioButtonHatchBW.Checked)
                {
                    m_CurrentRow["HPNAME"] = NewName;
                }
                if (radioButtonHatchCO.Checked)
                {
                    m_CurrentRow["HPNAME_F"] = NewName;
                }

                hpTextboxStepHatchName.Text = NewName;

                //Aktualisieren der Vorschau
                UpdateHatchPreview();
            }
        }

        /// <summary>
        /// Holen die Inselkennung aus den Radiobuttons
        /// </summary>
        private string GetHatchPatternExtension()
        {
            // Returns the Tag of the first checked radio among Ignore, Outer and Normal. If none
            // is checked, Ignore is checked here so the display matches the returned tag.
            if (radioButtonHatchIgnore.Checked)
            {
                return (string)radioButtonHatchIgnore.Tag;
            }
            else if (radioButtonHatchOuter.Checked)
            {
                return (string)radioButtonHatchOuter.Tag;
            }
            else if (radioButtonHatchNormal.Checked)
            {
                return (string)radioButtonHatchNormal.Tag;
            }
            else
            {
                radioButtonHatchIgnore.Checked = true;
                return (string)radioButtonHatchIgnore.Tag;
            }
        }


        /// <summary>
        /// Wechsel der Schraffurdatei liest Schraffurmuster aus der Datei
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void listViewHatchFiles_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listViewHatchFiles.SelectedItems.Count > 0)
            {
                ListViewItem selectedFile = listViewHatchFiles.SelectedItems[0];
                if (selectedFile != null)
                {
                    // The pattern list is refilled from the file chosen in the file list; a
                    // missing file leaves it empty.
                    string hatchFile = Path.Combine(selectedFile.SubItems[1].Text, selectedFile.Text);
                    FillHatchListViewHatches(hatchFile);
                }
            }
        }

        private void FillHatchListViewHatches(string HatchFile)
        {
            // The list is cleared first, so a missing or pattern-less file shows an empty list;
            // columns are resized only when entries exist.
            listViewHatchHatches.Items.Clear();
            if (File.Exists(HatchFile))
            {
                List<SCHatch> hatches = SCHatch.GetHatchesFromFile(HatchFile);
                if (hatches.Count > 0)
                {
                    foreach (SCHatch hatch in hatches)
                    {
                        ListViewItem item = new ListViewItem();
                        item.Text = (hatch.Name);
                        item.SubItems.Add(hatch.Comment);

                        listViewHatchHatches.Items.Add(item);
                    }
                    listViewHatchHatches.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);
                    listViewHatchHatches.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
                }
            }
        }

        /// <summary>
        /// Radiobuttons gewählt= HPNAME anpassen
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radioButtonHatch_Click(object sender, EventArgs e)
        {
            // Keeps the text up to and including the first comma and appends the current island
            // tag. For example, "P1,A" with tag B gives "P1,B", and "P1" gives "P1,B". A comma at
            // index 0 takes the else branch, so ",A" becomes ",A,B".
            string NewModifier = GetHatchPatternExtension();

            string NewName=string.Empty;
            // The source box is chosen by groupBoxHatch.Visible, while the box written below is
            // chosen by groupBoxHatch.Enabled.
            if (groupBoxHatch.Visible)
            {
                NewName = hpTextboxHatchHPNAME.Text;
            }
            else
            {
                NewName = hpTextboxStepHatchName.Text;
            }

            if (NewName.IndexOf(@",") > 0)
            {
                //Alles vor dem Komma rausschneiden+ Komma
                NewName = NewName.Substring(0, NewName.IndexOf(@",") + 1);
            }
            else
            {
                //bisher kein Komma, muss wohl neu berechnet werden
                NewName = NewName + @",";
            }

            NewName = NewName + NewModifier;

            if (this.groupBoxHatch.Enabled)
            {
                hpTextboxHatchHPNAME.Text = NewName;
            }
            else
            {
                hpTextboxStepHatchName.Text = NewName;
            }
            // The recomposed name goes to HPNAME for BW or HPNAME_F for CO, the same columns
            // listViewHatchHatches_SelectedIndexChanged writes.
            if (radioButtonHatchBW.Checked)
            {
                m_CurrentRow["HPNAME"] = NewName;
            }
            if (radioButtonHatchCO.Checked)
            {
                m_CurrentRow["HPNAME_F"] = NewName;
            }

            SetHatchGradientValues();


        }

        private void buttonHatchRGBColor_Click(object sender, EventArgs e)
        {
            try
            {
                // While this flag is set, hpTextBoxHatchColor_Leave skips its range check and does
                // not clear the RGB text when focus moves to the colour dialog. The finally block
                // resets the flag even after an error.
                m_HatchRGBSearch = true;
                if (hpTextboxHatchColorRGB.Text.Length > 0)
                {
                    // The RGB text must be "R,G,B", e.g. "255,128,0". Fewer than three parts or a
                    // value above 255 throws, the error is logged, and the dialog is not shown.
                    string[] aRGB = hpTextboxHatchColorRGB.Text.Split(new char[] { ',' });
                    colorDialogRGB.Color = Color.FromArgb(Convert.ToInt16(aRGB[0]), Convert.ToInt16(aRGB[1]), Convert.ToInt16(aRGB[2]));
                }
                colorDialogRGB.FullOpen = true;
                DialogResult res = colorDialogRGB.ShowDialog(this);

                if (res == System.Windows.Forms.DialogResult.OK)
                {
                    // The result is written back as decimal "R,G,B", and the index box gets the
                    // index that SCStd.GetColorIndexFromRGB derives from it before the row is
                    // updated.
                    hpTextboxHatchColorRGB.Text = colorDialogRGB.Color.R.ToString() + @"," + colorDialogRGB.Color.G.ToString() + @"," + colorDialogRGB.Color.B.ToString();
                    hpTextboxHatchColor.Text = SCStd.GetColorIndexFromRGB(hpTextboxHatchColorRGB.Text).ToString();
                    UpdateCurrentRowWithColors();
                }
            }
            catch (Exception ex)
            {
                SCStd.WriteSCErrorLog(ex, "Fehler bei der Auswahl einer RGB-Farbe für Schraffur");
            }
            finally
            {
                m_HatchRGBSearch = false;
            }
        }

        private void hpTextboxHatchColorRGB_Leave(object sender, EventArgs e)
        {
            // The text is captured on entry and written back at the end, so the box keeps what the
            // user left whatever the row update causes.
            HPTextbox tb = (HPTextbox)sender;
            string text = tb.Text;
            if (hpTextboxHatchColorRGB.Text.Length > 0)
            {
                if (radioButtonHatchBW.Checked)
                {
                    hpTextboxHatchColor.Text = SCStd.GetColorIndexFromRGB(hpTextboxHatchColorRGB.Text).ToString();
                }
                if (radioButtonHatchCO.Checked)
                {
                    hpTextboxHatchColor.Text = SCStd.GetColorIndexFromRGB(hpTextboxHatchColorRGB.Text).ToString();
                }
            }
            // Runs even when the RGB box is empty; in that case the index text is stored as it
            // stands.
            UpdateCurrentRowWithColors();
            tb.Text = text;
        }

        private void UpdateCurrentRowWithColors()
        {
            // BW selects HPCOLOR and HPCOL_RGB, and CO selects HPCOLOR_F and HPCOL_FRGB.
            string szColor = string.Empty;
            string szRGB = string.Empty;
            if (radioButtonHatchBW.Checked)
            {
                szColor = "HPCOLOR";
                szRGB = "HPCOL_RGB";
            }

            if (radioButtonHatchCO.Checked)
            {
                szColor = "HPCOLOR_F";
                szRGB = "HPCOL_FRGB";
            }

            m_CurrentRow[szRGB] = hpTextboxHatchColorRGB.Text;
            m_CurrentRow[szColor] = hpTextboxHatchColor.Text;

            // A non-empty RGB value overrides the typed index. For example, RGB "255,0,0" with
            // index box "7" stores the index derived from the RGB value rather than "7".
            if (hpTextboxHatchColorRGB.Text.Length > 0)
            {
                m_CurrentRow[szColor] = SCStd.GetColorIndexFromRGB(hpTextboxHatchColorRGB.Text).ToString();
            }
        }

        private void hpTextBoxHatchColor_Leave(object sender, EventArgs e)
        {
            try
            {
                // Skipped while the RGB dialog is open, see buttonHatchRGBColor_Click.
                if (!m_HatchRGBSearch)
                {
                    HPTextbox tb = (HPTextbox)sender;
                    int intValue;
                    // Non-numeric text is left as it is. "300" warns and resets the box to "0",
                    // while "5" clears the RGB box so the index takes effect on the next row
                    // update; this handler itself writes nothing to the row.
                    if (int.TryParse(tb.Text, out intValue))
                    {
                        if (intValue < 0 || intValue > 255)
                        {
                            MessageBox.Show("Der Wert " + intValue.ToString() + " ist nicht zulässig!" + Environment.NewLine + "Bitte geben Sie einen Wert von 0-255 ein",
                                "Farbindex", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            tb.Text = @"0";
                        }
                        else
                        {
                            //Rot/grün/blau löschen
                            hpTextboxHatchColorRGB.Text = @"";
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SCStd.WriteSCErrorLog(ex, "Fehler beim Verlassen des ACI-Eingabefeldes");
            }
        }

        private void buttonHatchCADColorValue_Click(object sender, EventArgs e)
        {
            string oldColor = string.Empty;
            // The index dialog starts at the current index, or at "1" when the box is empty.
            if (hpTextboxHatchColor.Text.Length > 0)
            {
                oldColor = hpTextboxHatchColor.Text;
            }
            try
            {
                dlgCADColor c = new dlgCADColor(true);
                if (oldColor.Length > 0)
                {
                    c.OldColor = oldColor;
                }
                else
                {
                    c.OldColor = "1";
                }
                c.ShowDialog(this);
                if (c.DialogResult == System.Windows.Forms.DialogResult.OK)
                {
                    // Farbe in Prüffeld schreiben
                    hpTextboxHatchColor.Text = c.NewColor;
                    // The RGB box is cleared so that UpdateCurrentRowWithColors stores the picked
                    // index instead of recomputing it from an old RGB value.
                    hpTextboxHatchColorRGB.Text = @"";
                    UpdateCurrentRowWithColors();
                }

                c = null;
            }
            catch (Exception ex)
            {
                SCStd.WriteSCErrorLog(ex, "Fehler bei der Hatch-Farbauswahl (Indexfarbe");
            }
        }

        private void buttonHatchGradientColor1_Click(object sender, EventArgs e)
        {
            // Unlike buttonHatchRGBColor_Click, a parse error is only logged and the dialog still
            // opens. Because colorDialogRGB is shared, it then starts with whatever colour was
            // last used in it.
            try
            {
                if (hpTextboxHatchGradientColor1.Text.Length > 0)
                {
                    string[] rgbParts = hpTextboxHatchGradientColor1.Text.Split(new char[] { ',' });
                    colorDialogRGB.Color = Color.FromArgb(Convert.ToInt16(rgbParts[0]), Convert.ToInt16(rgbParts[1]), Convert.ToInt16(rgbParts[2]));
                }
            }
            catch (Exception ex)
            {
                SCStd.WriteSCErrorLog(ex, "Fehler bei der Auswahl einer RGB-Farbe für Farbverlauf");
            }
            colorDialogRGB.FullOpen = true;
            DialogResult res = colorDialogRGB.ShowDialog(this);

            if (res == System.Windows.Forms.DialogResult.OK)
            {
                hpTextboxHatchGradientColor1.Text = colorDialogRGB.Color.R.ToString() + @"," + colorDialogRGB.Color.G.ToString() + @"," + colorDialogRGB.Color.B.ToString();

                // Gradient colour 1 goes into the same RGB columns that UpdateCurrentRowWithColors
                // uses, HPCOL_RGB for BW or HPCOL_FRGB for CO; no index column is written.
                if (radioButtonGradientBW.Checked)
                {
                    m_CurrentRow["HPCOL_RGB"] = colorDialogRGB.Color.R.ToString() + @"," + colorDialogRGB.Color.G.ToString() + @"," + colorDialogRGB.Color.B.ToString();
                }
                if (radioButtonGradientCO.Checked)
                {
                    m_CurrentRow["HPCOL_FRGB"] = colorDialogRGB.Color.R.ToString() + @"," + colorDialogRGB.Color.G.ToString() + @"," + colorDialogRGB.Color.B.ToString();
                }
            }
        }

        private void buttonHatchGradientColor2_Click(object sender, EventArgs e)
        {
            try
            {
                if (hpTextboxHatchGradientColor2.Text.Length > 0)
                {
                    string[] rgbParts = hpTextboxHatchGradientColor2.Text.Split(new char[] { ',' });
                    colorDialogRGB.Color = Color.FromArgb(Convert.ToInt16(rgbParts[0]), Convert.ToInt16(rgbParts[1]), Convert.ToInt16(rgbParts[2]));
                }
            }
            catch (Exception ex)
            {
                SCStd.WriteSCErrorLog(ex, "Fehler bei der Auswahl einer RGB-Farbe für Farbverlauf");
            }
            colorDialogRGB.FullOpen = true;
            DialogResult res = colorDialogRGB.ShowDialog(this);

            if (res == System.Windows.Forms.DialogResult.OK)
            {
                hpTextboxHatchGradientColor2.Text = colorDialogRGB.Color.R.ToString() + @"," + colorDialogRGB.Color.G.ToString() + @"," + colorDialogRGB.Color.B.ToString();
                // Gradient colour 2 goes into HPCOL2RGB for BW or HPCOL2FRGB for CO, in the same
                // "R,G,B" form.
                if (radioButtonGradientBW.Checked)
                {
                    m_CurrentRow["HPCOL2RGB"] = colorDialogRGB.Color.R.ToString() + @"," + colorDialogRGB.Color.G.ToString() + @"," + colorDialogRGB.Color.B.ToString();
                }
                if (radioButtonGradientCO.Checked)
                {
                    m_CurrentRow["HPCOL2FRGB"] = colorDialogRGB.Color.R.ToString() + @"," + colorDialogRGB.Color.G.ToString() + @"," + colorDialogRGB.Color.B.ToString();
                }
            }
            
        }

        #endregion Hatch
    }
}
