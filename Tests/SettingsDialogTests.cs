/*
 * Checks the info, extras and CAD-platform dialogs and the HP_Crypt round trip. The info test
 * enters serial numbers through the input box that opens on a double-click of the serial label.
 * The extras test saves settings, reads them back through SCStd, then reopens the dialog to see
 * them restored along with the last tab.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Windows.Forms;
using HPControls;
using HPCrypt;
using SCDialogs;
using SCStandard;
using Xunit;

namespace Tests
{
	public class SettingsDialogTests : TestData
	{
		[Theory]
		[InlineData("XYZ-0001")]
		[InlineData("DEMO-24-001")]
		public void InfoShowsSettingsAndRefusesSerialNotStartingWithVersion(string serial)
		{
			using (var dlg = new dlgInfo())
			{
				dlg.Show();
				// Version, address and serial come from the settings in the copied data folder.
				Assert.Equal("24", Field<Label>(dlg, "ftVersionDetail").Text);
				Assert.Equal("54321 Beispielstadt", Field<Label>(dlg, "ftbraraViaPLZOrt").Text);
				Assert.Equal("support@vendor-site.example", Field<LinkLabel>(dlg, "lnkEmail").Text);
				Label label = Field<Label>(dlg, "labelSerial");
				Assert.Equal("S/N DEMO-24-000", label.Text);
				var timer = new Timer { Interval = 100 };
				timer.Tick += (s, e) =>
				{
					dlgInput input = Application.OpenForms.OfType<dlgInput>().FirstOrDefault();
					if (input == null)
						return;
					timer.Stop();
					Field<HPTextbox>(input, "sleInput").Text = serial;
					Field<Button>(input, "pbOK").PerformClick();
				};
				timer.Start();
				// The timer fills the input box opened by this double-click and confirms it.
				Call(dlg, "labelSerial_MouseDoubleClick", label, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
				// Both serials are refused, so the label and the stored number stay DEMO-24-000.
				Assert.Equal("S/N DEMO-24-000", label.Text);
			}
			Assert.Equal("DEMO-24-000", SCStd.GetSerialNumber());
		}

		[Fact]
		public void ExtrasLoadsAndSavesSettingsAndReopensLastTab()
		{
			// Seeds settings so the dialog's loading shows up in its controls.
			SCStd.SetUserSetting("PROGRAMMSTART", "AUTOLIZENZ", 1);
			SCStd.SetUserSetting("ONLINE", "PROXYNAME", "proxy.local");
			using (var dlg = new dlgExtras())
			{
				dlg.Show();
				Assert.True(Field<CheckBox>(dlg, "checkBoxLicences").Checked);
				ctrlProxySettings proxy = Field<ctrlProxySettings>(dlg, "ctrlProxySettings");
				Assert.Equal("proxy.local", proxy.ProxyName);
				DataGridView folders = Field<DataGridView>(dlg, "dataGridViewFolderNames");
				Assert.Equal("Bestand", folders.Rows[1].Cells[1].Value);
				Field<CheckBox>(dlg, "checkBoxLicences").Checked = false;
				Field<CheckBox>(dlg, "checkBoxSignothek").Checked = true;
				dlg.TextboxUserName.Text = "Anna";
				proxy.ProxyPassword = "geheim";
				folders.Rows[1].Cells[1].Value = "Altbestand";
				Field<TabControl>(dlg, "tabExtras").SelectedIndex = 3;
				Field<Button>(dlg, "buttonOK").PerformClick();
			}
			Assert.Equal(0, SCStd.GetUserSettingAsInt("PROGRAMMSTART", "AUTOLIZENZ"));
			Assert.Equal("Anna", SCStd.GetUserSettingAsString("ALLGEMEIN", "USERNAME"));
			// Ticking Signothek is stored as the start command SIGNOTHEK.
			Assert.Equal("SIGNOTHEK", SCStd.GetUserSettingAsString("CAD", "STARTBEFEHLE"));
			// The second folder-name row is stored under key 02 for all users.
			Assert.Equal("Altbestand", SCStd.GetUserSettingAsString("PROJEKTMAPPE_NAMEN", "02", "ALLUSERS"));
			// The proxy password is stored encrypted; on reopening, the dialog shows the plain
			// text again.
			Assert.NotEqual("geheim", SCStd.GetUserSettingAsString("ONLINE", "PROXYPASSWORD"));
			using (var dlg = new dlgExtras())
			{
				dlg.Show();
				// The tab selected before OK is reopened.
				Assert.Equal(3, Field<TabControl>(dlg, "tabExtras").SelectedIndex);
				Assert.Equal("geheim", Field<ctrlProxySettings>(dlg, "ctrlProxySettings").ProxyPassword);
				Assert.Equal("Altbestand", Field<DataGridView>(dlg, "dataGridViewFolderNames").Rows[1].Cells[1].Value);
			}
		}

		[Fact]
		public void CADPlatformMainOpensWithPlatformPageAndItsTree()
		{
			using (var dlg = new dlgCADPlatformMain())
			{
				dlg.Show();
				// Only one tab page is expected, holding the platform tree.
				TabPage page = Assert.Single(Field<TabControl>(dlg, "tabControlCADPlatform").TabPages.Cast<TabPage>());
				Assert.True(Field<TreeView>(page.Controls[0], "treeViewPlatform").Visible);
				Assert.True(Field<Button>(dlg, "buttonNext").Enabled);
				Assert.False(Field<Button>(dlg, "buttonPrevious").Enabled);
			}
		}

		[Theory]
		[InlineData("MD5", 1, 256)]
		[InlineData("SHA1", 2, 128)]
		public void CryptRoundTripNeedsTheSamePassPhrase(string hash, int iterations, int keySize)
		{
			// The same passphrase, salt, hash, iteration count, IV and key size restore the text,
			// umlauts included.
			string cipher = HP_Crypt.Encrypt("Kennwort äöü", "<PROXY_PASSPHRASE>", "<PROXY_SALT>", hash, iterations, "<PROXY_IV>", keySize);
			Assert.DoesNotContain("Kennwort", cipher);
			Assert.Equal("Kennwort äöü", HP_Crypt.Decrypt(cipher, "<PROXY_PASSPHRASE>", "<PROXY_SALT>", hash, iterations, "<PROXY_IV>", keySize));
			string other = null;
			// With another passphrase, decryption either throws CryptographicException, which
			// leaves other null, or yields different text.
			try { other = HP_Crypt.Decrypt(cipher, "anders", "<PROXY_SALT>", hash, iterations, "<PROXY_IV>", keySize); }
			catch (CryptographicException) { }
			Assert.NotEqual("Kennwort äöü", other);
		}
	}
}
