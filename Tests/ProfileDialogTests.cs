/*
 * Tests the smaller dialogs around object profiles: picking CAD colors and matching an RGB value
 * to a color index, choosing an XPlanung case, copying and deleting profiles, plus
 * case-insensitive database lookup in HPSQL. Dialogs are shown non-modally and driven through
 * their private controls via Field. Confirmation boxes are answered by the timer from
 * AnswerMessageBox, which must be started before the click that opens the box.
 */
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using HPControls;
using HPSQLite;
using SCDialogs;
using SCStandard;
using Xunit;

namespace Tests
{
	public class ProfileDialogTests : TestData
	{
		[Fact]
		public void CADColorReturnsPickedIndexByBlockAndByLayer()
		{
			using (var dlg = new dlgCADColor())
			{
				// Index 30 is expected to show as RGB 255,127,0 in the old-color preview.
				dlg.OldColor = "30";
				dlg.Show();
				Assert.Equal(Color.FromArgb(255, 127, 0).ToArgb(), Field<TextBox>(dlg, "textBoxPreviewOld").BackColor.ToArgb());
				((RadioButton)dlg.Controls["radioButtonColor5"]).PerformClick();
				Assert.Equal("5", dlg.NewColor);
				Assert.Equal(Color.Blue.ToArgb(), Field<TextBox>(dlg, "textBoxPreview").BackColor.ToArgb());
				// By block returns index 0 and by layer 256, the two values outside the ordinary
				// range 1 to 255.
				Field<Button>(dlg, "buttonByBlock").PerformClick();
				Assert.Equal("0", dlg.NewColor);
				Field<Button>(dlg, "buttonByLayer").PerformClick();
				Assert.Equal("256", dlg.NewColor);
			}
		}

		[Theory]
		[InlineData("255,0,0", 1)]
		[InlineData("250, 3, 2", 1)]
		[InlineData("255,255,255", 7)]
		[InlineData("130,130,125", 8)]
		[InlineData("204,102,102", 13)]
		public void ColorIndexFromRGBIsNearestCADColor(string rgb, int index)
		{
			// The nearest index is chosen, so spaces and small deviations are tolerated: "250, 3,
			// 2" still gives 1, like pure red.
			Assert.Equal(index, SCStd.GetColorIndexFromRGB(rgb));
		}

		[Theory]
		[InlineData(3, "3", "BP_StrassenVerkehrsFlaeche", "Straßenverkehrsfläche")]
		[InlineData(6, "PPO_13", "XP_Nutzungsschablone", "Nutzungsschablone")]
		public void XPlanungPreselectsCurrentCaseAndOkReturnsIt(int caseId, string node, string name, string desc)
		{
			// The constructor takes the schema version and the current case. Case 3 is preselected
			// under group node "3", and case 6 under node PPO_13.
			using (var dlg = new dlgObjectManagement_XPlanung("5.2", caseId))
			{
				dlg.Show();
				Assert.Equal(node, Field<TreeView>(dlg, "treeViewXPlan").SelectedNode.Name);
				Field<Button>(dlg, "buttonOK").PerformClick();
				Assert.Equal(DialogResult.OK, dlg.DialogResult);
				Assert.Equal(caseId, dlg.XPlanID);
				Assert.Equal(name, dlg.XPlanName);
				Assert.Equal(desc, dlg.XPlanDesc);
			}
			// OK stores the choice as "version;case", the format the object-exchange test seeds
			// before opening this dialog.
			Assert.Equal("5.2;" + caseId, SCStd.GetUserSettingAsString("XPLAN", "XPLANZUWEISUNG"));
		}

