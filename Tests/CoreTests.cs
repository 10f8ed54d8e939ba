/*
 * Drives the settings layer and two dialogs directly: settings are written and read back through
 * SCStd, and each dialog is shown non-modally so its private controls can be filled and clicked in
 * turn.
 */
using System.Windows.Forms;
using HPControls;
using SCStandard;
using Xunit;

namespace Tests
{
	public class CoreTests : TestData
	{
		[Fact]
		public void UserSettingOverridesAllUsersSetting()
		{
			SCStd.SetUserSetting("TEST", "WERT", "alle", "ALLUSERS");
			// Only settings.ini holds TEST/WERT at this point, so the plain read falls back to it.
			Assert.Equal("alle", SCStd.GetUserSettingAsString("TEST", "WERT"));
			// The int overload writes "7" to the user file, which then wins over settings.ini; the
			// ALLUSERS read below skips the user file and still sees "alle".
			SCStd.SetUserSetting("TEST", "WERT", 7);
			Assert.Equal(7, SCStd.GetUserSettingAsInt("TEST", "WERT"));
			Assert.Equal("alle", SCStd.GetUserSettingAsString("TEST", "WERT", "ALLUSERS"));
			Assert.Equal("", SCStd.GetUserSettingAsString("TEST", "FEHLT"));
			// A missing key reads as "", which TryParse rejects, leaving 0.
			Assert.Equal(0, SCStd.GetUserSettingAsInt("TEST", "FEHLT"));
		}

		[Theory]
		[InlineData("12345678901")]  // check digit wrong
		[InlineData("1234")]         // wrong length
		[InlineData("12A4x567890")]  // letter where a digit belongs
		public void NewSerialRefusesInvalidSerialAndSavesNothing(string serial)
		{
			string before = SCStd.GetSerialNumber();
			using (var dlg = new Seriennummer.dlgNewSerial())
			{
				dlg.Show();
				Field<HPTextbox>(dlg, "hpTextboxNewSN").Text = serial;
				Button save = Field<Button>(dlg, "buttonSave");
				// Each input is refused, so the save button stays disabled; the click is still
				// tried, and the stored serial must be unchanged afterwards.
				Assert.False(save.Enabled);
				save.PerformClick();
			}
			Assert.Equal(before, SCStd.GetSerialNumber());
		}

		[Fact]
		public void InputEnablesOkOnlyWithTextAndReturnsIt()
		{
			using (var dlg = new SCDialogs.dlgInput("Titel", "Info"))
			{
				dlg.Show();
				HPTextbox box = Field<HPTextbox>(dlg, "sleInput");
				Button ok = Field<Button>(dlg, "pbOK");
				Assert.False(ok.Enabled);
				box.Text = "Hallo";
				Assert.True(ok.Enabled);
				ok.PerformClick();
				Assert.Equal("Hallo", dlg.Input);
				box.Text = "";
				Assert.False(ok.Enabled);
			}
		}
	}
}
