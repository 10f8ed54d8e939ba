/*
 * Lets the user replace the stored serial number. The constructor shows the current value from the
 * all-users setting in a disabled box. Every edit of the new-serial box re-runs the check-digit
 * test, and Save is enabled only while that test passes. Save writes the new serial to the user
 * setting and to a LocalMachine registry value, then closes the dialog.
 */
using Microsoft.Win32;
using SCStandard;
using System;
using System.Windows.Forms;

namespace Seriennummer
{
  public class dlgNewSerial : Form
  {
    /// <summary>
    /// True only after the new serial passed ChkSN; Save's Enabled state is copied from it.
    /// </summary>
    private bool m_NewSNValid;
    private Label labelOldSN;
    private Label labelNewSN;
    private HPControls.HPTextbox hpTextboxOldSN;
    private HPControls.HPTextbox hpTextboxNewSN;
    private Button buttonSave;
    private Button buttonCancel;
    private System.ComponentModel.IContainer components = (System.ComponentModel.IContainer) null;

    public dlgNewSerial()
    {
      this.InitializeComponent();
      this.m_NewSNValid = false;
      // Runs after the flag is cleared so Save starts disabled.
      this.ChkButtonSave();
      this.hpTextboxOldSN.Text = SCStd.GetUserSettingAsString("ALLGEMEIN", "SERIENNUMMER", "ALLUSERS");
    }

    private void buttonCancel_Click(object sender, EventArgs e) => this.Close();

    private void buttonSave_Click(object sender, EventArgs e)
    {
      SCStd.SetUserSetting("ALLGEMEIN", "SERIENNUMMER", this.hpTextboxNewSN.Text, "ALLUSERS");
      try
      {
        // A missing key gives null and skips the write; exceptions are logged, and the user
        // setting above is already saved either way.
        RegistryKey subKey = Registry.LocalMachine.OpenSubKey("Software\\braraVia\\SelraTix\\SelraTix24", true);
        subKey?.SetValue("Serial", (object) this.hpTextboxNewSN.Text);
      }
      catch (Exception ex)
      {
        SCStd.WriteSCErrorLog(ex, "Fehler beim Schreiben der Seriennummer " + this.hpTextboxNewSN.Text + " in Registry");
      }
      this.Close();
    }

    private void textBoxNewSN_TextChanged(object sender, EventArgs e)
    {
      // Any length other than 11 is invalid without calling ChkSN.
      this.m_NewSNValid = this.hpTextboxNewSN.Text.Length == 11 && this.ChkSN();
      this.ChkButtonSave();
    }

    private void ChkButtonSave() => this.buttonSave.Enabled = this.m_NewSNValid;

