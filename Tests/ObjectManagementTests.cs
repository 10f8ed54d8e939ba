/*
 * Drives dlgObjectManagment the way a user would and checks the results in the OBJEKTE table of
 * SCObjects. Each test gets a freshly shown dialog, sets its controls found by name through Field,
 * clicks buttons or calls handlers by name through Call, and reads stored values back through
 * Value. A button that opens a modal dialog or message box blocks until that window closes, so
 * WhenShown must be armed before the click and answers the window from a timer.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;
using HPControls;
using HPSQLite;
using SCDialogs;
using SCStandard;
using Xunit;

namespace Tests
{
	/// <summary>
	/// dlgObjectManagment on the starting profile of the data folder.
	/// </summary>
	public class ObjectManagementTests : TestData
	{
		private readonly dlgObjectManagment Dlg;
		private readonly TreeView Tree;

		public ObjectManagementTests()
		{
			Dlg = new dlgObjectManagment();
			Dlg.Show();
			// The tree is looked up after Show, so the dialog has loaded before any test selects a
			// node.
			Tree = Field<TreeView>(Dlg, "treeViewObjects");
		}

		public override void Dispose()
		{
			// The dialog is disposed before the base clean-up runs.
			Dlg.Dispose();
			base.Dispose();
		}

		private void Select(string code)
		{
			// Find searches every level by node key, and [0] throws if the code is not in the
			// tree. Setting SelectedNode raises the same selection events as a click.
			Tree.SelectedNode = Tree.Nodes.Find(code, true)[0];
		}

		private string Value(string field, string code)
		{
			// Opens a new connection per call and reads only rows of the STANDARD01 profile. If
			// GetValue returns null, the result is null, so a deleted row reads as null.
			using (HPSQL db = new HPSQL(Path.Combine(SCStd.GetDBKDir(), "SCObjects"), "OBJEKTE"))
				return db.GetValue(field, "UNIQUEID='STANDARD01' AND CODE_NR='" + code + "'")?.ToString();
		}

		/// <summary>
		/// Answers the next modal window that fits (a dialog or a message box) from a timer.
		/// </summary>
		private static void WhenShown(Func<Form, bool> fits, Action<Form> answer)
		{
			// A Windows Forms timer ticks on the UI thread, and the modal loop keeps dispatching
			// it. This lets the answer run while the click that opened the window is still
			// waiting.
			Timer timer = new Timer { Interval = 50 };
			int ticks = 0;
			timer.Tick += (s, e) =>
			{
				Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && fits(f));
				// The timer gives up after 100 ticks without a match, which is about five seconds
				// at 50 ms.
				if (form == null && ++ticks < 100)
					return;
				// The timer is disposed before answering, so its handler cannot run a second time
				// while the answer is still in progress.
				timer.Dispose();
				if (form != null)
					answer(form);
			};
			timer.Start();
		}

		private static void EnterCode(string code)
		{
			WhenShown(f => f is dlgInput, f => { ((dlgInput)f).Input = code; Field<Button>(f, "pbOK").PerformClick(); });
		}

		private static void AnswerMessage(string title, DialogResult result)
		{
			// Setting DialogResult closes the modal message box with that result. The caption
			// tells apart the different questions the dialog asks.
			WhenShown(f => f.GetType().Name.Contains("MessageBox") && f.Text == title, f => f.DialogResult = result);
		}

		[Fact]
		public void OpensOnCurrentProfileAndSwitchesProfile()
		{
			ComboBox profiles = Field<ComboBox>(Dlg, "comboBoxProfiles");
			Assert.Equal("Standard", profiles.Text);
			Assert.Equal(new[] { "0000001000 Flächen", "0000002000 Linien", "0000003000 Punkte" }, Tree.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
			Assert.Equal(new[] { "0000001100 Rasen", "0000001200 Wald" }, Tree.Nodes.Find("0000001000", true)[0].Nodes.Cast<TreeNode>().Select(n => n.Text));

			Select("0000001200");
			Field<TabControl>(Dlg, "tabControlObjects").SelectedIndex = 9;
			Assert.Equal("FL_WALD_SW", Field<HPTextbox>(Dlg, "hpTextboxLayerBWName").Text);

			// Switching the profile reloads the tree and stores the new profile id in the user
			// settings.
			profiles.SelectedIndex = profiles.FindStringExact("Landschaftsplan");
			Assert.Equal("0000005000 Biotope", Tree.Nodes[0].Nodes[0].Text);
			Assert.Equal("LANDSCHAFT01", SCStd.GetUserSettingAsString("OBJEKTVERWALTUNG", "AKTUELLESPROFIL"));
		}

		[Fact]
		public void ApplySavesChangedValueAsUserModified()
		{
			Select("0000001100");
			Field<HPTextbox>(Dlg, "hpTextboxTypus").Text = "Rasenfläche";
			// ValidateChildren runs the text box validation, so the typed value is taken before
			// saving.
			Dlg.ValidateChildren();
			Field<TabControl>(Dlg, "tabControlObjects").SelectedIndex = 9;
			ComboBox width = Field<ComboBox>(Dlg, "comboBoxLayerBWLinewidth");
			width.SelectedIndex = width.FindStringExact("2.11 mm");
			Field<Button>(Dlg, "buttonSave").PerformClick();
			Assert.Equal("Rasenfläche", Value("TYPUS", "0000001100"));
			Assert.Equal("1", Value("USERMOD", "0000001100"));
			// The width "2.11 mm" is stored in hundredths, so it is saved as 211.
			Assert.Equal("211", Value("L_S_LSTARK", "0000001100"));
		}

		// Each handler writes the dialog's choice into the row; "Übernehmen" then saves it.
		[Theory]
		[InlineData("0000001100", "buttonLineType_Click", "P1")]
		[InlineData("0000002100", "buttonP3LTyp_Click", "P3")]
		public void LineTypeChosenInTheDialogIsSavedOnApply(string code, string handler, string columns)
		{
			Select(code);
			// The handler blocks until the line type dialog closes, so the answer is armed first.
			WhenShown(f => f is dlgObjectManagement_LinTypFarbe, f =>
			{
				((dlgObjectManagement_LinTypFarbe)f).LTyp = "ZAUN";
				((dlgObjectManagement_LinTypFarbe)f).CADColor = "5";
				Field<Button>(f, "buttonOK").PerformClick();
			});
			// The handler is called by name with a null sender, as the button would call it.
			Call(Dlg, handler, null, EventArgs.Empty);
			Field<Button>(Dlg, "buttonSave").PerformClick();
			Assert.Equal("ZAUN", Value(columns + "_LTP", code));
			Assert.Equal("5", Value(columns + "_FAR", code));
		}

		[Fact]
		public void HatchColourPickedAndValuesOfTheColourVersionAreSavedToTheirOwnColumns()
		{
			Select("0000001200");
			Field<TabControl>(Dlg, "tabControlObjects").SelectedIndex = 4;
			WhenShown(f => f is dlgCADColor, f => { ((RadioButton)f.Controls["radioButtonColor5"]).PerformClick(); Field<Button>(f, "buttonOK").PerformClick(); });
			Call(Dlg, "buttonHatchCADColorValue_Click", null, EventArgs.Empty);
			Field<Button>(Dlg, "buttonSave").PerformClick();
			Assert.Equal("5", Value("HPCOLOR", "0000001200"));

			// Switching to the colour version writes HPSCALE as 1. The picked colour 5 stays in
			// HPCOLOR, and the factor and colour go to the _F columns.
			Field<RadioButton>(Dlg, "radioButtonHatchCO").PerformClick();
			Field<HPTextbox>(Dlg, "hpTextboxHatchFactor").Text = "0.5";
			Field<HPTextbox>(Dlg, "hpTextboxHatchColor").Text = "12";
			Dlg.ValidateChildren();
			Field<Button>(Dlg, "buttonSave").PerformClick();
			Assert.Equal(new[] { "1", "5", "0.5", "12" }, new[] { "HPSCALE", "HPCOLOR", "HPSCALE_F", "HPCOLOR_F" }.Select(c => Value(c, "0000001200")));
		}

		[Fact]
		public void SymbolAngleOfTheNextObjectIsKeptAfterAnObjectWithScreenAngle()
		{
			Select("0000003200");
			Field<TabControl>(Dlg, "tabControlObjects").SelectedIndex = 3;
			ComboBox angle = Field<ComboBox>(Dlg, "comboBoxSymbolAngle");
			angle.SelectedIndex = angle.FindStringExact("30");
			// Leaving an object with unsaved changes asks "Änderungen übernehmen", so the answer
			// is armed before each Select.
			AnswerMessage("Änderungen übernehmen", DialogResult.Yes);
			Select("0000003100");
			Field<CheckBox>(Dlg, "checkBoxSymbolAngleScreen").Checked = true;
			AnswerMessage("Änderungen übernehmen", DialogResult.Yes);
			Select("0000003200");
			// The angle of 0000003200 must still read 30 after visiting an object whose angle
			// follows the screen.
			Assert.Equal("30", angle.Text);
		}

		[Fact]
		public void LegendTabOnTheRootClearsItsBoxes()
		{
			TabControl tabs = Field<TabControl>(Dlg, "tabControlObjects");
			Select("0000003100");
			tabs.SelectedIndex = 10;
			Assert.True(Field<CheckBox>(Dlg, "checkBoxLegendBlock").Checked);
			tabs.SelectedIndex = 0;
			// The tab is moved away and back so that the legend page refills for the root node.
			Tree.SelectedNode = Tree.Nodes[0];
			tabs.SelectedIndex = 10;
			Assert.False(Field<CheckBox>(Dlg, "checkBoxLegendBlock").Checked);
		}

		[Fact]
		public void NewObjectGoesUnderSelectedObjectAndDeleteRemovesIt()
		{
			Select("0000001000");
			// buttonNew asks for the code in dlgInput, so both answers are armed before the click.
			EnterCode("0000001300");
			// Showing the new object in the reloaded tree asks whether to save what it shows.
			AnswerMessage("Änderungen übernehmen", DialogResult.No);
			Field<Button>(Dlg, "buttonNew").PerformClick();
			Assert.Equal("0000001000", Value("PARENT_ID", "0000001300"));
			Assert.Equal("0000001300", (string)Tree.SelectedNode.Tag);

			// Delete asks for confirmation under the caption "Objekt löschen".
			AnswerMessage("Objekt löschen", DialogResult.Yes);
			Field<Button>(Dlg, "buttonDelete").PerformClick();
			Assert.Null(Value("CODE_NR", "0000001300"));
			Assert.Empty(Tree.Nodes.Find("0000001300", true));
		}

		[Fact]
		public void CopiedObjectIsInsertedBesideTheSelectedObjectOfTheCurrentProfile()
		{
			Select("0000001200");
			Field<Button>(Dlg, "buttonCopy").PerformClick();
			// The copied object must survive the switch to another profile.
			Dlg.SelectObjectProfile("LANDSCHAFT01");
			// The root has no row to insert beside.
			Tree.SelectedNode = Tree.Nodes[0];
			Assert.False(Field<Button>(Dlg, "buttonInsert").Enabled);
			Select("0000005100");
			// Inserting asks for a new code, given here as 0000005300.
			EnterCode("0000005300");
			Field<Button>(Dlg, "buttonInsert").PerformClick();
			using (HPSQL db = new HPSQL(Path.Combine(SCStd.GetDBKDir(), "SCObjects"), "OBJEKTE"))
			{
				System.Data.DataRow copy = db.GetDataTable("*", "CODE_NR='0000005300'", "UNIQUEID").Rows.Cast<System.Data.DataRow>().Single();
				// The copy takes the profile and parent of the object it is inserted beside, but
				// keeps the TYPUS of its source.
				Assert.Equal("LANDSCHAFT01 0000005000 Wald", copy["UNIQUEID"] + " " + copy["PARENT_ID"] + " " + copy["TYPUS"]);
				Assert.True(File.Exists(Path.Combine(DataDir, "GFK", "PREVIEWS", "LANDSCHAFT01", copy["PREVIEW"] + ".DWG")));
			}
		}

		[Fact]
		public void ImportReplacesAnObjectOnlyWhenTheNewOneIsWritten()
		{
			string file = Path.Combine(DataDir, "FLAECHEN.FEDX");
			SCStd.ExportProfile("STANDARD01", file, true, "'0000001000'");
			using (HPSQL db = new HPSQL(Path.Combine(SCStd.GetDBKDir(), "SCObjects"), "OBJEKTE"))
				db.Execute("update OBJEKTE set TYPUS='Alt' where CODE_NR='0000001000'");
			AnswerMessage("Objektimport", DialogResult.Yes);
			Call(Dlg, "ImportObjects", file);
			Assert.Equal("Flächen", Value("TYPUS", "0000001000"));
			Assert.Equal("0000001000", Value("PARENT_ID", "0000001100"));

			// A file of a version with one more column: its row does not fit OBJEKTE.
			string work = Path.Combine(DataDir, "fedx");
			ZipFile.ExtractToDirectory(file, work);
			string xml = Path.Combine(work, "OED_OBJECTS.XML");
			// One extra element is added to the exported row. It is then packed back into the same
			// file name.
			File.WriteAllText(xml, File.ReadAllText(xml).Replace("<TYPUS>Flächen</TYPUS>", "<TYPUS>Neu</TYPUS><NEUESFELD>1</NEUESFELD>"));
			File.Delete(file);
			ZipFile.CreateFromDirectory(work, file);
			AnswerMessage("Objektimport", DialogResult.Yes);
			Call(Dlg, "ImportObjects", file);
			// The failed row leaves the old object and its child link in place, with a single tree
			// node. The unknown column is written to SCError.log.
			Assert.Equal("Flächen", Value("TYPUS", "0000001000"));
			Assert.Equal("0000001000", Value("PARENT_ID", "0000001100"));
			Assert.Single(Tree.Nodes.Find("0000001000", true));
			Assert.Contains("NEUESFELD", File.ReadAllText(Path.Combine(DataDir, "SCError.log")));
		}

		[Fact]
		public void ChangeCodeRefusesCodeInUse()
		{
			Select("0000001200");
			EnterCode("0000001100");
			// Choosing a code that is already in use shows a message and leaves both the row and
			// the text box unchanged.
			AnswerMessage("Schlüsselnummer ändern", DialogResult.OK);
			Field<Button>(Dlg, "buttonChangeCode").PerformClick();
			Assert.Equal("Wald", Value("TYPUS", "0000001200"));
			Assert.Equal("0000001200", Field<HPTextbox>(Dlg, "hpTextboxCodeNr").Text);

			EnterCode("0000001250");
			// A free code is accepted, and after saving, the row is found under 0000001250.
			Field<Button>(Dlg, "buttonChangeCode").PerformClick();
			Field<Button>(Dlg, "buttonSave").PerformClick();
			Assert.Equal("Wald", Value("TYPUS", "0000001250"));
		}

		[Fact]
		public void FilterHidesPointObjects()
		{
			Call(Dlg, "punktförmigeObjekteAnzeigenToolStripMenuItem_Click", null, EventArgs.Empty);
			// The menu handler stores filter value 3, which hides point objects but keeps their
			// group node and the line objects.
			Assert.Equal(3, SCStd.GetUserSettingAsInt("OBJEKTVERWALTUNG", "OBJECTFILTER"));
			Assert.Empty(Tree.Nodes.Find("0000003100", true));
			Assert.Single(Tree.Nodes.Find("0000003000", true));
			Assert.Single(Tree.Nodes.Find("0000002100", true));
		}
	}
}
