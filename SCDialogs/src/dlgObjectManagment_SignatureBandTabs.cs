/*
 * Drives four tabs of the object management form: signature, band, template and signature with
 * line, each with a BW and a CO side. The Update methods read MODE from m_CurrentRow and enable
 * each side's group boxes by how MODE starts (BW) or ends (CO), then load checkbox and radio
 * states from row columns. Click and change handlers write user choices straight into
 * m_CurrentRow, while the Init methods bind text boxes to objectsBindingSource columns. Several
 * columns are shared across tabs, such as RS_BLK, RS_PW_2 and RS_PW_1. The handlers index
 * m_CurrentRow without a null check, so they rely on a row being selected.
 */
using System;
using System.Windows.Forms;
using System.IO;
using SCManagerResources;
using SCDialogs;
using HPControls;

namespace SCDialogs
{
	/// <summary>
	/// Zusammenfassung für dlgObjectManagment.
	/// </summary>
	public partial class dlgObjectManagment : System.Windows.Forms.Form
    {
        #region Signatur

        /// <summary>
        /// Updatet das Signatur-Tab
        /// </summary>
        private void UpdateTabSignature()
        {
            string mode = string.Empty;

            if (m_CurrentRow != null)
            {
                // The cast requires MODE to hold a string; a DBNull value would raise an
                // InvalidCastException here, and the same holds for every other column cast to
                // string in this file.
                mode = (string)m_CurrentRow["MODE"];

                // BW is keyed on the start of MODE and CO on its end, so "RSBS" enables both sides
                // and "PO" enables neither. The prefix tests are case-sensitive, while the two
                // MARK names are compared after ToUpper.
                groupBoxSignatureBW.Enabled = (mode.StartsWith("RS") || mode.StartsWith("BS") || mode.StartsWith("US") || mode.ToUpper() == "MARKI6" || mode.ToUpper() == "MARK11");
                groupBoxSignatureCO.Enabled = (mode.EndsWith("RS") || mode.EndsWith("BS") || mode.EndsWith("US"));

                // Only an exact "T" checks a box. Anything else, including the single space that
                // the rotate handlers write, leaves it unchecked.
                checkBoxSignatureRotateBW.Checked = ((string)m_CurrentRow["RSECKDREH"] == "T");
                checkBoxSignatureRotateCO.Checked = ((string)m_CurrentRow["RSECKDREHF"] == "T");

                // The key joins the edge count, read through ToString because the radio handler
                // stores it as an int, with the T/F flag. For example, 1 and "F" give "1F", which
                // selects the with-edge option. Combinations not listed, such as "1T", fall back
                // to closed.
                string key = m_CurrentRow["RSNB1ECKE"].ToString() + (string)m_CurrentRow["RS_ABST0"];
                switch (key)
                {
                    case "0T":
                        radioButtonSignatureClosedBW.Checked = true;
                        break;
                    case "1F":
                        radioButtonSignatureWithEdgeBW.Checked = true;
                        // The min field is disabled only for the with-edge case. Nothing in this
                        // method enables it again; that happens only when the closed option is
                        // chosen in radioButtonSignatureBW_CheckedChanged.
                        hpTextboxSignatureMinBW.Enabled = false;
                        break;
                    case "0F":
                        radioButtonSignatureWithoutEdgeBW.Checked = true;
                        break;
                    default:
                        radioButtonSignatureClosedBW.Checked = true;
                        break;
                }

                key = m_CurrentRow["RSNB1ECKEF"].ToString() + (string)m_CurrentRow["RS_ABST0_F"];
                switch (key)
                {
                    case "0T":
                        radioButtonSignatureClosedCO.Checked = true;
                        break;
                    case "1F":
                        radioButtonSignatureWithEdgeCO.Checked = true;
                        hpTextboxSignatureMinCO.Enabled = false;
                        break;
                    case "0F":
                        radioButtonSignatureWithoutEdgeCO.Checked = true;
                        break;
                    default:
                        radioButtonSignatureClosedCO.Checked = true;
                        break;
                }
            }
            else
            {
                // With no row, both sides are locked, but their checkbox and radio states are left
                // as they were.
                groupBoxSignatureBW.Enabled = false;
                groupBoxSignatureCO.Enabled = false;
            }
        }

