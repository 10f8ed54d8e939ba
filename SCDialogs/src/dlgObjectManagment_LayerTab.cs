using HPControls;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace SCDialogs
{
    /// <summary>
    /// Hier liegen alle Funktionen und Events des Tab "Layer" des Objektmanagers in der General-Fassung
    /// </summary>
    public partial class dlgObjectManagment : Form
    {
        /// <summary>
        /// Hier werden per Datenbindung alle Felder mit dem BindingSource "objectsBindingSource" verknüpft
        /// </summary>
        private void InitTabLayer()
        {
            //Combobox mit Layertransparency füllen.
            //Die Werte kommen aus der SysVars und werden in der Funktion "FillLayerTransparencyCombo" entsprechend der Vorgabe gefüllt
            FillLayerTransparencyCombo();
            // Both fill methods append items, so this method must run only once. It must also run
            // before UpdateTabLayer, which would fail setting index 0 on an empty line width list.
            FillLineWidthCombo();
            //Felder mit der BindingSource "objectsBindingSource" verknüpfen
            hpTextboxLayerAreaborderName.DataBindings.Add(new Binding("Text", objectsBindingSource, "L_G_NAM", true));
            // Column letters: G area border, S BW, F CO, N neutral. Each variant has a colour
            // index (FAR) and an RGB text (FARRGB). The area-border line type factor is LTSCALE,
            // while the others carry a suffix.
            hpTextboxLayerAreaborderColor.DataBindings.Add(new Binding("Text", objectsBindingSource, "L_G_FAR", true));
            hpTextboxLayerAreaborderColorRGB.DataBindings.Add(new Binding("Text", objectsBindingSource, "L_G_FARRGB", true));
            hpTextboxLayerAreaborderLinetype.DataBindings.Add(new Binding("Text", objectsBindingSource, "L_G_LTP", true));
            hpTextboxLayerAreaborderLinetypefactor.DataBindings.Add(new Binding("Text", objectsBindingSource, "LTSCALE", true));
            hpTextboxLayerBWName.DataBindings.Add(new Binding("Text", objectsBindingSource, "L_S_NAM", true));
            hpTextboxLayerBWColor.DataBindings.Add(new Binding("Text", objectsBindingSource, "L_S_FAR", true));
            hpTextboxLayerBWColorRGB.DataBindings.Add(new Binding("Text", objectsBindingSource, "L_S_FARRGB", true));
            hpTextboxLayerBWLinetype.DataBindings.Add(new Binding("Text", objectsBindingSource, "L_S_LTP", true));
            hpTextboxLayerBWLinetypefactor.DataBindings.Add(new Binding("Text", objectsBindingSource, "LTSCALE_S", true));
            hpTextboxLayerCOName.DataBindings.Add(new Binding("Text", objectsBindingSource, "L_F_NAM", true));
            hpTextboxLayerCOColor.DataBindings.Add(new Binding("Text", objectsBindingSource, "L_F_FAR", true));
            hpTextboxLayerCOColorRGB.DataBindings.Add(new Binding("Text", objectsBindingSource, "L_F_FARRGB", true));
            hpTextboxLayerCOLinetype.DataBindings.Add(new Binding("Text", objectsBindingSource, "L_F_LTP", true));
            hpTextboxLayerCOLinetypefactor.DataBindings.Add(new Binding("Text", objectsBindingSource, "LTSCALE_F", true));
            hpTextboxLayerNeutralName.DataBindings.Add(new Binding("Text", objectsBindingSource, "L_N_NAM", true));
            hpTextboxLayerNeutralColor.DataBindings.Add(new Binding("Text", objectsBindingSource, "L_N_FAR", true));
            hpTextboxLayerNeutralColorRGB.DataBindings.Add(new Binding("Text", objectsBindingSource, "L_N_FARRGB", true));
            hpTextboxLayerNeutralLinetype.DataBindings.Add(new Binding("Text", objectsBindingSource, "L_N_LTP", true));
            hpTextboxLayerNeutralLinetypefactor.DataBindings.Add(new Binding("Text", objectsBindingSource, "LTSCALE_N", true));
        }
        /// <summary>
        /// Hier wird der der Tab "Layer" angepasst, abhängig vom Objekttyp
        /// </summary>
        private void UpdateTabLayer()
        {
            if (m_CurrentRow != null)
            {
                // Assigning Text selects a matching list entry. This raises the transparency
                // SelectedIndexChanged handler if it is attached, which writes the parsed value
                // back to the same column.
                comboBoxLayerBWTransparency.Text = m_CurrentRow["L_S_TRANS"].ToString();
                comboBoxLayerCOTransparency.Text = m_CurrentRow["L_F_TRANS"].ToString();
                comboBoxLayerNeutralTransparency.Text = m_CurrentRow["L_N_TRANS"].ToString();
                comboBoxLayerAreaborderTransparency.Text = m_CurrentRow["L_G_TRANS"].ToString();
                // A stored width that matches no item, e.g. 7, falls back to index 0. That is
                // "Vorgabe" (-3) only while it is the first entry added in FillLineWidthCombo. If
                // the line width SelectedIndexChanged handler is attached, the fallback also
                // writes -3 into the row.
                int LineWidth=Convert.ToInt32(m_CurrentRow["L_S_LSTARK"]);
                HPComboboxItem item = comboBoxLayerBWLinewidth.Items.OfType<HPComboboxItem>().FirstOrDefault(x => Convert.ToInt32(x.Value) == LineWidth);
                if (item != null)
                    comboBoxLayerBWLinewidth.SelectedItem = item;
                else
                    comboBoxLayerBWLinewidth.SelectedIndex = 0;

                LineWidth = Convert.ToInt32(m_CurrentRow["L_F_LSTARK"]);
                item = comboBoxLayerCOLinewidth.Items.OfType<HPComboboxItem>().FirstOrDefault(x => Convert.ToInt32(x.Value) == LineWidth);
                if (item != null)
                    comboBoxLayerCOLinewidth.SelectedItem = item;
                else
                    comboBoxLayerCOLinewidth.SelectedIndex = 0;

                LineWidth = Convert.ToInt32(m_CurrentRow["L_N_LSTARK"]);
                item = comboBoxLayerNeutralLinewidth.Items.OfType<HPComboboxItem>().FirstOrDefault(x => Convert.ToInt32(x.Value) == LineWidth);
                if (item != null)
                    comboBoxLayerNeutralLinewidth.SelectedItem = item;
                else
                    comboBoxLayerNeutralLinewidth.SelectedIndex = 0;

                LineWidth = Convert.ToInt32(m_CurrentRow["L_G_LSTARK"]);
                item = comboBoxLayerAreaborderLinewidth.Items.OfType<HPComboboxItem>().FirstOrDefault(x => Convert.ToInt32(x.Value) == LineWidth);
                if (item != null)
                    comboBoxLayerAreaborderLinewidth.SelectedItem = item;
                else
                    comboBoxLayerAreaborderLinewidth.SelectedIndex = 0;



                // Only the exact text "1" counts as plotted. "True", "0", an empty value or DBNull
                // all give false.
                checkBoxLayerBWPlot.Checked = (m_CurrentRow["L_S_PLOT"].ToString() == "1");
                checkBoxLayerCOPlot.Checked = (m_CurrentRow["L_F_PLOT"].ToString() == "1");
                checkBoxLayerNeutralPlot.Checked = (m_CurrentRow["L_N_PLOT"].ToString() == "1");
                checkBoxLayerAreaborderPlot.Checked = (m_CurrentRow["L_G_PLOT"].ToString() == "1");


                // All panels start enabled, and the switch below only ever disables them.
                bool bShowPanelBW = true;
                bool bShowPanelCO = true;
                bool bShowPanelAreaborder = true;
                bool bShowPanelNeutral = true;

                // FLAECHE holds the object type (SCStd.SCObjectType): 1 area, 2 line, 3 point; a
                // group uses none of the panels. MODE is compared in upper case throughout.
                int iKonstruktionsart = Convert.ToInt32(m_CurrentRow["FLAECHE"]);
                string strMode = ((string)m_CurrentRow["MODE"]).ToUpper();

                switch (iKonstruktionsart)
                {
                    //Objekt hat Konstruktionsart Fläche
                    case (int)SCStandard.SCStd.SCObjectType.Area:
                        // For areas the first two characters of MODE govern the BW panel and
                        // the last two the CO panel. "UMKO" disables both, and "KOXX" disables
                        // only BW. A two-letter mode such as "KO" matches at both ends. A
                        // DARST_N_SW or DARST_N_F value of "1" also disables the matching panel.
                        if (strMode.StartsWith("KO") || strMode.StartsWith("UM") ||
                            ((string)m_CurrentRow["DARST_N_SW"] == "1"))
                            bShowPanelBW = false;
                        if (strMode.EndsWith("KO") || strMode.EndsWith("UM") ||
                            ((string)m_CurrentRow["DARST_N_F"] == "1"))
                            bShowPanelCO = false;
                        // Neutral stays enabled only when MITSYMB is "1", or when at least one
                        // DARST_N flag is "1" and MODE does not both start and end with "UM". The
                        // area border panel is never disabled for areas.
                        if ((strMode.StartsWith("UM") && strMode.EndsWith("UM") && (string)m_CurrentRow["MITSYMB"] != "1") ||
                            ((string)m_CurrentRow["DARST_N_SW"] != "1" && (string)m_CurrentRow["DARST_N_F"] != "1" && (string)m_CurrentRow["MITSYMB"] != "1"))
                            bShowPanelNeutral = false;
                        break;
                    //Objekt hat Konstruktionsart Linie
                    case (int)SCStandard.SCStd.SCObjectType.Line:
                        bShowPanelBW = false;
                        // Line modes are compared exactly after ToUpper. MARKI and MARKI3
                        // disable CO and area border, MARKI6 and MARK10 disable only CO, and
                        // MARKI2 and MARK12 disable only area border. Neutral stays enabled for
                        // every line.
                        if (strMode == "MARKI" || strMode == "MARKI3" || strMode == "MARKI6" || strMode == "MARK10")
                            bShowPanelCO = false;
                        if (strMode == "MARKI" || strMode == "MARKI3" || strMode == "MARKI2" || strMode == "MARK12")
                            bShowPanelAreaborder = false;
                        break;
                    // Objekt hat Konstruktionsart Punkt
                    case (int)SCStandard.SCStd.SCObjectType.Point:
                        // Points use only the neutral panel.
                        bShowPanelBW = false;
                        bShowPanelCO = false;
                        bShowPanelAreaborder = false;
                        break;
                    //Gruppen
                    default:
                        // Groups use none of the four variants.
                        bShowPanelBW = false;
                        bShowPanelCO = false;
                        bShowPanelAreaborder = false;
                        bShowPanelNeutral = false;
                        break;
                }
                // Enabled is used rather than Visible, so disabled panels still show their bound
                // values.
                groupBoxLayerBW.Enabled = bShowPanelBW;
                groupBoxLayerCO.Enabled = bShowPanelCO;
                groupBoxLayerAreaborder.Enabled = bShowPanelAreaborder;
                groupBoxLayerNeutral.Enabled = bShowPanelNeutral;
            }
            else
            {
                //Wenn kein Datensatz mehr im Suchergebnis, alle Panels deaktivieren
                groupBoxLayerBW.Enabled = false;
                groupBoxLayerCO.Enabled = false;
                groupBoxLayerAreaborder.Enabled = false;
                groupBoxLayerNeutral.Enabled = false;
            }
        }

        /// <summary>
        /// Hier werden die Transparency-Werte für die Frabkombobox gefüllt
        /// </summary>
        private void FillLayerTransparencyCombo()
        {
            // The same values go into all four transparency combos.
            List<string> Values = SCStandard.SCStd.GetTransparencyValues(10, false);
            foreach (string Value in Values)
            {
                comboBoxLayerAreaborderTransparency.Items.Add(Value);
                comboBoxLayerBWTransparency.Items.Add(Value);
                comboBoxLayerCOTransparency.Items.Add(Value);
                comboBoxLayerNeutralTransparency.Items.Add(Value);
            }
        }
        private void FillLineWidthCombo()
        {
            // Values are the line width in hundredths of a millimetre, e.g. "0.25 mm" is stored as
            // 25. "Vorgabe" must stay the first entry, because UpdateTabLayer falls back to index
            // 0 for unknown widths.
            Dictionary<string, int> LineWidths = new Dictionary<string, int>{ 
            {"Vorgabe", -3},
            {"0.00 mm", 0},
            {"0.05 mm", 5},
            {"0.09 mm", 9},
            {"0.13 mm", 13},
            {"0.15 mm", 15},
            {"0.18 mm", 18},
            {"0.20 mm", 20},
            {"0.25 mm", 25},
            {"0.30 mm", 30},
            {"0.35 mm", 35},
            {"0.40 mm", 40},
            {"0.50 mm", 50},
            {"0.53 mm", 53},
            {"0.60 mm", 60},
            {"0.70 mm", 70},
            {"0.80 mm", 80},
            {"0.90 mm", 90},
            {"1.00 mm", 100},
            {"1.06 mm", 106},
            {"1.20 mm", 120},
            {"1.40 mm", 140},
            {"1.58 mm", 158},
            {"2.00 mm", 200},
            {"2.11 mm", 211}};
            foreach (KeyValuePair<string, int> LineWidth in LineWidths)
            {
                // One item instance is shared by all four combos. UpdateTabLayer finds the
                // selection by comparing Value, not by reference.
                HPComboboxItem item = new HPComboboxItem { Text = LineWidth.Key, Value = LineWidth.Value };
                comboBoxLayerAreaborderLinewidth.Items.Add(item);                
                comboBoxLayerBWLinewidth.Items.Add(item);
                comboBoxLayerCOLinewidth.Items.Add(item);
                comboBoxLayerNeutralLinewidth.Items.Add(item);
            }

        }

        /// <summary>
        /// Event "Klick auf den Button zum Suchen und Austragen eines Linentype"
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonLayerAreaLinetype_Click(object sender, System.EventArgs e)
        {
            //Wenn das Suchergebnis schon einen Linetyp erhält, wird dieser vorbelegt
            string strResult = GetLineType(hpTextboxLayerAreaborderLinetype.Text);
            // GetLineType receives the current line type as preset. An empty result leaves textbox
            // and row untouched. Otherwise the row is written directly as well as the bound
            // textbox.
            if (strResult != string.Empty)
            {
                hpTextboxLayerAreaborderLinetype.Text = strResult;
                m_CurrentRow["L_G_LTP"] = strResult;
            }
        }
        /// <summary>
        /// Event "Klick auf den Button zum Suchen und Austragen eines Linentype"
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonLayerBWLinetype_Click(object sender, System.EventArgs e)
        {
            //Wenn das Suchergebnis schon einen Linetyp erhält, wird dieser vorbelegt
            string strResult = GetLineType(hpTextboxLayerBWLinetype.Text);
            if (strResult != string.Empty)
            {
                hpTextboxLayerBWLinetype.Text = strResult;
                m_CurrentRow["L_S_LTP"] = strResult;
            }
        }
        /// <summary>
        /// Event "Klick auf den Button zum Suchen und Austragen eines Linentype"
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonLayerCOLinetype_Click(object sender, System.EventArgs e)
        {
            //Wenn das Suchergebnis schon einen Linetyp erhält, wird dieser vorbelegt
            string strResult = GetLineType(hpTextboxLayerCOLinetype.Text);
            if (strResult != string.Empty)
            {
                hpTextboxLayerCOLinetype.Text = strResult;
                m_CurrentRow["L_F_LTP"] = strResult;
            }
        }
        /// <summary>
        /// Event "Klick auf den Button zum Suchen und Austragen eines Linentype"
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonLayerNeutralLinetype_Click(object sender, System.EventArgs e)
        {
            //Wenn das Suchergebnis schon einen Linetyp erhält, wird dieser vorbelegt
            string strResult = GetLineType(hpTextboxLayerNeutralLinetype.Text);
            if (strResult != string.Empty)
            {
                hpTextboxLayerNeutralLinetype.Text = strResult;
                m_CurrentRow["L_N_LTP"] = strResult;
            }
        }


        /// <summary>
        /// Event "Klick auf den Button zum Suchen und Austragen einer Farbe aus der CAD Farbtabelle"
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonLayerAreaColor_Click(object sender, EventArgs e)
        {
            //Wenn das Suchergebnis schon eine Farbe erhält, wird diese vorbelegt
            try
            {
                // An empty result means the dialog was cancelled or failed. Picking an index
                // clears the RGB value in both textbox and row, so no stale RGB remains next to
                // the new index.
                string strResult = GetLayerCADColor(hpTextboxLayerAreaborderColor.Text);
                if (strResult != string.Empty)
                {
                    hpTextboxLayerAreaborderColor.Text = strResult;
                    hpTextboxLayerAreaborderColorRGB.Text = "";
                    m_CurrentRow["L_G_FARRGB"] = "";
                    m_CurrentRow["L_G_FAR"] = strResult;
                }
            }
            catch (Exception ex)
            {
                // GetLayerCADColor catches its own errors, so this mainly catches failures writing
                // the row.
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Event "Klick auf den Button zum Suchen und Austragen einer Farbe aus der CAD Farbtabelle"
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonBWColor_Click(object sender, EventArgs e)
        {
            //Wenn das Suchergebnis schon eine Farbe erhält, wird diese vorbelegt
            try
            {
                string strResult = GetLayerCADColor(hpTextboxLayerBWColor.Text);
                if (strResult != string.Empty)
                {
                    hpTextboxLayerBWColor.Text = strResult;
                    hpTextboxLayerBWColorRGB.Text = "";
                    m_CurrentRow["L_S_FARRGB"] = "";
                    m_CurrentRow["L_S_FAR"] = strResult;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Event "Klick auf den Button zum Suchen und Austragen einer Farbe aus der CAD Farbtabelle"
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonCOColor_Click(object sender, EventArgs e)
        {
            //Wenn das Suchergebnis schon eine Farbe erhält, wird diese vorbelegt
            try
            {
                string strResult = GetLayerCADColor(hpTextboxLayerCOColor.Text);
                if (strResult != string.Empty)
                {
                    hpTextboxLayerCOColor.Text = strResult;
                    hpTextboxLayerCOColorRGB.Text = "";
                    m_CurrentRow["L_F_FARRGB"] = "";
                    m_CurrentRow["L_F_FAR"] = strResult;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Event "Klick auf den Button zum Suchen und Austragen einer Farbe aus der CAD Farbtabelle"
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonLayerNeutralColor_Click(object sender, EventArgs e)
        {
            //Wenn das Suchergebnis schon eine Farbe erhält, wird diese vorbelegt
            try
            {
                string strResult = GetLayerCADColor(hpTextboxLayerNeutralColor.Text);
                if (strResult != string.Empty)
                {
                    hpTextboxLayerNeutralColor.Text = strResult;
                    hpTextboxLayerNeutralColorRGB.Text = "";
                    m_CurrentRow["L_N_FARRGB"] = "";
                    m_CurrentRow["L_N_FAR"] = strResult;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Event "Klick auf den Button zum Suchen und Austragen einer Farbe aus der Windows Farbtabelle"
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonLayerAreaColorRGB_Click(object sender, EventArgs e)
        {
            //Wenn das Suchergebnis schon eine Farbe erhält, wird diese vorbelegt
            try
            {
                // While m_LayerRGBSearch is true, hpTextBoxColorACI_Leave skips its checks and does not
                // clear the RGB box. The finally block resets the flag even when GetLayerRGBColor
                // throws.
                m_LayerRGBSearch = true;
                List<string> colors = GetLayerRGBColor(hpTextboxLayerAreaborderColorRGB.Text);
                // An empty RGB part means the dialog was cancelled, and nothing is changed.
                if (colors[0].Length > 0)
                {
                    hpTextboxLayerAreaborderColorRGB.Text = colors[0];
                    // The index box gets the colour index computed from the chosen RGB, so both
                    // fields describe the same colour.
                    hpTextboxLayerAreaborderColor.Text = colors[1];
                    m_CurrentRow["L_G_FARRGB"] = colors[0];
                    m_CurrentRow["L_G_FAR"] = colors[1];
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                m_LayerRGBSearch = false;
            }
        }
        /// <summary>
        /// Event "Klick auf den Button zum Suchen und Austragen einer Farbe aus der Windows Farbtabelle"
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void buttonBWRGB_Click(object sender, EventArgs e)
        {
            //Wenn das Suchergebnis schon eine Farbe erhält, wird diese vorbelegt
            try
            {
                m_LayerRGBSearch = true;
                List<string> colors = GetLayerRGBColor(hpTextboxLayerBWColorRGB.Text);
                if (colors[0].Length > 0)
                {
                    hpTextboxLayerBWColorRGB.Text = colors[0];
                    hpTextboxLayerBWColor.Text = colors[1];
                    m_CurrentRow["L_S_FARRGB"] = colors[0];
                    m_CurrentRow["L_S_FAR"] = colors[1];
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                m_LayerRGBSearch = false;
            }
        }
        /// <summary>
        /// Event "Klick auf den Button zum Suchen und Austragen einer Farbe aus der Windows Farbtabelle"
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void buttonLayerCORGB_Click(object sender, EventArgs e)
        {
            //Wenn das Suchergebnis schon eine Farbe erhält, wird diese vorbelegt
            try
            {
                m_LayerRGBSearch = true;
                List<string> colors = GetLayerRGBColor(hpTextboxLayerCOColorRGB.Text);
                if (colors[0].Length > 0)
                {
                    hpTextboxLayerCOColorRGB.Text = colors[0];
                    hpTextboxLayerCOColor.Text = colors[1];
                    m_CurrentRow["L_F_FARRGB"] = colors[0];
                    m_CurrentRow["L_F_FAR"] = colors[1];
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                m_LayerRGBSearch = false;
            }
        }
        /// <summary>
        /// Event "Klick auf den Button zum Suchen und Austragen einer Farbe aus der Windows Farbtabelle"
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonLayerNeutralRGB_Click(object sender, EventArgs e)
        {
            //Wenn das Suchergebnis schon eine Farbe erhält, wird diese vorbelegt
            try
            {
                m_LayerRGBSearch = true;
                List<string> colors = GetLayerRGBColor(hpTextboxLayerNeutralColorRGB.Text);
                if (colors[0].Length > 0)
                {
                    hpTextboxLayerNeutralColorRGB.Text = colors[0];
                    hpTextboxLayerNeutralColor.Text = colors[1];
                    m_CurrentRow["L_N_FARRGB"] = colors[0];
                    m_CurrentRow["L_N_FAR"] = colors[1];
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                m_LayerRGBSearch = false;
            }
        }

        /// <summary>
        /// Hier wird eine Farbe über den Windows-Farbdialog ausgewählt und als RGB- und ACI-Wert zurückgegeben
        /// </summary>
        private List<string> GetLayerRGBColor(string RGBColor)
        {
            // Always holds two entries: [0] is the RGB text "R,G,B" and [1] is the colour index as
            // text. Both stay empty when the dialog is cancelled, and callers test that through
            // colors[0].
            List<string> colors = new List<string>();
            //0-RGB-Farbe, 1-ACI-Farbe
            colors.Add(string.Empty);
            colors.Add(string.Empty);

            // The preset expects "R,G,B" with three numeric parts, e.g. "255,128,0". Fewer parts,
            // non-numeric parts or values above 255 throw here, and the calling click handler
            // shows the message. Empty text skips the preset, so the dialog keeps the colour it
            // last had.
            if (RGBColor.Length > 0)
            {
                string[] rgbParts = RGBColor.Split(',');
                colorDialogRGB.Color = System.Drawing.Color.FromArgb(Convert.ToInt16(rgbParts[0]),
                                                                      Convert.ToInt16(rgbParts[1]),
                                                                      Convert.ToInt16(rgbParts[2]));
            }
            colorDialogRGB.FullOpen = true;
            DialogResult res = colorDialogRGB.ShowDialog(this);
            if (res == DialogResult.OK)
            {
                // No spaces, e.g. "255,128,0", which is the format hpTextBoxColorRGB_Changed
                // splits on ','.
                colors[0] = colorDialogRGB.Color.R.ToString() + "," + colorDialogRGB.Color.G.ToString() + "," + colorDialogRGB.Color.B.ToString();
                colors[1] = SCStandard.SCStd.GetColorIndexFromRGB(colors[0]).ToString();
            }
            return colors;
        }



        /// <summary>
        /// Hier wird eine Farbe aus der CAD Farbtabelle ausgewählt und zurückgegeben
        /// </summary>
        private string GetLayerCADColor(string ColorIndex)
        {
            string strResult = string.Empty;
            try
            {
                dlgCADColor dlg = new dlgCADColor(true);
                if (ColorIndex.Length > 0)
                {
                    dlg.OldColor = ColorIndex;
                }
                else
                {
                    // With no current index, the dialog preselects index "1".
                    dlg.OldColor = "1";
                }
                //Dialog starten
                dlg.ShowDialog(this);
                //Auswerten des Dialoges
                if (dlg.DialogResult == DialogResult.OK)
                {
                    // NewColor is read only after OK, so cancel and errors return an empty string.
                    strResult = dlg.NewColor;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            return strResult;
        }

        /// <summary>
        /// Event "Plottkennung Umrandung" geändert
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBoxLayerAreaborderPlot_CheckedChanged(object sender, EventArgs e)
        {
            // Stores int 1 or 0. UpdateTabLayer reads it back through ToString() == "1", which int
            // 1 satisfies. Setting Checked there raises this event only when the state actually
            // changes.
            m_CurrentRow["L_G_PLOT"] = (checkBoxLayerAreaborderPlot.Checked ? 1 : 0);
        }

        /// <summary>
        /// Event "Plottkennung BW" geändert
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBoxLayerBWPlot_CheckedChanged(object sender, EventArgs e)
        {
            m_CurrentRow["L_S_PLOT"] = (checkBoxLayerBWPlot.Checked ? 1 : 0);
        }

        /// <summary>
        /// Event "Plottkennung CO" geändert
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBoxLayerCOPlot_CheckedChanged(object sender, EventArgs e)
        {
            m_CurrentRow["L_F_PLOT"] = (checkBoxLayerCOPlot.Checked ? 1 : 0);
        }

        private void checkBoxLayerNeutralPlot_CheckedChanged(object sender, EventArgs e)
        {
            m_CurrentRow["L_N_PLOT"] = (checkBoxLayerNeutralPlot.Checked ? 1 : 0);
        }
        /// <summary>
        /// Event Transparency geändert
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxLayerAreaborderTransparency_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo text must be an integer string. Convert.ToInt32 throws FormatException on
            // anything else, including empty text.
            m_CurrentRow["L_G_TRANS"] = Convert.ToInt32(comboBoxLayerAreaborderTransparency.Text);
        }
        /// <summary>
        /// Event Transparency geändert
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxLayerBWTransparency_SelectedIndexChanged(object sender, EventArgs e)
        {
            m_CurrentRow["L_S_TRANS"] = Convert.ToInt32(comboBoxLayerBWTransparency.Text);
        }
        private void comboBoxLayerCOTransparency_SelectedIndexChanged(object sender, EventArgs e)
        {
            m_CurrentRow["L_F_TRANS"] = Convert.ToInt32(comboBoxLayerCOTransparency.Text);
        }

        private void comboBoxLayerNeutralTransparency_SelectedIndexChanged(object sender, EventArgs e)
        {
            m_CurrentRow["L_N_TRANS"] = Convert.ToInt32(comboBoxLayerNeutralTransparency.Text);
        }
        /// <summary>
        /// Event Linienbreite geändert
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxLayerLinewidth_SelectedIndexChanged(object sender, EventArgs e)
        {

            // One handler serves all four line-width combos. The column comes from the control
            // name, and any name that matches none of the first three writes L_N_LSTARK, so
            // renaming a combo changes which column is written.
            ComboBox box = (ComboBox)sender;
            string strName = box.Name.ToUpper();
            HPComboboxItem item = (HPComboboxItem)box.SelectedItem;
            // SelectedItem is null when nothing is selected, and the row is then left as it is.
            if (item != null)
            {
                int iLineWidth = Convert.ToInt32(item.Value);
                string strField = string.Empty;
                if (strName.Contains("LAYERAREABORDER"))
                    strField = "L_G_LSTARK";
                else if (strName.Contains("LAYERBW"))
                    strField = "L_S_LSTARK";
                else if (strName.Contains("LAYERCO"))
                    strField = "L_F_LSTARK";
                else
                    strField = "L_N_LSTARK";
                m_CurrentRow[strField] = iLineWidth;
            }
        }
        /// <summary>
        /// Event kompletten RGB-Wert geändert(kopieren)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void hpTextBoxColorRGB_Changed(object sender, EventArgs e)
        {
            try
            {
                HPTextbox box = (HPTextbox)sender;
                string text = box.Text;
                string[] rgbParts = text.Split(',');
                // A part that does not parse leaves iValue at 0 and passes the range check. Only
                // numbers outside 0–255, e.g. "300" or "-5", are rejected.
                int iValue = 0;
                //Prüfen 1.Wert zulässiger Bereich 0-255
                if (rgbParts.Length > 0 && rgbParts[0].Length > 0)
                {
                    int.TryParse(rgbParts[0], out iValue);
                    if (iValue < 0 || iValue > 255)
                    {
                        MessageBox.Show("Der Wert " + rgbParts[0] + " ist nicht zulässig!" + Environment.NewLine
                                       + "Bitte geben Sie für <Rot> einen Wert von 0-255 ein", "RGB-Farbwert",
                                       MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        // After the warning the offending part is replaced with "0" and the index
                        // update is skipped for this call.
                        box.Text = text.Replace(rgbParts[0], "0");
                        return;
                    }
                }
                //Prüfen 2.Wert zulässiger Bereich 0-255
                if (rgbParts.Length > 1 && rgbParts[1].Length > 0)
                {
                    int.TryParse(rgbParts[1], out iValue);
                    if (iValue < 0 || iValue > 255)
                    {
                        MessageBox.Show("Der Wert " + rgbParts[1] + " ist nicht zulässig!" + Environment.NewLine
                                       + "Bitte geben Sie für <Grün> einen Wert von 0-255 ein", "RGB-Farbwert",
                                       MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        box.Text = text.Replace(rgbParts[1], "0");
                        return;
                    }
                }
                //Prüfen 3.Wert zulässiger Bereich 0-255
                if (rgbParts.Length > 2 && rgbParts[2].Length > 0)
                {
                    int.TryParse(rgbParts[2], out iValue);
                    if (iValue < 0 || iValue > 255)
                    {
                        MessageBox.Show("Der Wert " + rgbParts[2] + " ist nicht zulässig!" + Environment.NewLine
                                       + "Bitte geben Sie für <Blau> einen Wert von 0-255 ein", "RGB-Farbwert",
                                       MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        box.Text = text.Replace(rgbParts[2], "0");
                        return;
                    }
                }
                // The index is computed only for exactly three non-empty parts of at most three
                // characters each. Partial input such as "255,12" leaves the index box unchanged.
                if (rgbParts.Length == 3 && rgbParts[0].Length > 0 && rgbParts[1].Length > 0 && rgbParts[2].Length > 0
                    && rgbParts[0].Length < 4 && rgbParts[1].Length < 4 && rgbParts[2].Length < 4)
                {
                    // The target index box is chosen from the sender's name, checked in this
                    // order. An RGB box whose name matches none of these updates no index.
                    int iColorIndex = SCStandard.SCStd.GetColorIndexFromRGB(text);
                    //ACI-Index in das Control übertragen, abhängig vom Control
                    if (box.Name.ToUpper().Contains("NEUTRAL"))
                        hpTextboxLayerNeutralColor.Text = iColorIndex.ToString();
                    else if (box.Name.ToUpper().Contains("AREABORDER"))
                        hpTextboxLayerAreaborderColor.Text = iColorIndex.ToString();
                    else if (box.Name.ToUpper().Contains("COCOLOR"))
                        hpTextboxLayerCOColor.Text = iColorIndex.ToString();
                    else if (box.Name.ToUpper().Contains("BWCOLOR"))
                        hpTextboxLayerBWColor.Text = iColorIndex.ToString();
                }
            }
            catch (Exception ex)
            {
                SCStandard.SCStd.WriteSCErrorLog(ex, "Fehler beim Ermitteln des ACI-Wertes aus RGB-Farbe");
            }
        }

        /// <summary>
        /// Event RGBFarbe wird verlassen(kopieren)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void hpTextboxLayerAreaborderColorRGB_Leave(object sender, EventArgs e)
        {
            // The validation text is discarded here: a part reset to "0" gets the typed text back.
            // Any index update made by the check stays.
            HPTextbox box = (HPTextbox)sender;
            string strText = box.Text;
            this.hpTextBoxColorRGB_Changed(sender, e);
            //Text wird mit hpTextBoxColorRGB_Changed überschrieben, deshalb muss in dieser SUB as Original zurückgesetzt werden.
            box.Text = strText;
        }

        /// <summary>
        /// Same as the area-border leave handler, for the remaining RGB boxes.
        /// </summary>
        private void hpTextboxColorRGB_Leave(object sender, EventArgs e)
        {
            HPTextbox box = (HPTextbox)sender;
            string strText = box.Text;
            this.hpTextBoxColorRGB_Changed(sender, e);
            //Text wird mit hpTextBoxColorRGB_Changed überschrieben, deshalb muss in dieser SUB as Original zurückgesetzt werden.
            box.Text = strText;
        }

        /// <summary>
        /// Event FarbCode wird verlassen
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void hpTextBoxColorACI_Leave(object sender, EventArgs e)
        {
            //Wert bereinigen, wenn eine RGB-Farbgestriegen wurde.
            try
            {
                if (!m_LayerRGBSearch)
                {
                    HPTextbox box = (HPTextbox)sender;
                    int iValue = 0;
                    // Non-numeric text is left unchanged, with no warning, and the RGB box is
                    // kept.
                    if (int.TryParse(box.Text, out iValue))
                    {
                        // The accepted range is 0–256, one more than an RGB part allows: 256
                        // passes, and 257 is reset to "0".
                        if (iValue < 0 || iValue > 256)
                        {
                            MessageBox.Show("Der Wert " + iValue.ToString() + " ist nicht zulässig!" + Environment.NewLine
                                           + "Bitte geben Sie einen Wert von 0-256 ein", "Farbindex",
                                           MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            box.Text = "0";
                            return;
                        }
                        //RGB-Farbe in das Control übertragen, abhängig vom Control
                        if (box.Name.ToUpper().Contains("NEUTRAL"))
                            hpTextboxLayerNeutralColorRGB.Text = string.Empty;
                        else if (box.Name.ToUpper().Contains("AREABORDER"))
                            hpTextboxLayerAreaborderColorRGB.Text = string.Empty;
                        else if (box.Name.ToUpper().Contains("COCOLOR"))
                            hpTextboxLayerCOColorRGB.Text = string.Empty;
                        else if (box.Name.ToUpper().Contains("BWCOLOR"))
                            hpTextboxLayerBWColorRGB.Text = string.Empty;
                    }
                }
            }
            catch (Exception ex)
            {
                SCStandard. SCStd.WriteSCErrorLog(ex, "Fehler beim Verlassen des ACI-Eingabefeldes");
            }
        }
    }
}
