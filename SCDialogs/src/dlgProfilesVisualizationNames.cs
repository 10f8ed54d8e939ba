using System;
using System.Data.SQLite;
using System.IO;
using System.Windows.Forms;
using HPControls;
using HPSQLite;
using SCStandard;

namespace SCDialogs
{
	/// <summary>
	/// Dialog zum Benennen der beiden Visualisierungen (Fassungen) eines Objektprofils.
	/// The names are stored in PROFILE.LEG1 and LEG2 and read by SCStd.GetVisualizationNames.
	/// </summary>
	public class dlgProfilesVisualizationNames : Form
	{
		private string m_UniqueID;
		private Label labelVisualization1;
		private Label labelVisualization2;
		private HPTextbox hpTextboxVisualization1;
		private HPTextbox hpTextboxVisualization2;
		private Button pbOK;
		private Button pbCancel;

		/// <param name="UniqueID">the profile whose visualisations are named</param>
		public dlgProfilesVisualizationNames(string UniqueID)
		{
			InitializeComponent();
			m_UniqueID = UniqueID;
			// Indexes 0 and 1 are used, so the returned array needs at least two entries.
			string[] names = SCStd.GetVisualizationNames(UniqueID);
			hpTextboxVisualization1.Text = names[0];
			hpTextboxVisualization2.Text = names[1];
		}

		/// <summary>
		/// Speichert beide Namen im Profil und schließt den Dialog mit OK.
		/// </summary>
		private void pbOK_Click(object sender, EventArgs e)
		{
			try
			{
				using (SQLiteConnection connection = new SQLiteConnection("Data Source=" + HPSQL.ChkDBFileName(Path.Combine(SCStd.GetDBKDir(), "SCObjects.db"))))
				{
					connection.Open();
					using (SQLiteCommand command = new SQLiteCommand("update PROFILE set LEG1=@LEG1, LEG2=@LEG2 where UNIQUEID=@UNIQUEID", connection))
					{
						command.Parameters.AddWithValue("@LEG1", hpTextboxVisualization1.Text.Trim());
						command.Parameters.AddWithValue("@LEG2", hpTextboxVisualization2.Text.Trim());
						// With parameters, quotes in the names need no escaping. A UniqueID that
						// matches no row updates nothing and still ends with OK.
						command.Parameters.AddWithValue("@UNIQUEID", m_UniqueID);
						command.ExecuteNonQuery();
					}
				}
				DialogResult = DialogResult.OK;
			}
			catch (Exception ex)
			{
				// Any failure is logged and reported to the caller as Cancel.
				SCStd.WriteSCErrorLog(ex, "Fehler beim Speichern der Namen für die Visualisierungen");
				DialogResult = DialogResult.Cancel;
			}
			Close();
		}

		private void hpTextboxVisualization_TextChanged(object sender, EventArgs e)
		{
			// Both names are required. A name of only blanks counts as empty, which matches the
			// trimmed values that are saved.
			pbOK.Enabled = hpTextboxVisualization1.Text.Trim().Length > 0 && hpTextboxVisualization2.Text.Trim().Length > 0;
		}

		private void InitializeComponent()
		{
			labelVisualization1 = new Label { Text = "Visualisierung 1", Location = new System.Drawing.Point(12, 18), AutoSize = true };
			labelVisualization2 = new Label { Text = "Visualisierung 2", Location = new System.Drawing.Point(12, 50), AutoSize = true };
			hpTextboxVisualization1 = new HPTextbox { Name = "hpTextboxVisualization1", Location = new System.Drawing.Point(120, 15), Size = new System.Drawing.Size(250, 20), TabIndex = 0 };
			hpTextboxVisualization2 = new HPTextbox { Name = "hpTextboxVisualization2", Location = new System.Drawing.Point(120, 47), Size = new System.Drawing.Size(250, 20), TabIndex = 1 };
			pbOK = new Button { Name = "pbOK", Text = "&OK", Location = new System.Drawing.Point(184, 85), Size = new System.Drawing.Size(90, 25), TabIndex = 2 };
			pbCancel = new Button { Name = "pbCancel", Text = "&Abbrechen", DialogResult = DialogResult.Cancel, Location = new System.Drawing.Point(280, 85), Size = new System.Drawing.Size(90, 25), TabIndex = 3 };
			hpTextboxVisualization1.TextChanged += hpTextboxVisualization_TextChanged;
			hpTextboxVisualization2.TextChanged += hpTextboxVisualization_TextChanged;
			pbOK.Click += pbOK_Click;
			ClientSize = new System.Drawing.Size(384, 122);
			Controls.AddRange(new Control[] { labelVisualization1, hpTextboxVisualization1, labelVisualization2, hpTextboxVisualization2, pbOK, pbCancel });
			AcceptButton = pbOK;
			CancelButton = pbCancel;
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			ShowInTaskbar = false;
			Text = "Bezeichnungen der Visualisierungstypen";
		}
	}
}