        /// <summary>
        /// Resets the BW size to 100 in both the text box and CRS_FAKT_S, storing the value as the
        /// string "100".
        /// </summary>
        private void buttonSignature100BW_Click(object sender, System.EventArgs e)
        {
            hpTextboxSignatureSizeBW.Text = "100";

            m_CurrentRow["CRS_FAKT_S"] = "100";
        }

        private void buttonSignature100CO_Click(object sender, System.EventArgs e)
        {
            hpTextboxSignatureSizeCO.Text = "100";

            m_CurrentRow["CRS_FAKT_F"] = "100";
        }

        /// <summary>
        /// Copies the main block name into the edge block field. It writes RS_EBLK_SW, the same
        /// column that buttonSignatureEdgeBlockBW_Click sets.
        /// </summary>
        private void buttonSignatureCopyBlocknameBW_Click(object sender, System.EventArgs e)
        {
            hpTextboxSignatureEdgeBlockBW.Text = hpTextboxSignatureBlockBW.Text;

            m_CurrentRow["RS_EBLK_SW"] = hpTextboxSignatureBlockBW.Text;
        }

        private void buttonSignatureCopyBlocknameCO_Click(object sender, System.EventArgs e)
        {
            hpTextboxSignatureEdgeBlockCO.Text = hpTextboxSignatureBlockCO.Text;

            m_CurrentRow["RS_EBLK_F"] = hpTextboxSignatureBlockCO.Text;
        }

        /// <summary>
        /// GetBlock receives the current name; an empty result counts as no choice and leaves both
        /// the text box and the row unchanged. RS_BLK is also bound to the template tab's BW block
        /// box, so a change here shows up there.
        /// </summary>
        private void buttonSignatureBlockBW_Click(object sender, System.EventArgs e)
        {
            string block = GetBlock(hpTextboxSignatureBlockBW.Text);

            if (block != string.Empty)
            {
                hpTextboxSignatureBlockBW.Text = block;

                m_CurrentRow["RS_BLK"] = block;
            }
        }

        /// <summary>
        /// This is the CO counterpart, using RS_BLK_F, which the template tab's CO block box also
        /// binds.
        /// </summary>
        private void buttonSignatureBlockCO_Click(object sender, System.EventArgs e)
        {
            string block = GetBlock(hpTextboxSignatureBlockCO.Text);

            if (block != string.Empty)
            {
                hpTextboxSignatureBlockCO.Text = block;

                m_CurrentRow["RS_BLK_F"] = block;
            }
        }

        /// <summary>
        /// Uses the same empty-means-cancel rule as the main block buttons, but stores the result
        /// as the edge block.
        /// </summary>
        private void buttonSignatureEdgeBlockBW_Click(object sender, System.EventArgs e)
        {
            string block = GetBlock(hpTextboxSignatureEdgeBlockBW.Text);

            if (block != string.Empty)
            {
                hpTextboxSignatureEdgeBlockBW.Text = block;

                m_CurrentRow["RS_EBLK_SW"] = block;
            }
        }

        private void buttonSignatureEdgeBlockCO_Click(object sender, System.EventArgs e)
        {
            string block = GetBlock(hpTextboxSignatureEdgeBlockCO.Text);

            if (block != string.Empty)
            {
                hpTextboxSignatureEdgeBlockCO.Text = block;

                m_CurrentRow["RS_EBLK_F"] = block;
            }
        }

        /// <summary>
        /// The edge block, rotation and copy controls are usable only in the with-edge mode.
        /// </summary>
        private void radioButtonSignatureBW_CheckedChanged(object sender, EventArgs e)
        {
            hpTextboxSignatureEdgeBlockBW.Enabled = radioButtonSignatureWithEdgeBW.Checked;
            labelSignatureEdgeBlockBW.Enabled = radioButtonSignatureWithEdgeBW.Checked;
            checkBoxSignatureRotateBW.Enabled = radioButtonSignatureWithEdgeBW.Checked;
            buttonSignatureCopyBlocknameBW.Enabled = radioButtonSignatureWithEdgeBW.Checked;
            buttonSignatureEdgeBlockBW.Enabled = radioButtonSignatureWithEdgeBW.Checked;

            // These writes encode the three options as the keys UpdateTabSignature reads back:
            // closed gives "0T", with edge gives "1F" and without edge gives "0F".
            if (radioButtonSignatureClosedBW.Checked)
            {
                m_CurrentRow["RS_ABST0"] = "T";
                // Re-enables the min field that UpdateTabSignature disables for the with-edge
                // case.
                hpTextboxSignatureMinBW.Enabled = true;
            }
            else
            {
                m_CurrentRow["RS_ABST0"] = "F";
            }

            if (radioButtonSignatureWithEdgeBW.Checked)
            {
                m_CurrentRow["RSNB1ECKE"] = 1;
            }
            else
            {
                m_CurrentRow["RSNB1ECKE"] = 0;
            }
        }

