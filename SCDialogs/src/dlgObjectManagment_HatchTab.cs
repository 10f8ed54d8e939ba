/*
 * Drives the hatch tab of the object dialog from the current data row. MODE holds one two-letter
 * mode for the black-and-white half and one for the colour half, and the HP* columns hold pattern
 * name, angle, transparency, centring and gradient flag, with an _F suffix for the colour half.
 * UpdateTabHatch splits the mode and enables the version radio buttons. It then runs visibility,
 * radio selection, binding, combo filling, gradient values and pattern selection in that order,
 * since later steps test which group boxes are visible and which radio is checked. The fields
 * m_BWMode, m_COMode, m_GradientBW, m_GradientCO and m_GradientDefinition carry that state between
 * those steps and the event handlers. Text boxes are bound through objectsBindingSource, while the
 * handlers here write combo and check box values straight into m_CurrentRow, turning the
 * transparency labels "vonLayer" and "vonBlock" back into -1 and -2.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace SCDialogs
{
    public partial class dlgObjectManagment : Form
    {
        #region Schraffur

        /// <summary>
        /// Rebuilds the whole hatch tab for m_CurrentRow. Any exception, such as a MODE shorter
        /// than five characters making Substring throw or a DBNull angle failing the string cast,
        /// is logged and leaves the tab partly updated.
        /// </summary>
        private void UpdateTabHatch()
        {
            try
            {
                // A row whose FLAECHE is 0 has no area to hatch, so every control on the tab is
                // disabled and none of the later steps run.
                if (m_CurrentRow == null || Convert.ToInt32(m_CurrentRow["FLAECHE"]) == 0)
                {
                    foreach (Control ctl in tabPageHatch.Controls) ctl.Enabled = false;
                    return;
                }

                if (m_CurrentRow != null)
                {
                    string s = (string)m_CurrentRow["MODE"];
                    string t = string.Empty;

                    // HPMODE "1" marks that half as a gradient; any other value, including the
                    // empty string a DBNull turns into, means plain hatching.
                    m_GradientBW = (m_CurrentRow["HPMODE"].ToString() == "1");
                    m_GradientCO = (m_CurrentRow["HPMODE_F"].ToString() == "1");
                    string hpAngleBW = (string)m_CurrentRow["HPANG"];
                    string hpAngleCO = (string)m_CurrentRow["HPANG_F"];
                    string hpTransBW = m_CurrentRow["HPTRANS"].ToString();
                    string hpTransCO = m_CurrentRow["HPTRANS_F"].ToString();

                    if (hpTransBW == "-1") hpTransBW = "vonLayer";
                    if (hpTransBW == "-2") hpTransBW = "vonBlock";
                    if (hpTransCO == "-1") hpTransCO = "vonLayer";
                    if (hpTransCO == "-2") hpTransCO = "vonBlock";

                    // MODE is read as two codes at positions 0-1 and 3-4, skipping the separator
                    // at 2. For example, "ha_ra" becomes m_BWMode "HA" and m_COMode "RA".
                    s = s.ToUpper();
                    m_BWMode = s.Substring(0, 2);
                    m_COMode = s.Substring(3, 2);

                    // The lists are tested with string.Contains, so a code counts when it occurs
                    // anywhere in the joined text; "RA" is a hatch mode but not a gradient mode.
                    m_AllModes = "HA_HF_SO_RA";
                    m_GradientModes = "HA_HF_SO";
                    m_HatchModes = "HA_HF_SO";

                    groupBoxHatchVersion.Enabled = true;
                    // With MODE "HA_RA", both black-and-white radios and the colour hatch radio
                    // are enabled, but the colour gradient radio is not, because "RA" is missing
                    // from m_GradientModes.
                    radioButtonHatchBW.Enabled = m_AllModes.Contains(m_BWMode);
                    radioButtonGradientBW.Enabled = m_GradientModes.Contains(m_BWMode);
                    radioButtonHatchCO.Enabled = m_AllModes.Contains(m_COMode) || (s == "MARK12");
                    radioButtonGradientCO.Enabled = m_GradientModes.Contains(m_COMode);
                    // The order matters: binding, combo filling and gradient values below test the
                    // Visible and Checked states that these two calls set.
                    SetGroupBoxVisibility();
                    ChkHatchRadioButtons();
                    CreateHatchDataBindings();
                    FillHatchCombos();
                    SetHatchGradientValues();
                    SelectHatchPattern();
                }
            }
            catch (Exception ex)
            {
                SCStandard.SCStd.WriteSCErrorLog(ex, "Fehler beim Aktualisieren der KK Schraffur");
            }
        }

        /// <summary>
        /// Derives which group boxes show from the two mode codes, the two gradient flags and
        /// m_GradientDefinition. A MODE of exactly "MARK12" forces the hatch, island and preview
        /// areas on.
        /// </summary>
        private void SetGroupBoxVisibility()
        {
            groupBoxHatchSource.Enabled =
                    ((m_AllModes.Contains(m_BWMode) && !m_GradientBW) ||
                    (!m_AllModes.Contains(m_BWMode) && m_GradientCO)) ||
                    ((string)m_CurrentRow["MODE"] == "MARK12");

            // The black-and-white half decides when its code is a hatch mode, otherwise the colour
            // half; that half must not be a gradient and m_GradientDefinition must be false. With
            // "RA_HA" and HPMODE_F "0", the colour half shows the group.
            bool hatchVisible = (
                ((m_HatchModes.Contains(m_BWMode) && !m_GradientBW) ||
                (!m_HatchModes.Contains(m_BWMode) && m_HatchModes.Contains(m_COMode) && !m_GradientCO))
                && !m_GradientDefinition) || ((string)m_CurrentRow["MODE"] == "MARK12");

            groupBoxHatch.Visible = hatchVisible;
            groupBoxHatch.Enabled = hatchVisible;

            // The gradient flags are not tested, so the island options stay visible for gradients
            // as long as either half has a hatch-capable code.
            bool islandVisible = (m_HatchModes.Contains(m_BWMode) ||
                    (!m_HatchModes.Contains(m_BWMode) && m_HatchModes.Contains(m_COMode))) || ((string)m_CurrentRow["MODE"] == "MARK12");

            groupBoxHatchIsland.Visible = islandVisible;
            groupBoxHatchIsland.Enabled = islandVisible;

            // The preview shows for plain hatching. A black-and-white gradient hides it unless the
            // black-and-white code is unknown and the colour half is not a gradient.
            ocxHatchPreview.Visible = (
                (!m_GradientBW || (!m_AllModes.Contains(m_BWMode) && !m_GradientCO))
                && !m_GradientDefinition) || ((string)m_CurrentRow["MODE"] == "MARK12");


            // Follows the gradient flag of whichever half is in use, and m_GradientDefinition
            // forces the group on once a gradient radio has been picked.
            bool isGradientDefinitionVisible =
                ((m_GradientModes.Contains(m_BWMode) && m_GradientBW) ||
                    (!m_AllModes.Contains(m_BWMode) && m_GradientCO)) ||
                m_GradientDefinition;

            groupBoxHatchGradient.Visible = isGradientDefinitionVisible;
            groupBoxHatchGradient.Enabled = isGradientDefinitionVisible;

            // Step hatching (code "RA") comes from the black-and-white half, or from the colour
            // half only when the black-and-white code is not in m_AllModes.
            bool isStepHatchVisible = ((m_BWMode == "RA") ||
                    (!m_AllModes.Contains(m_BWMode) && m_COMode == "RA"))
                    && !m_GradientDefinition;

            groupBoxStepHatch.Visible = isStepHatchVisible;
            groupBoxStepHatch.Enabled = isStepHatchVisible;

            groupBoxHatchSource.Enabled = !m_GradientDefinition;
        }

        /// <summary>
        /// Copies the stored gradient name and centring into the gradient controls for the checked
        /// gradient radio. Nothing happens while the group is hidden or neither gradient radio is
        /// checked, because GradientMode then stays empty.
        /// </summary>
        private void SetHatchGradientValues()
        {
            if (m_CurrentRow != null)
            {
                if (groupBoxHatchGradient.Visible == true)
                {
                    string GradientMode = string.Empty;

                    if (radioButtonGradientBW.Checked == true)
                    {
                        GradientMode = (string)m_CurrentRow["HPNAME"];
                        checkBoxHatchGradientCentered.Checked = Convert.ToInt32(m_CurrentRow["HPZENT"].ToString()) == 1 ? true : false;
                    }
                    if (radioButtonGradientCO.Checked == true)
                    {
                        GradientMode = (string)m_CurrentRow["HPNAME_F"];
                        checkBoxHatchGradientCentered.Checked = Convert.ToInt32(m_CurrentRow["HPZENT_F"].ToString()) == 1 ? true : false;
                    }

                    if (GradientMode.Length > 0)
                    {
                        GradientMode = GradientMode.ToUpper();
                        string SetIsland = string.Empty;

                        // For "NAME,_I" (length 7), SetIsland becomes ",_I" and GradientMode
                        // becomes "NAME". Names without one of these three suffixes are used
                        // whole.
                        if (GradientMode.EndsWith(",_O") || GradientMode.EndsWith(",_I") || GradientMode.EndsWith(",_N"))
                        {
                            SetIsland = GradientMode.Substring(GradientMode.Length - 3, 3);
                            GradientMode = GradientMode.Substring(0, GradientMode.Length - 3);
                        }

                        // Every radio button in the gradient group needs a string Tag naming its
                        // style, or ToUpper throws. When no Tag matches, the current check stays
                        // as it is.
                        RadioButton mode = groupBoxHatchGradient.Controls.OfType<RadioButton>().Where(r => ((string)r.Tag).ToUpper() == GradientMode.ToUpper()).FirstOrDefault();

                        if (mode != null)
                        {
                            mode.Checked = true;
                        }

                        if (SetIsland.Length > 0)
                        {
                            // Passes "_I" in the example above; SetHatchIslandValue then drops the
                            // leading underscore.
                            SetHatchIslandValue(SetIsland.Substring(1));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Writes the stored angle and transparency into the combo boxes of each visible group. The
        /// black-and-white or colour columns are chosen by the checked version radio, and the
        /// colour values are written after the black-and-white ones.
        /// </summary>
        private void FillHatchCombos()
        {
            if (m_CurrentRow != null)
            {
                string hpTrans = m_CurrentRow["HPTRANS"].ToString();
                string hpTransCO = m_CurrentRow["HPTRANS_F"].ToString();

                // Stored -1 and -2 are shown as labels; the transparency handlers below turn the
                // labels back into these numbers.
                if (hpTrans == "-1") hpTrans = "vonLayer";
                if (hpTrans == "-2") hpTrans = "vonBlock";
                if (hpTransCO == "-1") hpTransCO = "vonLayer";
                if (hpTransCO == "-2") hpTransCO = "vonBlock";

                if (groupBoxHatch.Visible == true)
                {
                    if (radioButtonHatchBW.Checked == true || radioButtonGradientBW.Checked == true)
                    {
                        comboBoxHatchAngle.Text = (string)m_CurrentRow["HPANG"];
                        comboBoxHatchTransparency.Text = hpTrans;
                    }
                    if (radioButtonHatchCO.Checked == true || radioButtonGradientCO.Checked == true)
                    {
                        comboBoxHatchAngle.Text = (string)m_CurrentRow["HPANG_F"];
                        comboBoxHatchTransparency.Text = hpTransCO;
                    }
                }

                if (groupBoxHatchGradient.Visible == true)
                {
                    if (radioButtonHatchBW.Checked == true || radioButtonGradientBW.Checked == true)
                    {
                        comboBoxHatchGradientAngle.Text = (string)m_CurrentRow["HPANG"];
                        comboBoxHatchGradientTransparency.Text = hpTrans;
                    }
                    if (radioButtonHatchCO.Checked == true || radioButtonGradientCO.Checked == true)
                    {
                        comboBoxHatchGradientAngle.Text = (string)m_CurrentRow["HPANG_F"];
                        comboBoxHatchGradientTransparency.Text = hpTransCO;
                    }
                }

                if (groupBoxStepHatch.Visible == true)
                {
                    if (radioButtonHatchBW.Checked == true || radioButtonGradientBW.Checked == true)
                    {
                        comboBoxStepHatchAngle.Text = (string)m_CurrentRow["HPANG"];
                        comboBoxStepHatchTransparency.Text = m_CurrentRow["HPTRANS"].ToString();
                    }
                    if (radioButtonHatchCO.Checked == true || radioButtonGradientCO.Checked == true)
                    {
                        comboBoxStepHatchAngle.Text = (string)m_CurrentRow["HPANG_F"];
                        comboBoxStepHatchTransparency.Text = m_CurrentRow["HPTRANS_F"].ToString();
                    }
                }
            }
        }

        /// <summary>
        /// Removes each control's first binding so that CreateHatchDataBindings can add fresh ones;
        /// WinForms throws an ArgumentException when a second binding targets the same property of
        /// a control.
        /// </summary>
        private void RemoveHatchDataBindings(Control.ControlCollection Controls)
        {
            foreach (Control ctl in Controls)
            {
                if (ctl.Controls.Count > 1)
                {
                    RemoveHatchDataBindings(ctl.Controls);
                }

                if (ctl.DataBindings.Count > 0)
                {
                    // Under Mono a removed binding still writes back when its control is
                    // validated, so it is told to write no more first.
                    ctl.DataBindings[0].DataSourceUpdateMode = DataSourceUpdateMode.Never;
                    ctl.DataBindings.Remove(ctl.DataBindings[0]);
                }
            }
        }

        /// <summary>
        /// Binds the text boxes of each visible group to either the black-and-white or the colour
        /// columns, chosen by the checked radio. The last argument true turns on formatting; the
        /// step-hatch factor boxes are bound without it.
        /// </summary>
        private void CreateHatchDataBindings()
        {
            RemoveHatchDataBindings(tabPageHatch.Controls);

            if (groupBoxHatch.Visible == true)
            {
                if (radioButtonHatchBW.Checked == true)
                {
                    hpTextboxHatchHPNAME.DataBindings.Add(new Binding("Text", objectsBindingSource, "HPNAME", true));
                    hpTextboxHatchFactor.DataBindings.Add(new Binding("Text", objectsBindingSource, "HPSCALE", true));
                    hpTextboxHatchColor.DataBindings.Add(new Binding("Text", objectsBindingSource, "HPCOLOR", true));
                    hpTextboxHatchColorRGB.DataBindings.Add(new Binding("Text", objectsBindingSource, "HPCOL_RGB", true));
                }
                else if (radioButtonHatchCO.Checked == true)
                {
                    hpTextboxHatchHPNAME.DataBindings.Add(new Binding("Text", objectsBindingSource, "HPNAME_F", true));
                    hpTextboxHatchFactor.DataBindings.Add(new Binding("Text", objectsBindingSource, "HPSCALE_F", true));
                    hpTextboxHatchColor.DataBindings.Add(new Binding("Text", objectsBindingSource, "HPCOLOR_F", true));
                    hpTextboxHatchColorRGB.DataBindings.Add(new Binding("Text", objectsBindingSource, "HPCOL_FRGB", true));
                }
            }

            if (groupBoxHatchGradient.Visible == true)
            {
                if (radioButtonGradientBW.Checked == true)
                {
                    // The first gradient colour uses the same RGB column as
                    // hpTextboxHatchColorRGB, so both groups edit one value.
                    hpTextboxHatchGradientColor1.DataBindings.Add(new Binding("Text", objectsBindingSource, "HPCOL_RGB", true));
                    hpTextboxHatchGradientColor2.DataBindings.Add(new Binding("Text", objectsBindingSource, "HPCOL2RGB", true));
                }
                else if (radioButtonGradientCO.Checked == true)
                {
                    hpTextboxHatchGradientColor1.DataBindings.Add(new Binding("Text", objectsBindingSource, "HPCOL_FRGB", true));
                    hpTextboxHatchGradientColor2.DataBindings.Add(new Binding("Text", objectsBindingSource, "HPCOL2FRGB", true));
                }
            }

            if (groupBoxStepHatch.Visible == true)
            {
                if (radioButtonHatchBW.Checked == true)
                {
                    hpTextboxStepHatchName.DataBindings.Add(new Binding("Text", objectsBindingSource, "HPNAME", true));
                    hpTextboxStepHatchIntervals.DataBindings.Add(new Binding("Text", objectsBindingSource, "RA_INTER", true));
                    hpTextboxStepHatchWidth.DataBindings.Add(new Binding("Text", objectsBindingSource, "RA_ABST", true));
                    hpTextboxStepHatchStartFactor.DataBindings.Add(new Binding("Text", objectsBindingSource, "RA_AFAKT"));
                    hpTextboxStepHatchEndFactor.DataBindings.Add(new Binding("Text", objectsBindingSource, "RA_EFAKT"));
                }
                else if (radioButtonHatchCO.Checked == true)
                {
                    hpTextboxStepHatchName.DataBindings.Add(new Binding("Text", objectsBindingSource, "HPNAME_F", true));
                    hpTextboxStepHatchIntervals.DataBindings.Add(new Binding("Text", objectsBindingSource, "RA_INTER_F", true));
                    hpTextboxStepHatchWidth.DataBindings.Add(new Binding("Text", objectsBindingSource, "RA_ABST_F", true));
                    hpTextboxStepHatchStartFactor.DataBindings.Add(new Binding("Text", objectsBindingSource, "RA_AFAKT_F"));
                    hpTextboxStepHatchEndFactor.DataBindings.Add(new Binding("Text", objectsBindingSource, "RA_EFAKT_F"));
                }
            }
        }

        /// <summary>
        /// Checks the version radio that matches the stored state. The black-and-white half wins
        /// whenever its code is known; otherwise the colour half is used. MODE "XX_HA" with
        /// HPMODE_F "1" checks only radioButtonGradientCO, and "MARK12" checks radioButtonHatchCO.
        /// </summary>
        private void ChkHatchRadioButtons()
        {
            radioButtonHatchBW.Checked = m_AllModes.Contains(m_BWMode) && !m_GradientBW;
            radioButtonHatchCO.Checked = (m_AllModes.Contains(m_BWMode) == false && m_AllModes.Contains(m_COMode) && !m_GradientCO) || ((string)m_CurrentRow["MODE"] == "MARK12");
            radioButtonGradientBW.Checked = m_AllModes.Contains(m_BWMode) && m_GradientBW;
            radioButtonGradientCO.Checked = (m_AllModes.Contains(m_BWMode) == false && m_AllModes.Contains(m_COMode) && m_GradientCO);
        }

        /// <summary>
        /// Handles the four version radios, told apart by Name. Only the radio that became checked
        /// writes HPMODE or HPMODE_F ("1" for gradient, "0" for hatch) and its gradient flag. The
        /// call for the unchecked radio still rebinds and reloads the controls.
        /// </summary>
        private void radioButtonHatch_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton r = (RadioButton)sender;
            // Recomputed from both gradient radios on every call, and read by
            // SetGroupBoxVisibility to force the gradient group on.
            m_GradientDefinition = ((radioButtonGradientBW.Checked == true) || (radioButtonGradientCO.Checked == true));

            if (r.Name == "radioButtonGradientBW" && r.Checked == true)
            {
                m_CurrentRow["HPMODE"] = "1";
                m_GradientBW = radioButtonGradientBW.Checked;
            }
            if (r.Name == "radioButtonGradientCO" && r.Checked == true)
            {
                m_CurrentRow["HPMODE_F"] = "1";
                m_GradientCO = radioButtonGradientCO.Checked;
            }
            if (r.Name == "radioButtonHatchBW" && r.Checked == true)
            {
                m_CurrentRow["HPMODE"] = "0";
                m_GradientBW = radioButtonGradientBW.Checked;
            }
            if (r.Name == "radioButtonHatchCO" && r.Checked == true)
            {
                m_CurrentRow["HPMODE_F"] = "0";
                m_GradientCO = radioButtonGradientCO.Checked;
            }

            CreateHatchDataBindings();
            SetGroupBoxVisibility();

            string hatchName = string.Empty;

            if (radioButtonHatchBW.Checked == true || radioButtonGradientBW.Checked == true)
            {
                hatchName = (string)m_CurrentRow["HPNAME"];
                hatchName = hatchName.ToUpper();
            }
            if (radioButtonHatchCO.Checked == true || radioButtonGradientCO.Checked == true)
            {
                hatchName = (string)m_CurrentRow["HPNAME_F"];
                hatchName = hatchName.ToUpper();
            }

            // The island code is the last character of a name holding ",_"; for example, "NAME,_N"
            // gives "N".
            if (hatchName.Contains(",_"))
            {
                string islandCode = string.Empty;
                islandCode = hatchName.Substring(hatchName.Length - 1);

                if (islandCode.Length > 0)
                {
                    SetHatchIslandValue(islandCode);
                }
            }


            // Unlike FillHatchCombos, all three angle and transparency combos are filled whether
            // or not their group is visible, and the raw transparency number is shown.
            if (radioButtonHatchBW.Checked == true || radioButtonGradientBW.Checked == true)
            {
                comboBoxHatchAngle.Text = (string)m_CurrentRow["HPANG"];
                comboBoxHatchGradientAngle.Text = (string)m_CurrentRow["HPANG"];
                comboBoxStepHatchAngle.Text = (string)m_CurrentRow["HPANG"];
                comboBoxHatchTransparency.Text = m_CurrentRow["HPTRANS"].ToString();
                comboBoxStepHatchTransparency.Text = m_CurrentRow["HPTRANS"].ToString();
                comboBoxHatchGradientTransparency.Text = m_CurrentRow["HPTRANS"].ToString();
                checkBoxHatchGradientCentered.Checked = Convert.ToInt16(m_CurrentRow["HPZENT"].ToString()) == 1 ? true : false;
            }
            if (radioButtonHatchCO.Checked == true || radioButtonGradientCO.Checked == true)
            {
                comboBoxHatchAngle.Text = (string)m_CurrentRow["HPANG_F"];
                comboBoxHatchGradientAngle.Text = (string)m_CurrentRow["HPANG_F"];
                comboBoxStepHatchAngle.Text = (string)m_CurrentRow["HPANG_F"];
                comboBoxHatchTransparency.Text = m_CurrentRow["HPTRANS_F"].ToString();
                comboBoxStepHatchTransparency.Text = m_CurrentRow["HPTRANS_F"].ToString();
                comboBoxHatchGradientTransparency.Text = m_CurrentRow["HPTRANS_F"].ToString();
                checkBoxHatchGradientCentered.Checked = Convert.ToInt16(m_CurrentRow["HPZENT_F"].ToString()) == 1 ? true : false;
            }

            SetHatchGradientValues();
        }

        /// <summary>
        /// Reloads both gradient colour boxes from the data source. Each box must hold a binding,
        /// which CreateHatchDataBindings adds only while the gradient group is visible and a
        /// gradient radio is checked; otherwise DataBindings[0] throws.
        /// </summary>
        private void RereadGradientBinding()
        {
            hpTextboxHatchGradientColor1.DataBindings[0].ReadValue();
            hpTextboxHatchGradientColor2.DataBindings[0].ReadValue();
        }

        /// <summary>
        /// Reloads the bound hatch or step-hatch boxes when MODE contains "HA" or "RA" in either
        /// half. Each block has its own try, so a missing binding in the first is logged and the
        /// second block still runs.
        /// </summary>
        private void RereadHatchBinding()
        {
            string AktuellerModus = (string)m_CurrentRow["MODE"];

            if (AktuellerModus.Contains("HA"))
            {
                try
                {
                    hpTextboxHatchHPNAME.DataBindings[0].ReadValue();
                    hpTextboxHatchFactor.DataBindings[0].ReadValue();
                    hpTextboxHatchColor.DataBindings[0].ReadValue();
                    hpTextboxHatchColorRGB.DataBindings[0].ReadValue();
                }
                catch (Exception ex)
                {
                    SCStandard.SCStd.WriteSCErrorLog(ex, "Fehler beim Lesen der HatchBindings");
                }
            }
            if (AktuellerModus.Contains("RA"))
            {
                try
                {
                    hpTextboxStepHatchName.DataBindings[0].ReadValue();
                    // CreateHatchDataBindings binds no combo box, so the step angle and
                    // transparency combos are read only when a binding is present.
                    if (comboBoxStepHatchAngle.DataBindings.Count > 0) comboBoxStepHatchAngle.DataBindings[0].ReadValue();
                    hpTextboxStepHatchIntervals.DataBindings[0].ReadValue();
                    hpTextboxStepHatchWidth.DataBindings[0].ReadValue();
                    hpTextboxStepHatchStartFactor.DataBindings[0].ReadValue();
                    hpTextboxStepHatchEndFactor.DataBindings[0].ReadValue();
                    if (comboBoxStepHatchTransparency.DataBindings.Count > 0) comboBoxStepHatchTransparency.DataBindings[0].ReadValue();
                }
                catch (Exception ex)
                {
                    SCStandard.SCStd.WriteSCErrorLog(ex, "Fehler beim Lesen der HatchBindings");
                }
            }
        }

        /// <summary>
        /// Stores the chosen gradient style, taken from the sender's Tag, together with the checked
        /// island radio's Tag. For example, Tag "X" with island "_I" gives "X,_I", the form
        /// SetHatchGradientValues splits again.
        /// </summary>
        private void radioButtonGradient_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton r = (RadioButton)sender;

            RadioButton rb = groupBoxHatchIsland.Controls.OfType<RadioButton>().Where(b => b.Checked == true).FirstOrDefault();

            // With no island radio checked, "_O" is used, the same code SetHatchIslandValue falls
            // back to.
            string Island;
            if (rb != null) Island = (string)rb.Tag;
            else Island = "_O";


            // HPNAME is written only while the black-and-white gradient radio is checked; in every
            // other state, HPNAME_F is written.
            if (radioButtonGradientBW.Checked == true)
            {
                m_CurrentRow["HPNAME"] = (string)r.Tag + "," + Island;
            }
            else
            {
                m_CurrentRow["HPNAME_F"] = (string)r.Tag + "," + Island;
            }
        }

        /// <summary>
        /// Stores centring as 1 or 0, matching the "== 1" test used when the value is read back.
        /// HPZENT is used only for the black-and-white gradient radio; any other state writes
        /// HPZENT_F.
        /// </summary>
        private void checkBoxHatchGradientCentered_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonGradientBW.Checked == true)
            {
                m_CurrentRow["HPZENT"] = (checkBoxHatchGradientCentered.Checked == true) ? 1 : 0;
            }
            else
            {
                m_CurrentRow["HPZENT_F"] = (checkBoxHatchGradientCentered.Checked == true) ? 1 : 0;
            }
        }

        /// <summary>
        /// Angle text goes to HPANG while either black-and-white radio is checked and to HPANG_F
        /// otherwise, the same column choice FillHatchCombos reads from.
        /// </summary>
        private void comboBoxHatchGradientAngle_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (radioButtonHatchBW.Checked == true || radioButtonGradientBW.Checked == true)
                m_CurrentRow["HPANG"] = comboBoxHatchGradientAngle.Text;
            else
                m_CurrentRow["HPANG_F"] = comboBoxHatchGradientAngle.Text;
        }

        private void comboBoxHatchGradientTransparency_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The labels become -1 and -2 again; any other text, such as a typed number, is stored
            // as it is.
            string hpTrans = comboBoxHatchGradientTransparency.Text;

            if (hpTrans == "vonLayer") hpTrans = "-1";
            if (hpTrans == "vonBlock") hpTrans = "-2";

            if (radioButtonHatchBW.Checked == true || radioButtonGradientBW.Checked == true)
                m_CurrentRow["HPTRANS"] = hpTrans;
            else
                m_CurrentRow["HPTRANS_F"] = hpTrans;
        }

        /// <summary>
        /// Same column choice as the gradient angle handler, for the hatch group's angle combo.
        /// </summary>
        private void comboBoxHatchAngle_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (radioButtonHatchBW.Checked == true || radioButtonGradientBW.Checked == true)
                m_CurrentRow["HPANG"] = comboBoxHatchAngle.Text;
            else
                m_CurrentRow["HPANG_F"] = comboBoxHatchAngle.Text;
        }

        /// <summary>
        /// Same column choice, for the step-hatch angle combo.
        /// </summary>
        private void comboBoxStepHatchAngle_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (radioButtonHatchBW.Checked == true || radioButtonGradientBW.Checked == true)
                m_CurrentRow["HPANG"] = comboBoxStepHatchAngle.Text;
            else
                m_CurrentRow["HPANG_F"] = comboBoxStepHatchAngle.Text;
        }

        private void comboBoxHatchTransparency_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same label mapping and column choice as the gradient transparency handler.
            string hpTrans = comboBoxHatchTransparency.Text;

            if (hpTrans == "vonLayer") hpTrans = "-1";
            if (hpTrans == "vonBlock") hpTrans = "-2";

            if (radioButtonHatchBW.Checked == true || radioButtonGradientBW.Checked == true)
                m_CurrentRow["HPTRANS"] = hpTrans;
            else
                m_CurrentRow["HPTRANS_F"] = hpTrans;
        }

        private void comboBoxStepHatchTransparency_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same label mapping and column choice, for the step-hatch transparency combo.
            string hpTrans = comboBoxStepHatchTransparency.Text;

            if (hpTrans == "vonLayer") hpTrans = "-1";
            if (hpTrans == "vonBlock") hpTrans = "-2";

            if (radioButtonHatchBW.Checked == true || radioButtonGradientBW.Checked == true)
                m_CurrentRow["HPTRANS"] = hpTrans;
            else
                m_CurrentRow["HPTRANS_F"] = hpTrans;
        }

        private void hpTextboxHatchHPNAME_TextChanged(object sender, EventArgs e)
        {
            string s = hpTextboxHatchHPNAME.Text;

            if (s.Length > 0)
            {
                string IslandMode;
                int hpNamePos = s.IndexOf(",");
                if (hpNamePos > 0)
                {
                    IslandMode = s.Substring(hpNamePos + 1);
                    IslandMode = IslandMode.ToUpper();
                    IslandMode = IslandMode.Replace("_", "");

                    s = s.Substring(0, hpNamePos);
                }
            }
        }

        /// <summary>
        /// Marks the stored pattern file and name in the two list views and sets the island radio.
        /// The black-and-white columns are used when that half has a known non-gradient code,
        /// otherwise the colour columns. Only names with text before a comma, as in "NAME,_O", lead
        /// to any selection.
        /// </summary>
        private void SelectHatchPattern()
        {
            string hpName = string.Empty;
            string hpFile = string.Empty;

            if (m_AllModes.Contains(m_BWMode) && !m_GradientBW)
            {
                hpName = (string)m_CurrentRow["HPNAME"];
                hpFile = (string)m_CurrentRow["HPFILE"];
            }
            else if (m_AllModes.Contains(m_COMode) && !m_GradientCO)
            {
                hpName = (string)m_CurrentRow["HPNAME_F"];
                hpFile = (string)m_CurrentRow["HPFILE_F"];
            }

            if (hpName.Length > 0)
            {
                string IslandMode;

                int hpNamePos = hpName.IndexOf(",");
                if (hpNamePos > 0)
                {
                    // Takes everything after the comma, upper-cased and without underscores; for
                    // example, "NAME,_o" gives "O".
                    IslandMode = hpName.Substring(hpNamePos + 1);
                    IslandMode = IslandMode.ToUpper();
                    IslandMode = IslandMode.Replace("_", "");

                    SetHatchIslandValue(IslandMode);

                    hpName = hpName.Substring(0, hpNamePos);
                    // Without a stored file, the name plus ".pat" is tried. When
                    // GetSupportPathForFile returns "" for it, the configured pattern files are
                    // searched instead.
                    if (hpFile == string.Empty && hpName.Length > 0)
                    {
                        hpFile = hpName + ".pat";



                        if (SCStandard.SCStd.GetSupportPathForFile(hpFile) == "")
                        {
                            string patFiles = string.Empty;

                            // The search list is a semicolon-separated user setting, chosen by
                            // whether PLATFORMNAME contains "AUTOCAD". Each entry is resolved
                            // against the support path and skipped if no file exists there.
                            if (SCStandard.SCStd.GetUserSettingAsString("CAD", "PLATFORMNAME").ToUpper().Contains("AUTOCAD"))
                            {
                                patFiles = SCStandard.SCStd.GetUserSettingAsString("CAD", "ACADPATFILES");
                            }
                            else
                            {
                                patFiles = SCStandard.SCStd.GetUserSettingAsString("CAD", "BRICSCADPATFILES");
                            }

                            string[] filePatfiles = patFiles.Split(new[] { ';' });

                            foreach (string searchFile in filePatfiles)
                            {
                                string patFilePath = System.IO.Path.Combine(SCStandard.SCStd.GetSupportPathForFile(searchFile), searchFile);

                                if (System.IO.File.Exists(patFilePath))
                                {
                                    string[] content = System.IO.File.ReadAllLines(patFilePath);

                                    foreach (string line in content)
                                    {
                                        // The first line containing the name, as a case-sensitive
                                        // substring, decides the file, and the outer loop stops
                                        // there. If no file matches, hpFile stays the name plus
                                        // ".pat".
                                        if (line.Contains(hpName))
                                        {
                                            hpFile = searchFile;
                                            break;
                                        }
                                    }

                                    if (hpFile == searchFile)
                                    {
                                        break;
                                    }
                                }
                            }
                        }
                    }

                    // FindItemWithText returns the first item whose text begins with the given
                    // string, so a name can select a longer one starting with it. Without a match,
                    // the selection is left as it was.
                    ListViewItem file = listViewHatchFiles.FindItemWithText(hpFile);

                    if (file != null)
                    {
                        file.Selected = true;
                        file.EnsureVisible();
                    }

                    ListViewItem hatch = listViewHatchHatches.FindItemWithText(hpName);

                    if (hatch != null)
                    {
                        hatch.Selected = true;
                        hatch.EnsureVisible();
                    }
                }
            }
        }

        /// <summary>
        /// Drops the first character of any code longer than one character, so "_I" becomes "I" and
        /// checks radioButtonHatchIgnore. Empty or unknown codes fall back to
        /// radioButtonHatchOuter.
        /// </summary>
        private void SetHatchIslandValue(string IslandMode)
        {
            if (IslandMode.Length > 1)
            {
                IslandMode = IslandMode.Substring(1);
            }
            IslandMode = IslandMode.ToUpper();

            switch (IslandMode)
            {
                case "O":
                    radioButtonHatchOuter.Checked = true;
                    break;
                case "I":
                    radioButtonHatchIgnore.Checked = true;
                    break;
                case "N":
                    radioButtonHatchNormal.Checked = true;
                    break;
                default:
                    radioButtonHatchOuter.Checked = true;
                    break;
            }
        }

        /// <summary>
        /// Accepts colour indices 0 through 256 inclusive. Text that does not parse leaves Farbe at
        /// 0 and counts as valid. An out-of-range value is replaced by "1", which raises
        /// TextChanged again and then passes the check.
        /// </summary>
        private void hpTextboxHatchColor_TextChanged(object sender, EventArgs e)
        {
            int Farbe = 0;


            int.TryParse(hpTextboxHatchColor.Text, out Farbe);

            if (Farbe < 0 || Farbe > 256)
            {
                MessageBox.Show("Es sind nur Werte von 0 bis 256 zulässig!", "Farbindex", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                hpTextboxHatchColor.Text = "1";
            }
            else
            {
                // Unless m_HatchRGBSearch is set, a valid index clears the RGB field.
                if (m_HatchRGBSearch == false) hpTextboxHatchColorRGB.Text = "";
            }
        }

        /// <summary>
        /// Writes the angle text when focus leaves, which also covers typed text that matches no
        /// list item and so raises no SelectedIndexChanged. Here only radioButtonHatchBW selects
        /// HPANG.
        /// </summary>
        private void comboBoxHatchAngle_Leave(object sender, EventArgs e)
        {
            if (radioButtonHatchBW.Checked == true)
                m_CurrentRow["HPANG"] = comboBoxHatchAngle.Text;
            else
                m_CurrentRow["HPANG_F"] = comboBoxHatchAngle.Text;
        }

        /// <summary>
        /// Binds the signature text boxes in black-and-white and colour pairs. Nothing is removed
        /// first, so a second call on the same boxes would throw an ArgumentException for a
        /// duplicate Text binding.
        /// </summary>
        private void InitTabSignature()
        {
            hpTextboxSignatureBlockBW.DataBindings.Add(new Binding("Text", objectsBindingSource, "RS_BLK", true));
            hpTextboxSignatureBlockCO.DataBindings.Add(new Binding("Text", objectsBindingSource, "RS_BLK_F", true));

            hpTextboxSignatureIdealBW.DataBindings.Add(new Binding("Text", objectsBindingSource, "RS_EINH", true));
            hpTextboxSignatureIdealCO.DataBindings.Add(new Binding("Text", objectsBindingSource, "RS_EINH_F", true));

            hpTextboxSignatureMinBW.DataBindings.Add(new Binding("Text", objectsBindingSource, "RS_MIN", true));
            hpTextboxSignatureMinCO.DataBindings.Add(new Binding("Text", objectsBindingSource, "RS_MIN_F", true));

            hpTextboxSignatureDistBW.DataBindings.Add(new Binding("Text", objectsBindingSource, "RS_VSZ", true));
            hpTextboxSignatureDistCO.DataBindings.Add(new Binding("Text", objectsBindingSource, "RS_VSZ_F", true));

            hpTextboxSignatureSizeBW.DataBindings.Add(new Binding("Text", objectsBindingSource, "CRS_FAKT_S", true));
            hpTextboxSignatureSizeCO.DataBindings.Add(new Binding("Text", objectsBindingSource, "CRS_FAKT_F", true));

            hpTextboxSignatureEdgeBlockBW.DataBindings.Add(new Binding("Text", objectsBindingSource, "RS_EBLK_SW", true));
            hpTextboxSignatureEdgeBlockCO.DataBindings.Add(new Binding("Text", objectsBindingSource, "RS_EBLK_F", true));
        }
        #endregion
    }
}