    /// <summary>
    /// Index 4 is never checked and may be any character; digits at 0–3 and 5–9 are weighted
    /// 8,6,4,2,1,3,5,9,7. Example "1234-567899": the sum is 233, 233 % 11 = 2, 11 − 2 = 9, which
    /// matches the last character.
    /// </summary>
    private bool ChkSN()
    {
      bool flag = false;
      if (this.hpTextboxNewSN.Text.Length == 11)
      {
        // Index 10 holds the check digit compared at the end.
        string s = this.hpTextboxNewSN.Text.Substring(10, 1);
        string text = this.hpTextboxNewSN.Text;
        bool digitsOnly = true;
        foreach (int index in new int[] { 0, 1, 2, 3, 5, 6, 7, 8, 9 })
          digitsOnly &= text[index] >= '0' && text[index] <= '9';
        int result;
        if (digitsOnly && int.TryParse(s, out result))
        {
          int[] numArray = new int[9];
          numArray[0] = Convert.ToInt32(this.hpTextboxNewSN.Text.Substring(0, 1));
          numArray[1] = Convert.ToInt32(this.hpTextboxNewSN.Text.Substring(1, 1));
          numArray[2] = Convert.ToInt32(this.hpTextboxNewSN.Text.Substring(2, 1));
          numArray[3] = Convert.ToInt32(this.hpTextboxNewSN.Text.Substring(3, 1));
          numArray[4] = Convert.ToInt32(this.hpTextboxNewSN.Text.Substring(5, 1));
          numArray[5] = Convert.ToInt32(this.hpTextboxNewSN.Text.Substring(6, 1));
          numArray[6] = Convert.ToInt32(this.hpTextboxNewSN.Text.Substring(7, 1));
          numArray[7] = Convert.ToInt32(this.hpTextboxNewSN.Text.Substring(8, 1));
          numArray[8] = Convert.ToInt32(this.hpTextboxNewSN.Text.Substring(9, 1));
          int num1 = numArray[0] * 8 + numArray[1] * 6 + numArray[2] * 4 + numArray[3] * 2 + numArray[4] + numArray[5] * 3 + numArray[6] * 5 + numArray[7] * 9 + numArray[8] * 7;
          int num2 = num1 % 11;
          int num3 = 11 - num2;
          // A remainder of 0 gives 11, mapped to 5; a remainder of 1 gives 10, mapped to 0, so the
          // check is always one digit.
          if (num3 == 11)
            num3 = 5;
          if (num3 == 10)
            num3 = 0;
          flag = num3 == result;
        }
      }
      return flag;
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof (dlgNewSerial));
      this.labelOldSN = new Label();
      this.labelNewSN = new Label();
      this.hpTextboxOldSN = new HPControls.HPTextbox();
      this.hpTextboxNewSN = new HPControls.HPTextbox();
      this.buttonSave = new Button();
      this.buttonCancel = new Button();
      this.SuspendLayout();
      this.labelOldSN.AutoSize = true;
      this.labelOldSN.Location = new System.Drawing.Point(32, 36);
      this.labelOldSN.Name = "labelOldSN";
      this.labelOldSN.Size = new System.Drawing.Size(149, 20);
      this.labelOldSN.TabIndex = 0;
      this.labelOldSN.Text = "Alte Seriennummer:";
      this.labelNewSN.AutoSize = true;
      this.labelNewSN.Location = new System.Drawing.Point(32, 99);
      this.labelNewSN.Name = "labelNewSN";
      this.labelNewSN.Size = new System.Drawing.Size(159, 20);
      this.labelNewSN.TabIndex = 1;
      this.labelNewSN.Text = "Neue Seriennummer:";
      this.hpTextboxOldSN.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      this.hpTextboxOldSN.DecimalPointAsComma = false;
      this.hpTextboxOldSN.Enabled = false;
      this.hpTextboxOldSN.InValidChars = "";
      this.hpTextboxOldSN.IsNumeric = false;
      this.hpTextboxOldSN.Location = new System.Drawing.Point(220, 33);
      this.hpTextboxOldSN.Name = "hpTextboxOldSN";
      this.hpTextboxOldSN.Size = new System.Drawing.Size(320, 26);
      this.hpTextboxOldSN.TabIndex = 2;
      this.hpTextboxOldSN.ValidChars = "";
      this.hpTextboxNewSN.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      this.hpTextboxNewSN.DecimalPointAsComma = false;
      this.hpTextboxNewSN.InValidChars = "";
      this.hpTextboxNewSN.IsNumeric = false;
      this.hpTextboxNewSN.Location = new System.Drawing.Point(220, 96);
      this.hpTextboxNewSN.Name = "hpTextboxNewSN";
      this.hpTextboxNewSN.Size = new System.Drawing.Size(320, 26);
      this.hpTextboxNewSN.TabIndex = 3;
      this.hpTextboxNewSN.ValidChars = "";
      this.hpTextboxNewSN.TextChanged += new EventHandler(this.textBoxNewSN_TextChanged);
      this.buttonSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
      this.buttonSave.Location = new System.Drawing.Point(403, 169);
      this.buttonSave.Name = "buttonSave";
      this.buttonSave.Size = new System.Drawing.Size(137, 35);
      this.buttonSave.TabIndex = 4;
      this.buttonSave.Text = "&Speichern";
      this.buttonSave.UseVisualStyleBackColor = true;
      this.buttonSave.Click += new EventHandler(this.buttonSave_Click);
      this.buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
      this.buttonCancel.Location = new System.Drawing.Point(220, 169);
      this.buttonCancel.Name = "buttonCancel";
      this.buttonCancel.Size = new System.Drawing.Size(137, 35);
      this.buttonCancel.TabIndex = 5;
      this.buttonCancel.Text = "&Abbrechen";
      this.buttonCancel.UseVisualStyleBackColor = true;
      this.buttonCancel.Click += new EventHandler(this.buttonCancel_Click);
      this.AutoScaleDimensions = new System.Drawing.SizeF(9f, 20f);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(599, 255);
      this.Controls.Add((Control) this.buttonCancel);
      this.Controls.Add((Control) this.buttonSave);
      this.Controls.Add((Control) this.hpTextboxNewSN);
      this.Controls.Add((Control) this.hpTextboxOldSN);
      this.Controls.Add((Control) this.labelNewSN);
      this.Controls.Add((Control) this.labelOldSN);
      this.Icon = (System.Drawing.Icon) componentResourceManager.GetObject("$this.Icon");
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.MinimumSize = new System.Drawing.Size(621, 311);
      this.Name = nameof (dlgNewSerial);
      this.Text = "Seriennummer tauschen";
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