        /// <summary>
        /// This is the CO mirror of the BW handler, writing RS_ABST0_F and RSNB1ECKEF with the same
        /// encoding.
        /// </summary>
        private void radioButtonSignatureCO_CheckedChanged(object sender, EventArgs e)
        {
            hpTextboxSignatureEdgeBlockCO.Enabled = radioButtonSignatureWithEdgeCO.Checked;
            labelSignatureEdgeBlockCO.Enabled = radioButtonSignatureWithEdgeCO.Checked;
            checkBoxSignatureRotateCO.Enabled = radioButtonSignatureWithEdgeCO.Checked;
            buttonSignatureCopyBlocknameCO.Enabled = radioButtonSignatureWithEdgeCO.Checked;
            buttonSignatureEdgeBlockCO.Enabled = radioButtonSignatureWithEdgeCO.Checked;

            if (radioButtonSignatureClosedCO.Checked)
            {
                m_CurrentRow["RS_ABST0_F"] = "T";
                hpTextboxSignatureMinCO.Enabled = true;
            }
            else
            {
                m_CurrentRow["RS_ABST0_F"] = "F";
            }

            if (radioButtonSignatureWithEdgeCO.Checked)
            {
                m_CurrentRow["RSNB1ECKEF"] = 1;
            }
            else
            {
                m_CurrentRow["RSNB1ECKEF"] = 0;
            }
        }

        private void checkBoxSignatureRotateBW_CheckedChanged(object sender, System.EventArgs e)
        {
            // An unchecked box stores a single space rather than "F"; UpdateTabSignature treats
            // any value other than "T" as unchecked.
            m_CurrentRow["RSECKDREH"] = (checkBoxSignatureRotateBW.Checked ? "T" : " ");
        }

        private void checkBoxSignatureRotateCO_CheckedChanged(object sender, System.EventArgs e)
        {
            m_CurrentRow["RSECKDREHF"] = (checkBoxSignatureRotateCO.Checked ? "T" : " ");
        }

        #endregion

        #region Band

        /// <summary>
        /// The bindings use formatting, and BW binds the "2" columns while CO binds the "1"
        /// columns. A control can carry only one binding per property, so this method must run once
        /// per form.
        /// </summary>
        private void InitTabBand()
        {
            hpTextboxBandDistanceBW.DataBindings.Add(new Binding("Text", this.objectsBindingSource, "RS_VSZP2", true));
            hpTextboxBandDistanceCO.DataBindings.Add(new Binding("Text", this.objectsBindingSource, "RS_VSZP1", true));

            hpTextboxBandWidthBW.DataBindings.Add(new Binding("Text", this.objectsBindingSource, "RS_PW_2", true));
            hpTextboxBandWidthCO.DataBindings.Add(new Binding("Text", this.objectsBindingSource, "RS_PW_1", true));

            hpTextboxSplineLengthBW.DataBindings.Add(new Binding("Text", this.objectsBindingSource, "RABOGELEN1_S", true));
            hpTextboxSplineLengthCO.DataBindings.Add(new Binding("Text", this.objectsBindingSource, "RABOGELEN1_F", true));

            hpTextboxSplineAngleBW.DataBindings.Add(new Binding("Text", this.objectsBindingSource, "RABOGWIN1_S", true));
            hpTextboxSplineAngleCO.DataBindings.Add(new Binding("Text", this.objectsBindingSource, "RABOGWIN1_F", true));

            hpTextboxAlternateSplineAngleBW.DataBindings.Add(new Binding("Text", this.objectsBindingSource, "RABOGWIN2_S", true));
            hpTextboxAlternateSplineAngleCO.DataBindings.Add(new Binding("Text", this.objectsBindingSource, "RABOGWIN2_F", true));
        }

