/*
 * Reads three schema addresses and a database file path from the form, checks them, and runs a
 * schema import on a background worker while logging progress into a read-only text box.
 * OnRunImport copies the control values into properties on the UI thread. OnImportStarted then
 * builds a SchemaReader from those properties and calls GetSchemaFiles, ReadSchema and WriteSchema
 * in that order. Its messages travel through ReportProgress to OnImportProgress and
 * OnImportCompleted, which append them via WriteLog. A separate button creates templates for every
 * entry of SchemaVersion.Available.
 */
using System;
using System.Linq;
using braraVia.Forms;
using braraVia.SelraTix.XPlanGML.Schema;

namespace braraVia.SelraTix.XPlanGML
{
	public partial class ImportDialog : StdModal
	{
		/// <summary>
		/// These properties hold snapshots of the controls, taken in OnRunImport; the worker reads
		/// them rather than the controls.
		/// </summary>
		public string		Schemafile				{ get; private set; }
		public string		Enumerations			{ get; private set; }
		public string		Definitions				{ get; private set; }

		public string		Databasefile			{ get; private set; }
		/// <summary>
		/// These three flags are copied unchanged into the like-named SchemaReader options.
		/// </summary>
		public bool			ImportCases				{ get; private set; }
		public bool			ImportExportTable		{ get; private set; }
		public bool			ImportImportTable		{ get; private set; }

		/// <summary>
		/// Set to true when DoWork starts and back to false in OnImportCompleted; while it is true,
		/// OnRunImport only shows an information box.
		/// </summary>
		public bool			IsBusy					{ get; private set; }

		/// <summary>
		/// Holds the reader only after a run that finished without error; it is null while an
		/// import runs.
		/// </summary>
		private	SchemaReader	Schema				{ get; set; }

		public ImportDialog()
		{
			InitializeComponent();
		}

		private void OnOpenUrl(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			System.Diagnostics.Process.Start("https://repository.gdi-de.org/schemas/de.xleitstelle.xplanung/");
		}

		private void OnSelectDatabaseFile(object sender, EventArgs e)
		{
			using (System.Windows.Forms.OpenFileDialog oDlg = new System.Windows.Forms.OpenFileDialog())
			{
				oDlg.AddExtension = true;
				oDlg.CheckFileExists = true;
				// With an empty box, the dialog opens with the wildcard pattern as its initial
				// file name.
				if (String.IsNullOrEmpty(edtDatabase.Text))
					oDlg.FileName = "XPlanGML.v*.db";
				else
					oDlg.FileName = edtDatabase.Text;
				oDlg.Filter	= "XPlanGML-Datenbankdateien XPlanGML.v*.db|XPlanGML.v*.db";
				oDlg.FilterIndex = 0;
				oDlg.Multiselect = false;
				oDlg.ShowHelp = false;
				oDlg.ShowReadOnly = false;
				oDlg.Title = "Datenbankdatei wählen";

				if ((oDlg.ShowDialog(this) == System.Windows.Forms.DialogResult.OK) && (System.IO.File.Exists(oDlg.FileName)))
				{
					edtDatabase.Text = oDlg.FileName;
				}
			}
		}

