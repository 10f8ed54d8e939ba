/*
 * Shows and edits one object record, m_CurrentRow, across the dialog's area, topology and line
 * tabs. The Init methods fill the 64×64 preview image lists from resources and set up data
 * bindings to objectsBindingSource. The Update methods copy row values into radio buttons, check
 * boxes and group boxes, and the event handlers write user changes back into the same row. Most
 * flags are stored as the strings "1" and "0". The FLAECHE object type decides which tab's
 * controls are enabled. The line-type and block-search sub-dialogs write back only on OK, and the
 * line-type ones also enable buttonSave.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;


using HPControls;
using HPCAD;
using SCStandard;


namespace SCDialogs
{
	public partial class dlgObjectManagment
	{
		/// <summary>
		/// Initialize the Area tab control elements, add the bindings
		/// </summary>
		#region TabArea

		/// <summary>
		/// Initialize the area tab page
		/// </summary>
		private void InitTabArea()
        {
			// The image list is filled before the controls are bound, because ShowAreaPreviewImage
			// looks up images by their position in AreaTags.
			CreateAreaImageList();

			// Übergebe die Elemente der Reiter "Fläche"
			BindControls(this.tabControlObjects.TabPages[(int)TabIndex.Flaeche].Controls);
		}

		/// <summary>
		/// Load the Images for the Areatags into the imagelists
		/// </summary>
		private void CreateAreaImageList()
        {
			// The size is set before any image is added, and every stored image is scaled to
			// 64×64.
			ImageListArea.ImageSize = new System.Drawing.Size(64, 64);

			//fill the image list with the line images
			System.Resources.ResourceManager rm = SCDialogs.Properties.Resources.ResourceManager;

			foreach (string tag in AreaTags)
            {
				// Resource names are built as "ovdarst_" plus the lower-cased tag, so each entry
				// in AreaTags needs a matching bitmap resource.
				string resourceName = "ovdarst_" + tag.ToLower();

				Bitmap image = (Bitmap)rm.GetObject(resourceName);
				// Images are added in AreaTags order, so list position i always holds the picture
				// for AreaTags[i]; ShowAreaPreviewImage relies on this.
				ImageListArea.Images.Add(image);
			}
		}

        /// <summary>
        /// The Light- or Dark-Area RadioButtons were clicked
        /// </summary>
        private void radioButtonArea_Clicked(object sender, EventArgs e)
        {
            // The radio button's Tag holds the colour type in its first two characters and the
            // area type in characters 3–4; the character at index 2 is skipped.
            RadioButton radioButton = (RadioButton)sender;
            string tag = (string)radioButton.Tag;
			string colorType = tag.Substring(0, 2);
			string areaType = tag.Substring(3, 2);

			// MODE packs both settings: the black/white area type in characters 0–1 and the colour
			// area type in characters 3–4.
			string modeString = ((string)m_CurrentRow["MODE"]);

			// Lichtgebung neutral?
			if (colorType == "BW")
			{
				// Neutral lighting can only be chosen while the BW "UM" option is not checked.
				checkBoxBWNeutral.Enabled = !radioButtonBWUM.Checked;
				// Only the first two characters are replaced. For example, MODE "aa-bb" with area
				// type "cc" becomes "cc-bb".
				m_CurrentRow["MODE"] = areaType + modeString.Substring(2);
			}

			// Farbe neutral?
			if (colorType == "CO")
			{
				// The colour neutral box is disabled while the CO "UM" option is checked, the same
				// rule as the BW box.
				checkBoxCONeutral.Enabled = !radioButtonCOUM.Checked;
				// Keeps characters 0–2 and appends the new code, so "aa-bb" with "dd" becomes
				// "aa-dd". Any characters after index 4 are dropped.
				m_CurrentRow["MODE"] = modeString.Substring(0, 3) + areaType;
			}

			// Change Preview Image
			ShowAreaPreviewImage(colorType, areaType);

			// Refresh the red and green marks of the tabs
			ChkRedGreen();
		}

        /// <summary>
        /// Update the AreaTab controls based on m_CurrentRow
        /// </summary>
        private void UpdateTabArea()
		{
			// If there is no current row, the string stays empty, the radio-button block is
			// skipped, and only the enabled state is refreshed.
			string modeString = string.Empty;

			// Refresh settings
			if (m_CurrentRow != null)
			{
				modeString = ((string)m_CurrentRow["MODE"]);
			}

			// Update RadioButtons based on the the MODE
			if (modeString != null && modeString.Length > 0)
			{
				// MODE is expected to be at least five characters long here; Substring throws on
				// anything shorter.
				string bwModeString = modeString.Substring(0, 2);
				string coModeString = modeString.Substring(3, 2);

				RadioButton bwRadioButton;
				// Only codes listed in AreaTags get a matching radio button. Any other code falls
				// back to the "None" button.
				if (Array.IndexOf(AreaTags, bwModeString) > -1)
                {
					// Looks up the control by name in all nested containers and takes the first
					// match, so a button named "radioButtonBW" plus each tag must exist.
					bwRadioButton = (RadioButton)this.Controls.Find("radioButtonBW" + bwModeString, true)[0];
				}
				else
                {
					bwRadioButton = radioButtonBWNone;
				}

				RadioButton coRadioButton;
				if (Array.IndexOf(AreaTags, coModeString) > -1)
                {
					coRadioButton = (RadioButton)this.Controls.Find("radioButtonCO" + coModeString, true)[0];
				}
				else
                {
					coRadioButton = radioButtonCONone;
				}
				
				// Both previews are refreshed. ShowAreaPreviewImage sets the visibility of both
				// picture boxes each time it runs, so the CO call made second decides whether both
				// are shown.
				ShowAreaPreviewImage("BW", bwModeString);
				ShowAreaPreviewImage("CO", coModeString);

				bwRadioButton.Checked = true;
				coRadioButton.Checked = true;

				// Update CheckBoxes based on the object
				checkBoxFixedSize.Checked = (string)m_CurrentRow["PL_M_SCAL"] == "0";
				// PL_M_SCAL is inverted: "0" means fixed size. The neutral flags use "1" for
				// checked.
				checkBoxBWNeutral.Checked = (string)m_CurrentRow["DARST_N_SW"] == "1";
				checkBoxCONeutral.Checked = (string)m_CurrentRow["DARST_N_F"] == "1";
			}

			// Runs even when there is no row, so that the tab is then disabled.
			CheckAreaControls();
		}

      
        /// <summary>
        /// The check box for keeping fixed sizes was changed
        /// </summary>
        private void checkBoxFixedSize_CheckedChanged(object sender, EventArgs e)
        {
			// Skipped while IsUpdating is set, so values pushed into the controls by code are not
			// written back as user edits.
			if (!IsUpdating)
            {
				// Inverted mapping: checked (fixed size) stores "0", unchecked stores "1".
				m_CurrentRow["PL_M_SCAL"] = checkBoxFixedSize.Checked ? "0" : "1";
			}
        }

        /// <summary>
        /// The checkbox for neutral area was changed
        /// </summary>
        private void checkBoxArea_CheckedChanged(object sender, EventArgs e)
        {
			if (!IsUpdating)
            {
				CheckBox checkBox = (CheckBox)sender;

				string IndexName = string.Empty;
				// The target column is picked from the check box's name. A name containing "CO"
				// wins, because that test runs second.
				if (checkBox.Name.Contains("BW"))
                {
					IndexName = "DARST_N_SW";
				}
				if (checkBox.Name.Contains("CO"))
                {
					IndexName = "DARST_N_F";
				}

				m_CurrentRow[IndexName] = checkBox.Checked ? "1" : "0";
			}
        }

        /// <summary>
        /// Enables or Disables the RadioButtons and CheckBoxes on the Fläche tab
        /// depending on the current ObjectFlaeche-Object.
        /// </summary>
        private void CheckAreaControls()
        {
			bool ObjectFlaecheSelected = false;
			// An empty FLAECHE counts as "no type", and Convert.ToInt32 is only reached when there
			// is text to convert.
			if (m_CurrentRow != null && Convert.ToString(m_CurrentRow["FLAECHE"]) != "")
            {
				ObjectFlaecheSelected = (Convert.ToInt32(m_CurrentRow["FLAECHE"]) == (int)SCStd.SCObjectType.Area);
			}

			// Every control on the area tab is switched together, so the whole tab is usable only
			// for objects of the Area type.
			foreach (Control c in tabPageArea.Controls)
			{
				c.Enabled = ObjectFlaecheSelected;
			}
		}

		private void ShowAreaPreviewImage(string ColorType, string AreaType)
        {
			// The position in AreaTags doubles as the index into ImageListArea, because both are
			// filled in the same order.
			int i = Array.IndexOf(AreaTags, AreaType);

			if (i > -1)
            {
				if (ColorType == "BW")
				{ 
					pictureBoxBWPreview.Image = ImageListArea.Images[i];
				}
					
				if (ColorType == "CO")
				{
					pictureBoxCOPreview.Image = ImageListArea.Images[i];
				}
			}

			// An unknown area type hides both previews, not just the one for ColorType.
			pictureBoxBWPreview.Visible = i > -1;
			pictureBoxCOPreview.Visible = i > -1;
		}

		/// <summary>
		/// Open the dialog to select the line type and color
		/// </summary>
		private void buttonLineType_Click(object sender, EventArgs e)
		{
			// Copies the P1 line settings into the dialog. The "1"/"0" flags become bools, and
			// P1_BREIT is cast, so it must hold a double.
			dlgObjectManagement_LinTypFarbe dialog
				= new dlgObjectManagement_LinTypFarbe
			{
				LTypByLayer = (string)m_CurrentRow["P1_LIBYLAY"] == "1",
				LTyp = (string)m_CurrentRow["P1_LTP"],
				ColorByLayer = (string)m_CurrentRow["P1_FABYLAY"] == "1",
				CADColor = (string)m_CurrentRow["P1_FAR"],
				RGBColor = (string)m_CurrentRow["P1_FARRGB"],
				LineScaleByLayer = (string)m_CurrentRow["P1_LSBYLAY"] == "1",
				LTScale = (string)m_CurrentRow["P1_LTSCALE"],
				LineWidth = (double)m_CurrentRow["P1_BREIT"],
			};

			// Modal call: the row is not changed until the user closes the dialog.
			dialog.ShowDialog(this);

			// On cancel the row stays untouched. On OK every P1 value is written back and saving
			// is enabled.
			if (dialog.DialogResult == DialogResult.OK)
			{
				m_CurrentRow["P1_LIBYLAY"] = dialog.LTypByLayer ? "1" : "0";
				m_CurrentRow["P1_LTP"] = dialog.LTyp;
				m_CurrentRow["P1_FABYLAY"] = dialog.ColorByLayer ? "1" : "0";
				m_CurrentRow["P1_FAR"] = dialog.CADColor;
				m_CurrentRow["P1_FARRGB"] = dialog.RGBColor;
				m_CurrentRow["P1_LSBYLAY"] = dialog.LineScaleByLayer ? "1" : "0";
				m_CurrentRow["P1_LTSCALE"] = dialog.LTScale;
				m_CurrentRow["P1_BREIT"] = dialog.LineWidth;

				buttonSave.Enabled = true;
			}
		}
		#endregion

	

	#region TabTopology

	/// <summary>
	/// Initialize the Topology tab controls and add the bindings
	/// </summary>
	private void InitTabTopology()
	{
		// Übergebe die Elemente der Reiter "Flächentopologie"
		if (hpTextboxCommand.DataBindings.Count == 0)
        {
			// Adding the binding only when none exists lets this method run again without throwing
			// for a second binding on Text.
			hpTextboxCommand.DataBindings.Add("Text", this.objectsBindingSource, "BEFEHL", true);
		}
	}

	/// <summary>
	/// Update the Topology tab controls
	/// </summary>
	private void UpdateTabTopology()
	{
		// Stops checkBox_CheckedChanged from writing the values set below back into the row; it is
		// cleared again at the end.
		IsUpdating = true;
		// Ändere den RadioButton
		if (m_CurrentRow != null && m_CurrentRow["FLAECHE"].ToString() != "")
		{
			groupBoxTopology.Enabled = true;
			// FLAECHE holds the object type as an integer comparable with SCStd.SCObjectType.
			int Index = Convert.ToInt32(m_CurrentRow["FLAECHE"]);

			// set the radio buttons
			radioButtonArea.Checked = Index == (int)SCStd.SCObjectType.Area;
			radioButtonLine.Checked = Index == (int)SCStd.SCObjectType.Line;
			radioButtonPoint.Checked = Index == (int)SCStd.SCObjectType.Point;

			// Cehck the check boxes
			checkBoxSymbol.Checked = ((Index == (int)SCStd.SCObjectType.Area) && ((string)m_CurrentRow["MITSYMB"] == "1"));
			// Symbol, island and overlay can only show as checked for Area objects, whatever the
			// row stores.
			checkBoxIsland.Checked = ((Index == (int)SCStd.SCObjectType.Area) && ((string)m_CurrentRow["INSEL_KENN"] == "1"));
			checkBoxOverlay.Checked = ((Index == (int)SCStd.SCObjectType.Area) && ((string)m_CurrentRow["UEBERL"] == "1"));
			checkBoxCommand.Checked = (string)m_CurrentRow["OBJBEF"] == "1";

			//Root-Object cannot be modified
			radioButtonArea.Enabled = ((string)treeViewObjects.SelectedNode.Tag != "ROOT");
			radioButtonLine.Enabled = ((string)treeViewObjects.SelectedNode.Tag != "ROOT");
			radioButtonPoint.Enabled = ((string)treeViewObjects.SelectedNode.Tag != "ROOT");
			
			// Runs before RefreshtextBoxCommandEnabledState, which reads checkBoxCommand's state.
			RefreshCheckBoxEnabledState(Index);

			labelCommand.Enabled = ((string)treeViewObjects.SelectedNode.Tag != "ROOT");
			RefreshtextBoxCommandEnabledState();
		}
		else
		{
			groupBoxTopology.Enabled = false;
		}

		IsUpdating = false;
	}

	/// <summary>
	/// Eventhandler: A radiobutton click changes an image & enables / disables checkbox
	/// </summary>
	private void radioButtonClicked(object sender, EventArgs e)
	{
		// CODE_NR is used as the tree node key for finding the object's node.
		string myVorlage = (string)m_CurrentRow["CODE_NR"];
		// The radio button's Tag holds a zero-based type index. The stored type and the tree image
		// are both that index plus one, so Tag "0" gives FLAECHE 1 and image 1.
		int index = Convert.ToInt32(((RadioButton)sender).Tag);

		// Find the tree node of the object and update its image

		TreeNode[] myNode;
		// Searches the whole tree by node key. Only the first match gets its icon changed.
		myNode = treeViewObjects.Nodes.Find(myVorlage, true);

		if (myNode.Length > 0)
		{
			myNode[0].ImageIndex = index + 1;
			myNode[0].SelectedImageIndex = index + 1;
		}

		// Update the FLAECHE field
		m_CurrentRow["FLAECHE"] = index + 1;
		// Area-only check boxes are enabled or disabled at once, without waiting for the next
		// UpdateTabTopology.
		RefreshCheckBoxEnabledState(index + 1);

		// Refresh the red and green marks of the tabs
		ChkRedGreen();
	}

	/// <summary>
	/// Eventhandler: A Checkbox click
	/// </summary>
	private void checkBox_CheckedChanged(object sender, EventArgs e)
	{
		if (!IsUpdating)
		{
			CheckBox checkBox = (CheckBox)sender;
			// Each check box's Tag names the row column it writes, so one handler serves all of
			// them.
			string fieldName = (string)checkBox.Tag;

			m_CurrentRow[fieldName] = checkBox.Checked ? "1" : "0";

			// Enable / Disable Area Command text box
			if (fieldName == "OBJBEF")
			{
				// The command text box is only usable while the OBJBEF box is checked.
				RefreshtextBoxCommandEnabledState();
			}

			if (fieldName == "MITSYMB")
            {
				// MITSYMB affects the red/green tab marks, so they are recomputed after this
				// change.
				ChkRedGreen();
			}
		}
	}

	/// <summary>
	/// Enable / Disable the Checkboxes depending on the object type selection
	/// </summary>
	private void RefreshCheckBoxEnabledState(int Index)
	{
		// Symbol, island and overlay options apply only to the Area type. For any other index they
		// are disabled.
		checkBoxSymbol.Enabled = Index == (int)SCStd.SCObjectType.Area;
		checkBoxIsland.Enabled = Index == (int)SCStd.SCObjectType.Area;
		checkBoxOverlay.Enabled = Index == (int)SCStd.SCObjectType.Area;
	}

	/// <summary>
	/// Set the enabled state of the command textbox
	/// </summary>
	private void RefreshtextBoxCommandEnabledState()
	{
		// The box must be both checked and enabled. A disabled checkbox keeps the text box locked
		// even when it is checked.
		hpTextboxCommand.Enabled = checkBoxCommand.Checked && checkBoxCommand.Enabled;
	}
	
	/// <summary>
	/// Eventhandler: A Command TextBox Loses the focus
	/// </summary>
	private void hpTextboxCommand_Leave(object sender, EventArgs e)
	{
			// Compares with the text saved on Enter, so BEFEHL is assigned only when the user
			// actually changed it.
			if(hpTextboxCommand.Text != OVCommand)
			{
				m_CurrentRow["BEFEHL"] = hpTextboxCommand.Text;
			}
	}

            /// <summary>
            /// Eventhandler: A Command TextBox Got the focus
            /// </summary>
            private void hpTextboxCommand_Enter(object sender, EventArgs e)
            {
                // Records the text on entry so that the Leave handler can tell whether it changed.
                OVCommand = hpTextboxCommand.Text;
            }
            #endregion

        #region TabLine

		/// <summary>
		/// Initialize the Linienwahlstrukturen tab
		/// </summary>
		private void InitTabLine()
        {
			// The bindings below are added with no Count check, so this method must run only once;
			// a second Add for the same Text property throws.
			CreateLineImageList();

			// Set up the databindings
			hpTextboxP1Breit.DataBindings.Add("Text", objectsBindingSource, "P1_BREIT", true);

			// The P2 controls bind to the RSFP1 columns. radioButtonPolyline2_Click uses RSFP1VSZ
			// in the same way.
			hpTextboxP2Versatz.DataBindings.Add("Text", objectsBindingSource, "RSFP1ABR", true);
			hpTextboxP2Breit.DataBindings.Add("Text", objectsBindingSource, "RSFP1BREIT", true);

			hpTextboxP3Versatz.DataBindings.Add("Text", objectsBindingSource, "RSFP3ABR", true);
			hpTextboxP3Breit.DataBindings.Add("Text", objectsBindingSource, "RSFP3BREIT", true);

			hpTextboxParkingBlock.DataBindings.Add("Text", objectsBindingSource, "ST_BLK", true);
			hpTextboxParkingTreeBlock.DataBindings.Add("Text", objectsBindingSource, "ST_BAUMBLK", true);
			hpTextboxMinSize.DataBindings.Add("Text", objectsBindingSource, "ST_MINBR", true);
			hpTextboxMaxSize.DataBindings.Add("Text", objectsBindingSource, "ST_MAXBR", true);
			hpTextboxOptimumSize.DataBindings.Add("Text", objectsBindingSource, "ST_IDLBR", true);

			hpTextboxEndBlock.DataBindings.Add("Text", objectsBindingSource, "SYMB2", true);
			hpTextboxStartBlock.DataBindings.Add("Text", objectsBindingSource, "SYMB", true);
		}

		/// <summary>
		/// Load the Images for the Linetags into the imagelists
		/// </summary>
		private void CreateLineImageList()
        {
			// Works the same way as CreateAreaImageList: the list position equals the index in
			// LineTags.
			ImageListLine.ImageSize = new System.Drawing.Size(64, 64);

			//fill the image list with the line images
			System.Resources.ResourceManager rm = SCDialogs.Properties.Resources.ResourceManager;

			foreach (string tag in LineTags)
            {
				// Same resource naming rule as the area images: "ovdarst_" plus the lower-cased
				// tag.
				string resourceName = "ovdarst_" + tag.ToLower();

				Bitmap image = (Bitmap)rm.GetObject(resourceName);
				ImageListLine.Images.Add(image);
			}
		}

		/// <summary>
		/// An unknown line type hides the preview.
		/// </summary>
		private void ShowLinePreviewImage(string LineType)
		{
			int i = Array.IndexOf(LineTags, LineType);

			if (i > -1)
			{
				pictureBoxLinePreview.Image = ImageListLine.Images[i];
			}

			pictureBoxLinePreview.Visible = i > -1;
		}

		private void buttonParkingBlock_Click(object sender, EventArgs e)
		{
			dlgBlockSearch dialog = new dlgBlockSearch();
			// The current file is preselected only if one is set.
			if (hpTextboxParkingBlock.Text.Length > 0)
			{
				dialog.SelectedFile = hpTextboxParkingBlock.Text;
			}
			dialog.ShowDialog(this);

			if (dialog.DialogResult == DialogResult.OK)
			{
				hpTextboxParkingBlock.Text = dialog.SelectedFile;
				// The row is also written directly, alongside the bound text box.
				m_CurrentRow["ST_BLK"] = dialog.SelectedFile;

				// The block preview needs a full path. Path.Combine returns the file name
				// unchanged if it is already rooted.
				string path = SCStandard.SCStd.GetSupportPathForFile(hpTextboxParkingBlock.Text);
				hpdwgPreviewParkingBlock.FileName = Path.Combine(path, hpTextboxParkingBlock.Text);
			}
		}

		private void buttonParkingTreeBlock_Click(object sender, EventArgs e)
		{
			// Same flow as buttonParkingBlock_Click, but for the tree block column ST_BAUMBLK and
			// its preview.
			dlgBlockSearch dialog = new dlgBlockSearch();
			if (hpTextboxParkingTreeBlock.Text.Length > 0)
			{
				dialog.SelectedFile = hpTextboxParkingTreeBlock.Text;
			}
			dialog.ShowDialog(this);

			if (dialog.DialogResult == DialogResult.OK)
			{
				hpTextboxParkingTreeBlock.Text = dialog.SelectedFile;
				m_CurrentRow["ST_BAUMBLK"] = dialog.SelectedFile;

				string path = SCStandard.SCStd.GetSupportPathForFile(hpTextboxParkingTreeBlock.Text);
				hpdwgPreviewTreeBlock.FileName = Path.Combine(path, hpTextboxParkingTreeBlock.Text);
			}
		}

        /// <summary>
        /// The line type radio buttons were clicked
        /// </summary>
        private void radioButtonLine_Clicked(object sender, EventArgs e)
        {
			RadioButton radioButton = (RadioButton)sender;
			string tag = (string)radioButton.Tag;

			string lineType = tag;
			string modeString = ((string)m_CurrentRow["MODE"]);

			// For lines, the whole Tag replaces MODE. Unlike the area tab, no two-code packing is
			// used.
			m_CurrentRow["MODE"] = tag;

			ShowLinePreviewImage(lineType);
			// Group boxes and previews are switched immediately, so the tab matches the new MODE
			// without a full update.
			CheckGroupBoxes(lineType);
			ChkRedGreen();
		}

		/// <summary>
		/// Make sure that the right GroupBoxes are visible based on the line type tag
		/// </summary>
		/// <param name="LineType"></param>
		private void CheckGroupBoxes(string LineType)
        {
			// Every branch sets the visibility of all seven group boxes, so the result never
			// depends on the previous line type. Where boxes overlap, the last BringToFront call
			// ends up on top. Only MARKI6 and MARK11, the "Begrenzungslayer" variants, enable
			// checkBoxLinefixedSize.
			switch (LineType)
            {
				// One simple polyline on the neutral layer.
				case "MARKI":
					groupBoxPolyline2.Visible = false;
					groupBoxPolyline3.Visible = false;
					groupBoxParking.Visible = false;
					groupBoxParkingVariants.Visible = false;
					groupBoxParkingTreeBlock.Visible = false;
					groupBoxAEBlock.Visible = false;

					groupBoxPolyline.Visible = true;
					groupBoxPolyline.Show();
					groupBoxPolyline.BringToFront();
					groupBoxPolyline.Text = "Einfache Polylinie (neutraler Layer)";

					this.checkBoxLinefixedSize.Enabled = false;
					break;

				// Two polylines.
				case "MARKI2":
					groupBoxPolyline3.Visible = false;
					groupBoxParking.Visible = false;
					groupBoxParkingVariants.Visible = false;
					groupBoxParkingTreeBlock.Visible = false;
					groupBoxAEBlock.Visible = false;
					
					groupBoxPolyline.Visible = true;
					groupBoxPolyline.BringToFront();
					groupBoxPolyline.Text = "Erste Polylinie (neutraler Layer)";

					groupBoxPolyline2.Visible = true;
					groupBoxPolyline2.BringToFront();
					this.checkBoxLinefixedSize.Enabled = false;
					break;

				// Three polylines, each shown and brought forward in turn.
				case "MARKI9":
					groupBoxParking.Visible = false;
					groupBoxParkingVariants.Visible = false;
					groupBoxParkingTreeBlock.Visible = false;
					groupBoxAEBlock.Visible = false;

					groupBoxPolyline.Visible = true;
					groupBoxPolyline.BringToFront();
					groupBoxPolyline.Text = "Erste Polylinie (neutraler Layer)";

					groupBoxPolyline2.Visible = true;
					groupBoxPolyline2.BringToFront();

					groupBoxPolyline3.Visible = true;
					groupBoxPolyline3.BringToFront();
					this.checkBoxLinefixedSize.Enabled = false;
					break;

				// One polyline plus the AE block group. The polyline is brought to the front last,
				// so it ends up above the AE block group.
				case "MARKI3":
					groupBoxPolyline2.Visible = false;
					groupBoxPolyline3.Visible = false;
					groupBoxParking.Visible = false;
					groupBoxParkingVariants.Visible = false;
					groupBoxParkingTreeBlock.Visible = false;

					groupBoxAEBlock.Visible = true;
					groupBoxAEBlock.BringToFront();

					groupBoxPolyline.Visible = true;
					groupBoxPolyline.BringToFront();
					groupBoxPolyline.Text = "Polylinie (neutraler Layer)";
					this.checkBoxLinefixedSize.Enabled = false;
					break;

				case "MARKI6":
					groupBoxPolyline2.Visible = false;
					groupBoxPolyline3.Visible = false;
					groupBoxParking.Visible = false;
					groupBoxParkingVariants.Visible = false;
					groupBoxParkingTreeBlock.Visible = false;
					groupBoxAEBlock.Visible = false;

					groupBoxPolyline.Visible = true;
					groupBoxPolyline.BringToFront();
					groupBoxPolyline.Text = "Polylinie (Begrenzungslayer)";

					this.checkBoxLinefixedSize.Enabled = true;
					break;

				case "MARK11":
					groupBoxPolyline3.Visible = false;
					groupBoxParking.Visible = false;
					groupBoxParkingVariants.Visible = false;
					groupBoxParkingTreeBlock.Visible = false;
					groupBoxAEBlock.Visible = false;

					groupBoxPolyline.Visible = true;
					groupBoxPolyline.BringToFront();
					groupBoxPolyline.Text = "Erste Polylinie (Begrenzungslayer)";

					groupBoxPolyline2.Visible = true;
					groupBoxPolyline2.BringToFront();
					this.checkBoxLinefixedSize.Enabled = true;
					break;

				// Parking layout: only the parking, variant and tree-block groups are shown.
				case "MARK10":
					groupBoxPolyline.Visible = false;
					groupBoxPolyline2.Visible = false;
					groupBoxPolyline3.Visible = false;
					groupBoxAEBlock.Visible = false;

					groupBoxParking.Visible = true;
					groupBoxParking.BringToFront();
					groupBoxParkingVariants.Visible = true;
					groupBoxParkingTreeBlock.Visible = true;
					groupBoxParkingVariants.BringToFront();
					groupBoxParkingTreeBlock.BringToFront();


					this.checkBoxLinefixedSize.Enabled = false;
					break;

				// No extra settings: every group is hidden, the same as the default case.
				case "MARK12":
					groupBoxPolyline.Visible = false;
					groupBoxPolyline2.Visible = false;
					groupBoxPolyline3.Visible = false;
					groupBoxParking.Visible = false;
					groupBoxParkingVariants.Visible = false;
					groupBoxParkingTreeBlock.Visible = false;
					groupBoxAEBlock.Visible = false;
					this.checkBoxLinefixedSize.Enabled = false;
					break;

				// Also reached with an empty MODE, so a row without a line mode shows no group
				// boxes.
				default:
					groupBoxPolyline.Visible = false;
					groupBoxPolyline2.Visible = false;
					groupBoxPolyline3.Visible = false;
					groupBoxParking.Visible = false;
					groupBoxParkingVariants.Visible = false;
					groupBoxParkingTreeBlock.Visible = false;
					groupBoxAEBlock.Visible = false;

					this.checkBoxLinefixedSize.Enabled = false;
					break;
			}
        }

		/// <summary>
		/// Update the "Linienwahl" tab and make sure all the buttons are checked,
		/// based on the Data
		/// </summary>
		private void UpdateTabLine()
		{
			string modeString = string.Empty;

			// Refresh settings
			if (m_CurrentRow != null)
			{
				modeString = ((string)m_CurrentRow["MODE"]);

				// RSFP1VSZ is read with Convert.ToInt16, which accepts both the integers written
				// by the bindings and the "1"/"-1" strings written by the click handlers.
				Int16 radioVal = Convert.ToInt16(m_CurrentRow["RSFP1VSZ"]);
				// -1 selects left and 1 selects right. Any other value leaves both buttons
				// unchecked.
				if (radioVal == -1)
				{
					radioButtonP2Left.Checked = true;
				}
				else if (radioVal == 1)
				{
					radioButtonP2Right.Checked = true;
				}
				else
				{
					// this should never happen
					radioButtonP2Left.Checked = false;
					radioButtonP2Right.Checked = false;
				}

				radioVal = Convert.ToInt16(m_CurrentRow["RSFP3VSZ"]);
				// Unlike P2, any value other than -1 selects the right button.
				if (radioVal == -1)
				{
					radioButtonP3Left.Checked = true;
				}
				else
				{
					radioButtonP3Right.Checked = true;
				}

				string parkingRadioVal = ((string)m_CurrentRow["ST_ANPASS"]);
				// "0" means fixed parking size. Every other value shows as optimal size.
				if (parkingRadioVal == "0")
				{
					radioButtonParkingFixedSize.Checked = true;
				}
				else
				{
					radioButtonParkingOptimalSize.Checked = true;
				}
			}

			// Update RadioButtons based on the the MODE
			if (modeString != null && modeString.Length > 0)
			{
				RadioButton lineModeRadioButton;
				// A MODE not found in LineTags checks the MARKI button. The preview and group
				// boxes are still driven by the raw MODE, so for that code they stay hidden.
				if (Array.IndexOf(LineTags, modeString) > -1)
                {
					lineModeRadioButton = (RadioButton)this.Controls.Find("radioButtonLine" + modeString, true)[0];
				} 
				else
                {
					lineModeRadioButton = radioButtonLineMARKI;
				}

				ShowLinePreviewImage(modeString);

				lineModeRadioButton.Checked = true;

				// Update CheckBoxes based on the object
				checkBoxLinefixedSize.Checked = (string)m_CurrentRow["PL_M_SCAL"] == "0";
			}

			// Runs even without a row. An empty MODE then hides all line group boxes.
			CheckGroupBoxes(modeString);   // Refresh the buttons
			CheckLineControls();
		}

        /// <summary>
        /// The parking size adaption has changed, update the m_CurrentRow object.
        /// </summary>
        private void radioButtonParking_Click(object sender, EventArgs e)
        {
			if (m_CurrentRow != null)
            {
				// Stores "1" for optimal size and "0" for fixed, matching how UpdateTabLine reads
				// ST_ANPASS.
				m_CurrentRow["ST_ANPASS"] = radioButtonParkingOptimalSize.Checked ? "1" : "0";
			}
		}
        
        /// <summary>
        /// RSFP1VSZ Value (or P2) changed
        /// </summary>
        private void radioButtonPolyline2_Click(object sender, EventArgs e)
        {
			if (m_CurrentRow != null)
            {
				// Right stores "1" and anything else stores "-1", so the value is always one of
				// the two signs.
				m_CurrentRow["RSFP1VSZ"] = radioButtonP2Right.Checked ? "1" : "-1";
			}
		}

        /// <summary>
        /// RSFP3VSZ changed
        /// </summary>
        private void radioButtonPolyline3_Click(object sender, EventArgs e)
        {
			if (m_CurrentRow != null)
            {
				m_CurrentRow["RSFP3VSZ"] = radioButtonP3Right.Checked ? "1" : "-1";
			}
		}

		/// <summary>
		/// Enables or Disables the RadioButtons and CheckBoxes on the Linie tab
		/// depending on the current ObjectLine-Object.
		/// </summary>
		private void CheckLineControls()
		{
			bool ObjectLineSelected = false;
			if (m_CurrentRow != null && Convert.ToString(m_CurrentRow["FLAECHE"]) != "")
            {
				// The line tab is usable only when the object type is Line.
				ObjectLineSelected = (Convert.ToInt32(m_CurrentRow["FLAECHE"]) == (int)SCStd.SCObjectType.Line);
			}

			foreach (Control c in tabPageLine.Controls)
			{
				c.Enabled = ObjectLineSelected;
			}

			// The tab's icon switches between image 1 (line object) and image 0.
			tabPageLine.ImageIndex = ObjectLineSelected ? 1 : 0;
		}

		/// <summary>
		/// The line type button was clicked - set and save the new values
		/// </summary>
		private void buttonP1LTyp_Click(object sender, EventArgs e)
		{
			// Unlike buttonLineType_Click, the width controls are hidden and P1_BREIT is neither
			// read nor written; the scale goes through LineScale.
			dlgObjectManagement_LinTypFarbe dialog = new dlgObjectManagement_LinTypFarbe();
			dialog.HideLineWidthControls();

			dialog.LTypByLayer = (string)m_CurrentRow["P1_LIBYLAY"] == "1";
			dialog.LTyp = (string)m_CurrentRow["P1_LTP"];

			dialog.ColorByLayer = (string)m_CurrentRow["P1_FABYLAY"] == "1";
			dialog.CADColor = (string)m_CurrentRow["P1_FAR"];
			dialog.RGBColor = (string)m_CurrentRow["P1_FARRGB"];

			dialog.LineScaleByLayer = (string)m_CurrentRow["P1_LSBYLAY"] == "1";
			dialog.LineScale = (string)m_CurrentRow["P1_LTSCALE"];

			dialog.ShowDialog(this);

			// The P1 columns change only on OK, and saving is enabled only then.
			if (dialog.DialogResult == DialogResult.OK)
			{
				m_CurrentRow["P1_LIBYLAY"] = dialog.LTypByLayer ? "1" : "0";
				m_CurrentRow["P1_LTP"] = dialog.LTyp;

				m_CurrentRow["P1_FABYLAY"] = dialog.ColorByLayer ? "1" : "0";
				m_CurrentRow["P1_FAR"] = dialog.CADColor;
				m_CurrentRow["P1_FARRGB"] = dialog.RGBColor;

				m_CurrentRow["P1_LSBYLAY"] = dialog.LineScaleByLayer ? "1" : "0";
				m_CurrentRow["P1_LTSCALE"] = dialog.LineScale;

				buttonSave.Enabled = true;
			}

			dialog = null;
		}

		/// <summary>
		/// The line type button was clicked - set and save the new values
		/// </summary>
		private void buttonP2LTyp_Click(object sender, EventArgs e)
		{
			// Same flow as buttonP1LTyp_Click, but on the P2-prefixed columns.
			dlgObjectManagement_LinTypFarbe dialog = new dlgObjectManagement_LinTypFarbe();
			dialog.HideLineWidthControls();

			dialog.LTypByLayer = (string)m_CurrentRow["P2_LIBYLAY"] == "1";
			dialog.LTyp = (string)m_CurrentRow["P2_LTP"];

			dialog.ColorByLayer = (string)m_CurrentRow["P2_FABYLAY"] == "1";
			dialog.CADColor = (string)m_CurrentRow["P2_FAR"];
			dialog.RGBColor = (string)m_CurrentRow["P2_FARRGB"];

			dialog.LineScaleByLayer = (string)m_CurrentRow["P2_LSBYLAY"] == "1";
			dialog.LineScale = (string)m_CurrentRow["P2_LTSCALE"];

			dialog.ShowDialog(this);

			if (dialog.DialogResult == DialogResult.OK)
			{
				m_CurrentRow["P2_LIBYLAY"] = dialog.LTypByLayer ? "1" : "0";
				m_CurrentRow["P2_LTP"] = dialog.LTyp;

				m_CurrentRow["P2_FABYLAY"] = dialog.ColorByLayer ? "1" : "0";
				m_CurrentRow["P2_FAR"] = dialog.CADColor;
				m_CurrentRow["P2_FARRGB"] = dialog.RGBColor;

				m_CurrentRow["P2_LSBYLAY"] = dialog.LineScaleByLayer ? "1" : "0";
				m_CurrentRow["P2_LTSCALE"] = dialog.LineScale;

				buttonSave.Enabled = true;
			}

			dialog = null;
		}

        /// <summary>
        /// Open the dialog to edit the line type and properties
        /// </summary>
        private void buttonP3LTyp_Click(object sender, EventArgs e)
        {
			// Same flow again, on the P3-prefixed columns.
			dlgObjectManagement_LinTypFarbe dialog
				= new dlgObjectManagement_LinTypFarbe();
			dialog.HideLineWidthControls();

			dialog.LTypByLayer = (string)m_CurrentRow["P3_LIBYLAY"] == "1";
			dialog.LTyp = (string)m_CurrentRow["P3_LTP"];

			dialog.ColorByLayer = (string)m_CurrentRow["P3_FABYLAY"] == "1";
			dialog.CADColor = (string)m_CurrentRow["P3_FAR"];
			dialog.RGBColor = (string)m_CurrentRow["P3_FARRGB"];

			dialog.LineScaleByLayer = (string)m_CurrentRow["P3_LSBYLAY"] == "1";
			dialog.LineScale = (string)m_CurrentRow["P3_LTSCALE"];

			dialog.ShowDialog(this);

			if (dialog.DialogResult == DialogResult.OK)
			{
				m_CurrentRow["P3_LIBYLAY"] = dialog.LTypByLayer ? "1" : "0";
				m_CurrentRow["P3_LTP"] = dialog.LTyp;

				m_CurrentRow["P3_FABYLAY"] = dialog.ColorByLayer ? "1" : "0";
				m_CurrentRow["P3_FAR"] = dialog.CADColor;
				m_CurrentRow["P3_FARRGB"] = dialog.RGBColor;

				m_CurrentRow["P3_LSBYLAY"] = dialog.LineScaleByLayer ? "1" : "0";
				m_CurrentRow["P3_LTSCALE"] = dialog.LineScale;

				buttonSave.Enabled = true;
			}

			dialog = null;
		}

		/// <summary>
		/// The code to populate the line blocks
		/// </summary>
		private void buttonLineEndblockIsStartBlock_Click(object sender, EventArgs e)
        {
			// Copies the start block into both the end block text box and SYMB2, so the line ends
			// with the same block it starts with.
			hpTextboxEndBlock.Text = hpTextboxStartBlock.Text;
			m_CurrentRow["SYMB2"] = hpTextboxStartBlock.Text;
		}

		/// <summary>
		/// The code to select a starting line block
		/// </summary>
		private void buttonLineSearchStartBlock_Click(object sender, EventArgs e)
        {
			// The current start block is always passed to the dialog, even when it is empty.
			dlgBlockSearch dialog = new dlgBlockSearch();
			dialog.SelectedFile = hpTextboxStartBlock.Text;
			
			dialog.ShowDialog(this);
			
			if (dialog.DialogResult == DialogResult.OK)
			{
				hpTextboxStartBlock.Text = dialog.SelectedFile ;
				m_CurrentRow["SYMB"] = dialog.SelectedFile;
			}
		}

		/// <summary>
		/// The code to select an ending line block
		/// </summary>
		private void buttonLineSearchEndBlock_Click(object sender, EventArgs e)
		{
			// Same flow as the start-block search, but writing SYMB2.
			dlgBlockSearch dialog = new dlgBlockSearch();
			dialog.SelectedFile = hpTextboxEndBlock.Text;

			dialog.ShowDialog(this);

			if (dialog.DialogResult == DialogResult.OK)
			{
				hpTextboxEndBlock.Text = dialog.SelectedFile;
				m_CurrentRow["SYMB2"] = dialog.SelectedFile;
            }
		}

		/// <summary>
		/// Bind the RSFPVSZ radio buttons
		/// </summary>
		private void BindVersatzRadioButtons()
        {
			// RSFP1VSZ 1 rechts
			Binding rsfp1Vsz1Binding = new Binding("Checked", this.objectsBindingSource, "RSFP1VSZ");
			// Each sign column gets two bindings, one per radio button, and each button shows
			// checked when the value equals its own sign. With RSFP1VSZ = -1, Format gives Right
			// false and Left true.
			rsfp1Vsz1Binding.Format += (s, args) => args.Value = Convert.ToInt16(args.Value) == 1;
			// When checked, Parse writes this button's own sign; when unchecked, it writes the
			// opposite sign. Switching to Right therefore makes both bindings write 1, and the
			// column stays consistent.
			rsfp1Vsz1Binding.Parse += (s, args) => args.Value = (bool)(args.Value) ? 1 : -1;
			radioButtonP2Right.DataBindings.Add(rsfp1Vsz1Binding);

			// RSFP1VSZ -1 links
			Binding rsfp1VszMinus1Binding = new Binding("Checked", this.objectsBindingSource, "RSFP1VSZ");
			rsfp1VszMinus1Binding.Format += (s, args) => args.Value = Convert.ToInt16(args.Value) == -1;
			// This is the mirror of the right-side binding: -1 when checked and 1 when unchecked.
			rsfp1VszMinus1Binding.Parse += (s, args) => args.Value = (bool)(args.Value) ? -1 : 1;
			radioButtonP2Left.DataBindings.Add(rsfp1VszMinus1Binding);

			// RSFP3VSZ 1 rechts
			Binding rsfp3Vsz1Binding = new Binding("Checked", this.objectsBindingSource, "RSFP3VSZ");
			// Same pair of bindings for RSFP3VSZ, the third polyline's side.
			rsfp3Vsz1Binding.Format += (s, args) => args.Value = Convert.ToInt16(args.Value) == 1;
			rsfp3Vsz1Binding.Parse += (s, args) => args.Value = (bool)(args.Value) ? 1 : -1;
			radioButtonP3Right.DataBindings.Add(rsfp3Vsz1Binding);

			// RSFP3VSZ -1 links
			Binding rsfp3VszMinus1Binding = new Binding("Checked", this.objectsBindingSource, "RSFP3VSZ");
			rsfp3VszMinus1Binding.Format += (s, args) => args.Value = Convert.ToInt16(args.Value) == -1;
			// The left P3 button writes -1 when checked, the same as the P2 pair.
			rsfp3VszMinus1Binding.Parse += (s, args) => args.Value = (bool)(args.Value) ? -1 : 1;
			radioButtonP3Left.DataBindings.Add(rsfp3VszMinus1Binding);
		}

        #endregion

    }
}