        /// <summary>
        /// With no row, MODE stays empty, every prefix and suffix test fails, and all band and
        /// spline groups end up disabled.
        /// </summary>
        private void UpdateTabBand()
        {
            string mode = string.Empty;

            if (m_CurrentRow != null)
            {
                mode = (string)m_CurrentRow["MODE"];
            }

            // The spline groups are a subset of the band groups, so a "US" mode enables the band
            // width and distance but not the spline fields. "MARK12" is matched exactly and
            // enables both sides.
            groupBoxBandBW.Enabled = (mode.StartsWith("US") || mode.StartsWith("PO") || mode.StartsWith("SO") || mode == "MARK12");
            groupBoxBandCO.Enabled = (mode.EndsWith("US") || mode.EndsWith("PO") || mode.EndsWith("SO") || mode == "MARK12");
            groupBoxSplineBW.Enabled = (mode.StartsWith("PO") || mode.StartsWith("SO") || mode == "MARK12");
            groupBoxSplineCO.Enabled = (mode.EndsWith("PO") || mode.EndsWith("SO") || mode == "MARK12");

            // Length, angle and the alternate checkbox follow the spline checkbox. The alternate
            // angle needs both the spline and the alternate checkbox.
            if (mode.StartsWith("PO") || mode.StartsWith("SO") || mode == "MARK12")
            {
                labelSplineLengthBW.Enabled = checkBoxSplineBW.Checked;
                hpTextboxSplineLengthBW.Enabled = checkBoxSplineBW.Checked;
                labelSplineAngleBW.Enabled = checkBoxSplineBW.Checked;
                hpTextboxSplineAngleBW.Enabled = checkBoxSplineBW.Checked;
                checkBoxSplineAlternateBW.Enabled = checkBoxSplineBW.Checked;
                labelAlternateSplineAngleBW.Enabled = checkBoxSplineAlternateBW.Checked && checkBoxSplineBW.Checked;
                hpTextboxAlternateSplineAngleBW.Enabled = checkBoxSplineAlternateBW.Checked && checkBoxSplineBW.Checked;
            }
            
            if (mode.EndsWith("PO") || mode.EndsWith("SO") || mode == "MARK12")
            {
                labelSplineLengthCO.Enabled = checkBoxSplineCO.Checked;
                hpTextboxSplineLengthCO.Enabled = checkBoxSplineCO.Checked;
                labelSplineAngleCO.Enabled = checkBoxSplineCO.Checked;
                hpTextboxSplineAngleCO.Enabled = checkBoxSplineCO.Checked;
                checkBoxSplineAlternateCO.Enabled = checkBoxSplineCO.Checked;
                labelAlternateSplineAngleCO.Enabled = checkBoxSplineAlternateCO.Checked && checkBoxSplineCO.Checked;
                hpTextboxAlternateSplineAngleCO.Enabled = checkBoxSplineAlternateCO.Checked && checkBoxSplineCO.Checked;
            }

            if (m_CurrentRow != null)
            {
                // Spline flags are stored as "1" or "0" strings, and any other value reads as
                // unchecked.
                checkBoxSplineBW.Checked = (string)m_CurrentRow["RABOGBOOLE_S"] == "1";
                checkBoxSplineCO.Checked = (string)m_CurrentRow["RABOGBOOLE_F"] == "1";
                checkBoxSplineAlternateBW.Checked = (string)m_CurrentRow["RABOGALTERNBOOLE_S"] == "1";
                checkBoxSplineAlternateCO.Checked = (string)m_CurrentRow["RABOGALTERNBOOLE_F"] == "1";
            }
        }