		/// <summary>
		/// The first empty field in the order schema, enumerations, definitions, database gets an
		/// error box and stops the start; the database path must also exist on disk.
		/// </summary>
		private void OnRunImport(object sender, EventArgs e)
		{
			if (!IsBusy)
			{
				Schemafile = edtSchema.Text;
				Databasefile = edtDatabase.Text;
				Enumerations = edtEnum.Text;
				Definitions = edtDef.Text;
				ImportCases = chbImportCases.Checked;
				ImportExportTable = chbImportExport.Checked;
				ImportImportTable = chbImportImport.Checked;

				if (String.IsNullOrEmpty(Schemafile))
				{
					System.Windows.Forms.MessageBox.Show(this, 
						"Bitte geben Sie die URL der Basis-Schemadatei an!", 
						"XPlanGML-Schemaimport", 
						System.Windows.Forms.MessageBoxButtons.OK, 
						System.Windows.Forms.MessageBoxIcon.Error);
				}
				else if (String.IsNullOrEmpty(Enumerations))
				{
					System.Windows.Forms.MessageBox.Show(this, 
						"Bitte geben Sie die URL der Enumerationen an!", 
						"XPlanGML-Schemaimport", 
						System.Windows.Forms.MessageBoxButtons.OK, 
						System.Windows.Forms.MessageBoxIcon.Error);
				}
				else if (String.IsNullOrEmpty(Definitions))
				{
					System.Windows.Forms.MessageBox.Show(this, 
						"Bitte geben Sie die URL der Definitionen an!", 
						"XPlanGML-Schemaimport", 
						System.Windows.Forms.MessageBoxButtons.OK, 
						System.Windows.Forms.MessageBoxIcon.Error);
				}
				else if (String.IsNullOrEmpty(Databasefile) || !System.IO.File.Exists(Databasefile))
				{
					System.Windows.Forms.MessageBox.Show(this, 
						"Bitte geben Sie den Pfad zur Datenbankdatei an!", 
						"XPlanGML-Schemaimport", 
						System.Windows.Forms.MessageBoxButtons.OK, 
						System.Windows.Forms.MessageBoxIcon.Error);
				}
				else
				{
					// Cleared first, so a run that fails keeps Schema null.
					Schema		= null;
					edtInfo.Text = "Import gestartet:";

					// The worker is a local; the handlers are attached before RunWorkerAsync so
					// that no event is missed.
					System.ComponentModel.BackgroundWorker oWorker = new System.ComponentModel.BackgroundWorker();
					oWorker.DoWork				+= OnImportStarted;
					oWorker.ProgressChanged		+= OnImportProgress;
					oWorker.RunWorkerCompleted	+= OnImportCompleted;
					oWorker.WorkerReportsProgress = true;
					oWorker.WorkerSupportsCancellation = true;
					oWorker.RunWorkerAsync();
				}
			}
			else
			{
				System.Windows.Forms.MessageBox.Show(this, "Der Import läuft bereits!", "XPlanGML-Schemaimport", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
			}
		}
		#region Worker

		/// <summary>
		/// Runs on the worker thread; any exception that leaves this method arrives in
		/// OnImportCompleted as e.Error.
		/// </summary>
		private void OnImportStarted(object sender, System.ComponentModel.DoWorkEventArgs e)
		{
			IsBusy = true;
			System.ComponentModel.BackgroundWorker oWorker = sender as System.ComponentModel.BackgroundWorker;
			SchemaReader schema = null;
			try
			{
				// A percentage of -1 marks a log message, and OnImportProgress acts on no other
				// value.
				oWorker.ReportProgress(-1, "\r\nSuche Schemadateien:");
				
				schema = new SchemaReader()
				{
					SchemaLocationUrl	= Schemafile,
					EnumerationsUrl		= Enumerations, 
					DefinitionsUrl		= Definitions, 
					SourceDatabasefile	= Databasefile, 
					ImportCases			= ImportCases, 
					ImportExporttable	= ImportExportTable, 
					ImportImporttable	= ImportImportTable
				};

				// Relays each non-empty reader message to the log through the worker.
				schema.ProgressChanged += (s, args) =>
				{
					if (!String.IsNullOrEmpty(args.Message))
						oWorker.ReportProgress(-1, args.Message);
				};

				schema.GetSchemaFiles();
				oWorker.ReportProgress(-1, "\r\n" + string.Join("\r\n", schema.SchemaFiles.ToArray()));
			}
			catch (System.ArgumentNullException ex)
			{
				throw new Exception("Bitte wählen Sie zunächst die Basis-Schemadatei und die Zieldatenbank!", ex);
			}
			catch (System.IO.FileNotFoundException ex)
			{
				throw new Exception("Ich kann die Datei " + ex.FileName + " nicht finden!", ex);
			}

			if (schema != null)
			{
				oWorker.ReportProgress(-1, "\r\nLese Schemadateien:");

				schema.ReadSchema();

				// The names are copied and sorted, so the log lists them alphabetically; three
				// names give "3 Enumerationen eingelesen:" followed by one name per line.
				System.Collections.Generic.List<string> enumerations = new System.Collections.Generic.List<string>(schema.EnumerationNames);
				enumerations.Sort();
				// An empty string is not null, so WriteLog adds just a line break, which shows as
				// a blank line.
				oWorker.ReportProgress(-1, string.Empty);
				oWorker.ReportProgress(-1, enumerations.Count.ToString() + " Enumerationen eingelesen:\r\n" + string.Join("\r\n",enumerations.ToArray()));

				schema.WriteSchema();
			}
			e.Result = schema;
		}

		private void OnImportProgress(object sender, System.ComponentModel.ProgressChangedEventArgs e)
		{
			if (e.ProgressPercentage == -1)
			{
				if (e.UserState != null)
					WriteLog(e.UserState.ToString());
			}
		}

		/// <summary>
		/// Checks are made in the order error, then cancellation, then result; the error branch
		/// logs the message and the stack trace.
		/// </summary>
		private void OnImportCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
		{
			if(e.Error != null)
			{
				WriteLog(e.Error.Message + "\r\n" + e.Error.StackTrace);
			}
			else if(e.Cancelled)
			{
				WriteLog("Abbruch durch Benutzer");
			}
			else if (e.Result != null && e.Result.GetType() == typeof(SchemaReader))
			{
				Schema = e.Result as SchemaReader;
				WriteLog("\r\nImport erfolgreich abgeschlossen!");
			}
			// Reached in every branch, so a failed run still allows a new import.
			IsBusy = false;
		}

		/// <summary>
		/// Each entry starts on a new line below the current text, for example "Import gestartet:"
		/// then the next message; the caret moves to the end and the box scrolls to it.
		/// </summary>
		private void WriteLog(string sLine)
		{
			edtInfo.Text += "\r\n" + sLine;
			edtInfo.Select(edtInfo.Text.Length, 0);
			edtInfo.ScrollToCaret();
		}

		#endregion

		/// <summary>
		/// Both table options are usable only while the cases option is checked.
		/// </summary>
		private void OnChangeImportCases(object sender, EventArgs e)
		{
			chbImportExport.Enabled = chbImportCases.Checked;
			chbImportImport.Enabled = chbImportCases.Checked;
		}

		/// <summary>
		/// The first version that throws ends the loop, skips the versions after it, and shows only
		/// that exception's message.
		/// </summary>
		private void OnCreateTemplates(object sender, EventArgs e)
		{
			try
			{
				foreach (SchemaVersion version in SchemaVersion.Available)
				{
					version.CreateTemplates();
				}
				System.Windows.Forms.MessageBox.Show(this,
					"Ich habe alle Vorlagen erstellt",
					"Vorlagen erstellen",
						System.Windows.Forms.MessageBoxButtons.OK,
						System.Windows.Forms.MessageBoxIcon.Information);
			}
			catch(Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(this,
					"Fehler beim Erstellen der Vorlagen: " + ex.Message,
					"Vorlagen erstellen",
						System.Windows.Forms.MessageBoxButtons.OK,
						System.Windows.Forms.MessageBoxIcon.Error);
			}
		}
	}
}