		[Fact]
		public void XPlanungListsCasesOfPickedGroupAndPresentationObject()
		{
			using (var dlg = new dlgObjectManagement_XPlanung("5.2", 0))
			{
				dlg.Show();
				TreeView tree = Field<TreeView>(dlg, "treeViewXPlan");
				ListView list = Field<ListView>(dlg, "listViewXPlan");
				// With case 0 nothing is preselected, so OK stays disabled.
				Assert.False(Field<Button>(dlg, "buttonOK").Enabled);
				tree.SelectedNode = tree.Nodes.Find("2", true)[0];
				// Picking a group lists its cases by ID; the node nichtzugeordnet lists none.
				Assert.Equal(new[] { "1", "2" }, new[] { list.Items[0].Name, list.Items[1].Name });
				tree.SelectedNode = tree.Nodes.Find("PPO_13", true)[0];
				Assert.Equal("6", Assert.Single(list.Items.Cast<ListViewItem>()).Name);
				tree.SelectedNode = tree.Nodes.Find("nichtzugeordnet", true)[0];
				Assert.Empty(list.Items);
			}
		}

		[Fact]
		public void ProfileCopyAddsProfileWithObjectsAndPreviews()
		{
			// The shipped profile Beispielzeichnung sets no legend or value texts.
			string previews = Path.Combine(DataDir, "GFK", "PREVIEWS");
			// A dummy preview file checks that the copy also duplicates the preview folder under
			// the new profile ID.
			Directory.CreateDirectory(Path.Combine(previews, "BEISPIEL01"));
			File.WriteAllText(Path.Combine(previews, "BEISPIEL01", "1000000001.DWG"), "dwg");
			using (var dlg = new dlgObjectProfileCopy())
			{
				dlg.Show();
				ListView profiles = Field<ListView>(dlg, "listViewProfiles");
				int count = profiles.Items.Count;
				profiles.Items.Cast<ListViewItem>().Single(i => i.Text == "Beispielzeichnung").Selected = true;
				Field<HPTextbox>(dlg, "hpTextboxNewName").Text = "Kopie";
				Field<HPTextbox>(dlg, "hpTextboxProfileInfo").Text = "kopiert";
				Field<Button>(dlg, "buttonSave").PerformClick();
				BackgroundWorker bw = Field<BackgroundWorker>(dlg, "m_BW");
				// The copy runs on a BackgroundWorker. The loop pumps messages for at most about 5
				// s (500 × 10 ms) so that its completion reaches the form.
				for (int i = 0; i < 500 && bw.IsBusy; i++)
				{
					Thread.Sleep(10);
					Application.DoEvents();
				}
				Assert.Equal(count + 1, profiles.Items.Count);
			}
			using (var db = new HPSQL(Path.Combine(SCStd.GetDBKDir(), "SCObjects"), "PROFILE"))
			{
				string id = (string)db.GetValue("UNIQUEID", "PNAME='Kopie' AND INFO='kopiert'");
				// The copy gets a new UNIQUEID, the same CODE_NR list and the preview file in the
				// folder of that ID.
				Assert.NotEqual("BEISPIEL01", id);
				using (var objects = new HPSQL(Path.Combine(SCStd.GetDBKDir(), "SCObjects"), "OBJEKTE"))
					Assert.Equal(objects.GetDataTable("CODE_NR", "UNIQUEID='BEISPIEL01'", "CODE_NR").Rows.Cast<DataRow>().Select(r => (string)r[0]), objects.GetDataTable("CODE_NR", "UNIQUEID='" + id + "'", "CODE_NR").Rows.Cast<DataRow>().Select(r => (string)r[0]));
				Assert.True(File.Exists(Path.Combine(previews, id, "1000000001.DWG")));
			}
		}

		[Theory]
		[InlineData("", "Der Objektprofilname darf nicht leer sein!")]
		[InlineData("Standard", "Der Objektprofilname Standard ist bereits vorhanden!")]
		public void ProfileCopyRefusesEmptyOrExistingName(string name, string info)
		{
			using (var dlg = new dlgObjectProfileCopy())
			{
				dlg.Show();
				Field<ListView>(dlg, "listViewProfiles").Items[0].Selected = true;
				HPTextbox box = Field<HPTextbox>(dlg, "hpTextboxNewName");
				// Typing a valid name first enables Save, so the disabled state that follows is
				// caused by the name under test.
				box.Text = "x";
				Assert.True(Field<Button>(dlg, "buttonSave").Enabled);
				box.Text = name;
				Assert.False(Field<Button>(dlg, "buttonSave").Enabled);
				Assert.Equal(info, Field<Label>(dlg, "ftNameInfo").Text);
			}
		}