        /// <summary>
        /// Edits the BW band line style stored in the P2_ columns; the CO button uses P3_. Line
        /// width controls are hidden, so only line type, colour and scale are offered.
        /// </summary>
        private void buttonBandLineTypeBW_Click(object sender, System.EventArgs e)
        {
            dlgObjectManagement_LinTypFarbe dlg = new dlgObjectManagement_LinTypFarbe();

            dlg.HideLineWidthControls();

            // The "by layer" flags use "1" for true; any other stored value opens the dialog with
            // that option off.
            dlg.LTypByLayer = ((string)m_CurrentRow["P2_LIBYLAY"] == "1");
            dlg.LTyp = (string)m_CurrentRow["P2_LTP"];
            dlg.ColorByLayer = ((string)m_CurrentRow["P2_FABYLAY"] == "1");
            dlg.CADColor = (string)m_CurrentRow["P2_FAR"];
            dlg.RGBColor = (string)m_CurrentRow["P2_FARRGB"];
            dlg.LineScaleByLayer = ((string)m_CurrentRow["P2_LSBYLAY"] == "1");
            dlg.LineScale = (string)m_CurrentRow["P2_LTSCALE"];

            dlg.ShowDialog(this);
            // Values are written back only when the dialog closes with OK; any other result leaves
            // the row untouched.
            if (dlg.DialogResult == DialogResult.OK)
            {
                // Booleans go back as "1" or "0", so they round-trip with the reads above.
                m_CurrentRow["P2_LIBYLAY"] = dlg.LTypByLayer ? "1" : "0";
                m_CurrentRow["P2_LTP"] = dlg.LTyp;
                m_CurrentRow["P2_FABYLAY"] = dlg.ColorByLayer ? "1" : "0";
                m_CurrentRow["P2_FAR"] = dlg.CADColor;
                m_CurrentRow["P2_FARRGB"] = dlg.RGBColor;
                m_CurrentRow["P2_LSBYLAY"] = dlg.LineScaleByLayer ? "1" : "0";
                m_CurrentRow["P2_LTSCALE"] = dlg.LineScale;
            }

            dlg = null;
        }

        private void buttonBandLineTypeCO_Click(object sender, System.EventArgs e)
        {
            dlgObjectManagement_LinTypFarbe dlg = new dlgObjectManagement_LinTypFarbe();

            dlg.HideLineWidthControls();

            dlg.LTypByLayer = ((string)m_CurrentRow["P3_LIBYLAY"] == "1");
            dlg.LTyp = (string)m_CurrentRow["P3_LTP"];
            dlg.ColorByLayer = ((string)m_CurrentRow["P3_FABYLAY"] == "1");
            dlg.CADColor = (string)m_CurrentRow["P3_FAR"];
            dlg.RGBColor = (string)m_CurrentRow["P3_FARRGB"];
            dlg.LineScaleByLayer = ((string)m_CurrentRow["P3_LSBYLAY"] == "1");
            dlg.LineScale = (string)m_CurrentRow["P3_LTSCALE"];

            dlg.ShowDialog(this);
            if (dlg.DialogResult == DialogResult.OK)
            {
                m_CurrentRow["P3_LIBYLAY"] = dlg.LTypByLayer ? "1" : "0";
                m_CurrentRow["P3_LTP"] = dlg.LTyp;
                m_CurrentRow["P3_FABYLAY"] = dlg.ColorByLayer ? "1" : "0";
                m_CurrentRow["P3_FAR"] = dlg.CADColor;
                m_CurrentRow["P3_FARRGB"] = dlg.RGBColor;
                m_CurrentRow["P3_LSBYLAY"] = dlg.LineScaleByLayer ? "1" : "0";
                m_CurrentRow["P3_LTSCALE"] = dlg.LineScale;
            }

            dlg = null;
        }

        /// <summary>
        /// Besides enabling or disabling the fields, this stores the choice as "1" or "0" in
        /// RABOGBOOLE_S, which UpdateTabBand reads back.
        /// </summary>
        private void checkBoxSplineBW_CheckedChanged(object sender, EventArgs e)
        {
            labelSplineLengthBW.Enabled = checkBoxSplineBW.Checked;
            labelSplineAngleBW.Enabled = checkBoxSplineBW.Checked;
            hpTextboxSplineLengthBW.Enabled = checkBoxSplineBW.Checked;
            hpTextboxSplineAngleBW.Enabled = checkBoxSplineBW.Checked;
            labelAlternateSplineAngleBW.Enabled = (checkBoxSplineBW.Checked && checkBoxSplineAlternateBW.Checked);
            hpTextboxAlternateSplineAngleBW.Enabled = (checkBoxSplineBW.Checked && checkBoxSplineAlternateBW.Checked);
            // The alternate checkbox is locked while spline is off, but its checked state is kept.
            checkBoxSplineAlternateBW.Enabled = checkBoxSplineBW.Checked;

            m_CurrentRow["RABOGBOOLE_S"] = checkBoxSplineBW.Checked ? "1" : "0";
        }

