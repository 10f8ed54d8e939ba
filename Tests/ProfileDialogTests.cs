using System.Drawing;
using System.Linq;
using System.Windows.Forms;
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
				dlg.OldColor = "30";
				dlg.Show();
				Assert.Equal(Color.FromArgb(255, 127, 0).ToArgb(), Field<TextBox>(dlg, "textBoxPreviewOld").BackColor.ToArgb());
				((RadioButton)dlg.Controls["radioButtonColor5"]).PerformClick();
				Assert.Equal("5", dlg.NewColor);
				Assert.Equal(Color.Blue.ToArgb(), Field<TextBox>(dlg, "textBoxPreview").BackColor.ToArgb());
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
			Assert.Equal(index, SCStd.GetColorIndexFromRGB(rgb));
		}

		[Theory]
		[InlineData(3, "3", "BP_StrassenVerkehrsFlaeche", "Straßenverkehrsfläche")]
		[InlineData(6, "PPO_13", "XP_Nutzungsschablone", "Nutzungsschablone")]
		public void XPlanungPreselectsCurrentCaseAndOkReturnsIt(int caseId, string node, string name, string desc)
		{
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
				Assert.False(Field<Button>(dlg, "buttonOK").Enabled);
				tree.SelectedNode = tree.Nodes.Find("2", true)[0];
				Assert.Equal(new[] { "1", "2" }, new[] { list.Items[0].Name, list.Items[1].Name });
				tree.SelectedNode = tree.Nodes.Find("PPO_13", true)[0];
				Assert.Equal("6", Assert.Single(list.Items.Cast<ListViewItem>()).Name);
				tree.SelectedNode = tree.Nodes.Find("nichtzugeordnet", true)[0];
				Assert.Empty(list.Items);
			}
		}
	}
}