		[Theory]
		[InlineData(DialogResult.Yes, new[] { "Standard" })]
		[InlineData(DialogResult.No, new[] { "Alt", "Standard", "Zweit" })]
		public void ProfileDeleteDeletesCheckedProfilesAfterYes(DialogResult answer, string[] left)
		{
			using (var db = new HPSQL(Path.Combine(SCStd.GetDBKDir(), "SCObjects"), "PROFILE"))
			{
				// Leaves exactly three profiles: Standard, Zweit and Alt.
				db.Execute("DELETE FROM PROFILE WHERE UNIQUEID<>'STANDARD01'");
				db.Execute("INSERT INTO PROFILE (UNIQUEID, PNAME, INFO) VALUES ('P2', 'Zweit', ''), ('P3', 'Alt', '')");
			}
			using (var dlg = new dlgObjectProfileDelete())
			{
				dlg.Show();
				ListView list = Field<ListView>(dlg, "listViewProfiles");
				Button ok = Field<Button>(dlg, "buttonOK");
				Assert.False(ok.Enabled);
				Field<Button>(dlg, "buttonSelectAll").PerformClick();
				Assert.Equal(3, list.CheckedItems.Count);
				Field<Button>(dlg, "buttonSelectNone").PerformClick();
				Assert.False(ok.Enabled);
				// The list is sorted by name (Alt, Standard, Zweit), so row 1 is Standard and
				// inverting leaves Alt and Zweit ticked.
				list.Items[1].Checked = true;
				Field<Button>(dlg, "buttonSelectionInvert").PerformClick();
				Assert.Equal(new[] { "Alt", "Zweit" }, list.CheckedItems.Cast<ListViewItem>().Select(i => i.Text));
				// The box opened by OK is modal and blocks PerformClick, so the timer has to be
				// running before the click.
				AnswerMessageBox(answer);
				ok.PerformClick();
			}
			// Yes deletes the two ticked profiles, while No keeps all three in name order.
			Assert.Equal(left, SCStd.GetSCObjectProfiles().Select(p => p.Name));
		}

		[Theory]
		[InlineData("scobjects", "SCObjects.db")]
		[InlineData("SCOBJECTS.DB", "SCObjects.db")]
		[InlineData("XPlanGML.V5.2.db", "XPlanGML.v5.2.db")]
		public void HPSQLFindsDatabaseWhateverTheCaseOfItsName(string name, string file)
		{
			// ChkDBFileName returns the name as stored on disk, whatever the casing and with or
			// without the .db extension.
			Assert.Equal(Path.Combine(SCStd.GetDBKDir(), file), HPSQL.ChkDBFileName(Path.Combine(SCStd.GetDBKDir(), name)));
			using (var db = new HPSQL(Path.Combine(SCStd.GetDBKDir(), name), "sqlite_master"))
				Assert.NotEmpty(db.GetDataTable().Rows);
		}

		/// <summary>
		/// Answers the next message box from a timer, as a user would.
		/// </summary>
		private static void AnswerMessageBox(DialogResult answer)
		{
			// Ticks until a form named MessageBoxForm is open. Setting its DialogResult closes the
			// box with that answer, and the timer stops once one is found.
			var timer = new System.Windows.Forms.Timer { Interval = 100 };
			timer.Tick += (s, e) =>
			{
				foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
				{
					if (f.GetType().Name == "MessageBoxForm")
					{
						timer.Stop();
						f.DialogResult = answer;
					}
				}
			};
			timer.Start();
		}
	}
}