        private void checkBoxSplineCO_CheckedChanged(object sender, EventArgs e)
        {
            labelSplineLengthCO.Enabled = checkBoxSplineCO.Checked;
            labelSplineAngleCO.Enabled = checkBoxSplineCO.Checked;
            hpTextboxSplineLengthCO.Enabled = checkBoxSplineCO.Checked;
            hpTextboxSplineAngleCO.Enabled = checkBoxSplineCO.Checked;
            hpTextboxAlternateSplineAngleCO.Enabled = (checkBoxSplineCO.Checked && checkBoxSplineAlternateCO.Checked);
            labelAlternateSplineAngleCO.Enabled = (checkBoxSplineCO.Checked && checkBoxSplineAlternateCO.Checked);
            checkBoxSplineAlternateCO.Enabled = checkBoxSplineCO.Checked;

            m_CurrentRow["RABOGBOOLE_F"] = checkBoxSplineCO.Checked ? "1" : "0";
        }

        /// <summary>
        /// Only the alternate angle's enable state and its stored flag change here. The alternate
        /// value itself is recomputed only when the main angle text changes.
        /// </summary>
        private void checkBoxSplineAlternateBW_CheckedChanged(object sender, EventArgs e)
        {
            labelAlternateSplineAngleBW.Enabled = (checkBoxSplineBW.Checked && checkBoxSplineAlternateBW.Checked);
            hpTextboxAlternateSplineAngleBW.Enabled = (checkBoxSplineBW.Checked && checkBoxSplineAlternateBW.Checked);

            m_CurrentRow["RABOGALTERNBOOLE_S"] = checkBoxSplineAlternateBW.Checked ? "1" : "0";
        }

        private void checkBoxSplineAlternateCO_CheckedChanged(object sender, EventArgs e)
        {
            labelAlternateSplineAngleCO.Enabled = (checkBoxSplineCO.Checked && checkBoxSplineAlternateCO.Checked);
            hpTextboxAlternateSplineAngleCO.Enabled = (checkBoxSplineCO.Checked && checkBoxSplineAlternateCO.Checked);

            m_CurrentRow["RABOGALTERNBOOLE_F"] = checkBoxSplineAlternateCO.Checked ? "1" : "0";
        }

        /// <summary>
        /// While alternate is on, a nonzero whole-number angle is mirrored into the alternate
        /// field. For example, "15" sets it to "-15". Text such as "0", "12.5" or empty fails a
        /// check and leaves the alternate angle as it was.
        /// </summary>
        private void hpTextboxSplineAngleBW_TextChanged(object sender, EventArgs e)
        {
            int angle;
            if (int.TryParse(hpTextboxSplineAngleBW.Text, out angle))
            {
                if (angle != 0 && checkBoxSplineAlternateBW.Checked)
                {
                    int alternateAngle = angle * -1;
                    hpTextboxAlternateSplineAngleBW.Text = alternateAngle.ToString();
                }
            }
        }

        /// <summary>
        /// This is the CO counterpart, with the same rules: only a parsed nonzero integer and a
        /// checked alternate box cause the mirror.
        /// </summary>
        private void hpTextboxSplineAngleCO_TextChanged(object sender, EventArgs e)
        {
            int angle;
            if (int.TryParse(hpTextboxSplineAngleCO.Text, out angle))
            {
                if (angle != 0 && checkBoxSplineAlternateCO.Checked)
                {
                    int alternateAngle = angle * -1;
                    hpTextboxAlternateSplineAngleCO.Text = alternateAngle.ToString();
                }
            }
        }

		#endregion

        #region Schablone

        /// <summary>
        /// These bindings omit the formatting flag. RS_BLK and RS_BLK_F are the same columns the
        /// signature tab's block buttons write.
        /// </summary>
        private void InitTabBroadWide()
        {
            hpTextboxBroadWideBlockBW.DataBindings.Add(new Binding("Text", this.objectsBindingSource, "RS_BLK"));
            hpTextboxBroadWideBlockCO.DataBindings.Add(new Binding("Text", this.objectsBindingSource, "RS_BLK_F"));
            hpTextboxBroadWideLinetypeBW.DataBindings.Add(new Binding("Text", this.objectsBindingSource, "BS_LIN_SW"));
            hpTextboxBroadWideLinetypeCO.DataBindings.Add(new Binding("Text", this.objectsBindingSource, "BS_LIN_F"));
        }

