using System.Drawing;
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
	}
}