        /// <summary>
        /// The template groups are enabled only for modes that start (BW) or end (CO) with "BS"; an
        /// empty MODE disables both.
        /// </summary>
        private void UpdateTabBroadWide()
        {
            string mode = string.Empty;

            if (m_CurrentRow != null)
            {
                mode = (string)m_CurrentRow["MODE"];
            }

            groupBoxBroadWideBW.Enabled = mode.StartsWith("BS");
            groupBoxBroadWideCO.Enabled = mode.EndsWith("BS");
        }

        /// <summary>
        /// Uses the same empty-means-cancel rule as the signature block buttons, and also writes
        /// RS_BLK.
        /// </summary>
        private void buttonBroadWideBlockBW_Click(object sender, System.EventArgs e)
        {
            string block = GetBlock(hpTextboxBroadWideBlockBW.Text);

            if (block != string.Empty)
            {
                hpTextboxBroadWideBlockBW.Text = block;

                m_CurrentRow["RS_BLK"] = block;
            }
        }

        private void buttonBroadWideBlockCO_Click(object sender, System.EventArgs e)
        {
            string block = GetBlock(hpTextboxBroadWideBlockCO.Text);

            if (block != string.Empty)
            {
                hpTextboxBroadWideBlockCO.Text = block;

                m_CurrentRow["RS_BLK_F"] = block;
            }
        }

        /// <summary>
        /// Any change to the block name, whether from the button, from typing or from the binding,
        /// refreshes the preview.
        /// </summary>
        private void hpTextboxBroadWideBlockBW_TextChanged(object sender, EventArgs e)
        {
            UpdateBroadWidePreviewBW();
        }

        private void hpTextboxBroadWideBlockCO_TextChanged(object sender, EventArgs e)
        {
            UpdateBroadWidePreviewCO();
        }

        private void UpdateBroadWidePreviewBW()
        {
            // The folder comes from SCStandard.SCStd.GetSupportPathForFile for the name with
            // ".dwg", and the file name is the block name plus ".DWG". If no such file exists, the
            // preview keeps showing the previous drawing.
            string path = Path.Combine(SCStandard.SCStd.GetSupportPathForFile(hpTextboxBroadWideBlockBW.Text + ".dwg"), hpTextboxBroadWideBlockBW.Text) + ".DWG";
            if (File.Exists(path))
            {
                hpdwgPreviewBroadWideBW.FileName = path;
            }
        }

        private void UpdateBroadWidePreviewCO()
        {
            string path = Path.Combine(SCStandard.SCStd.GetSupportPathForFile(hpTextboxBroadWideBlockCO.Text + ".dwg"), hpTextboxBroadWideBlockCO.Text) + ".DWG";
            if (File.Exists(path))
            {
                hpdwgPreviewBroadWideCO.FileName = path;
            }
        }

        /// <summary>
        /// GetLineType is given the current name; an empty result leaves the text box and BS_LIN_SW
        /// unchanged.
        /// </summary>
        private void buttonBroadWideLinetypeBW_Click(object sender, System.EventArgs e)
        {
            string linetype = GetLineType(hpTextboxBroadWideLinetypeBW.Text);

            if (linetype != string.Empty)
            {
                hpTextboxBroadWideLinetypeBW.Text = linetype;

                m_CurrentRow["BS_LIN_SW"] = linetype;
            }
        }
        
        private void buttonBroadWideLinetypeCO_Click(object sender, System.EventArgs e)
        {
            string linetype = GetLineType(hpTextboxBroadWideLinetypeCO.Text);

            if (linetype != string.Empty)
            {
                hpTextboxBroadWideLinetypeCO.Text = linetype;

                m_CurrentRow["BS_LIN_F"] = linetype;
            }
        }

        #endregion

        #region Signatur mit Linie

        /// <summary>
        /// The width boxes bind RS_PW_2 and RS_PW_1, the same columns as the band tab's width
        /// boxes, so both tabs show and edit one value.
        /// </summary>
        private void InitTabSignatureWithLine()
        {
            hpTextboxSignaturewithLineDistanceBW.DataBindings.Add(new Binding("Text", this.objectsBindingSource, "RS_VSZ"));
            hpTextboxSignaturewithLineDistanceCO.DataBindings.Add(new Binding("Text", this.objectsBindingSource, "RS_VSZ_F"));
            hpTextboxSignaturewithLineIdealBW.DataBindings.Add(new Binding("Text", this.objectsBindingSource, "RS_EINH"));
            hpTextboxSignaturewithLineIdealCO.DataBindings.Add(new Binding("Text", this.objectsBindingSource, "RS_EINH_F"));
            hpTextboxSignaturewithLineWidthBW.DataBindings.Add(new Binding("Text", this.objectsBindingSource, "RS_PW_2"));
            hpTextboxSignaturewithLineWidthCO.DataBindings.Add(new Binding("Text", this.objectsBindingSource, "RS_PW_1"));
        }

        /// <summary>
        /// Only the sign of the stored distance matters: a negative value selects outer, while zero
        /// or positive selects inner.
        /// </summary>
        private void UpdateTabSignatureWithLine()
        {
            string mode = string.Empty;
            
            if (m_CurrentRow != null)
            {
                mode = (string)m_CurrentRow["MODE"];

                string distanceString = (string)m_CurrentRow["RS_VSZ"];
                if (distanceString.Length > 0)
                {
                    // Dots are turned into commas before parsing with the current culture, so
                    // "-2.5" becomes "-2,5" and reads as -2.5 under a comma-decimal culture. An
                    // empty or unparsable value leaves the radio buttons as they were.
                    distanceString = distanceString.Replace(".", ",");
                    double distance = 0.0;
                    if (double.TryParse(distanceString, out distance))
                    {
                        radioButtonSignatureWithLineOuterBW.Checked = (distance < 0.0);
                        radioButtonSignatureWithLineInnerBW.Checked = (distance >= 0.0);
                    }
                }
                distanceString = (string)m_CurrentRow["RS_VSZ_F"];
                if (distanceString.Length > 0)
                {
                    distanceString = distanceString.Replace(".", ",");
                    double distance = 0.0;
                    if (double.TryParse(distanceString, out distance))
                    {
                        radioButtonSignatureWithLineOuterCO.Checked = (distance < 0.0);
                        radioButtonSignatureWithLineInnerCO.Checked = (distance >= 0.0);
                    }
                }
            }

            // These groups are enabled only for modes that start (BW) or end (CO) with "PS".
            groupBoxSignaturewithLineBW.Enabled = mode.StartsWith("PS");
            groupBoxSignaturewithLineCO.Enabled = mode.EndsWith("PS");
        }

        /// <summary>
        /// Keeps the sign of the bound distance text in step with the radio buttons. Inner strips
        /// one leading minus and outer adds one, so "3" becomes "-3" for outer and goes back to "3"
        /// for inner. An empty field set to outer becomes "-".
        /// </summary>
        private void radioButtonSignatureWithLineOuter_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonSignatureWithLineInnerBW.Checked && hpTextboxSignaturewithLineDistanceBW.Text.StartsWith("-"))
            {
                hpTextboxSignaturewithLineDistanceBW.Text = hpTextboxSignaturewithLineDistanceBW.Text.Substring(1);
            }
            if (radioButtonSignatureWithLineOuterBW.Checked && !hpTextboxSignaturewithLineDistanceBW.Text.StartsWith("-"))
            {
                hpTextboxSignaturewithLineDistanceBW.Text = "-" + hpTextboxSignaturewithLineDistanceBW.Text;
            }
        }

        /// <summary>
        /// This is the CO mirror, adjusting the text bound to RS_VSZ_F in the same way.
        /// </summary>
        private void radioButtonSignatureWithLineCO_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonSignatureWithLineInnerCO.Checked && hpTextboxSignaturewithLineDistanceCO.Text.StartsWith("-"))
            {
                hpTextboxSignaturewithLineDistanceCO.Text = hpTextboxSignaturewithLineDistanceCO.Text.Substring(1);
            }
            if (radioButtonSignatureWithLineOuterCO.Checked && !hpTextboxSignaturewithLineDistanceCO.Text.StartsWith("-"))
            {
                hpTextboxSignaturewithLineDistanceCO.Text = "-" + hpTextboxSignaturewithLineDistanceCO.Text;
            }
        }

        #endregion Signatur mit Linie
	}
}
