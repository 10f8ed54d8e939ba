using System;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Windows.Forms;
using HPSQLite;
using Microsoft.Reporting.WinForms;
using SCStandard;

namespace SCDialogs
{
	/// <summary>
	/// Objektliste eines Profils zum Drucken: the profile's objects (code, description, kind)
	/// in the report viewer.
	/// </summary>
	public class dlgObjectManagementList : Form
	{
		private ReportViewer reportViewerObjects;
		private DataTable m_ObjectList;

		public dlgObjectManagementList()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The rows shown by the report.
		/// </summary>
		public DataTable ObjectList { get { return m_ObjectList; } }

		/// <summary>
		/// Liest die Objekte des Profils und zeigt sie im Bericht.
		/// </summary>
		/// <param name="ProfileName">the profile's name, shown in the title</param>
		/// <param name="UniqueID">the profile</param>
		public void InitReport(string ProfileName, string UniqueID)
		{
			Text = "Objektliste für " + ProfileName;
			m_ObjectList = new DataTable("Objektliste");
			m_ObjectList.Columns.Add("Schlüssel", typeof(string));
			m_ObjectList.Columns.Add("Bezeichnung", typeof(string));
			m_ObjectList.Columns.Add("Art", typeof(string));
			try
			{
				using (SQLiteConnection connection = new SQLiteConnection("Data Source=" + HPSQL.ChkDBFileName(Path.Combine(SCStd.GetDBKDir(), "SCObjects.db"))))
				{
					connection.Open();
					using (SQLiteCommand command = new SQLiteCommand("select CODE_NR, TYPUS, FLAECHE from OBJEKTE where UNIQUEID=@UNIQUEID order by CODE_NR", connection))
					{
						command.Parameters.AddWithValue("@UNIQUEID", UniqueID);
						using (SQLiteDataReader reader = command.ExecuteReader())
						{
							while (reader.Read())
							{
								string art;
								switch (reader.IsDBNull(2) ? 0 : Convert.ToInt32(reader.GetValue(2)))
								{
									case (int)SCStandard.SCStd.SCObjectType.Area: art = "Fläche"; break;
									case (int)SCStandard.SCStd.SCObjectType.Line: art = "Linie"; break;
									case (int)SCStandard.SCStd.SCObjectType.Point: art = "Punkt"; break;
									default: art = "Gruppe"; break;
								}
								m_ObjectList.Rows.Add(reader.IsDBNull(0) ? "" : reader.GetValue(0).ToString(), reader.IsDBNull(1) ? "" : reader.GetValue(1).ToString(), art);
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				SCStd.WriteSCErrorLog(ex, "Fehler beim Erstellen der Objektliste");
			}
			reportViewerObjects.Reset();
			reportViewerObjects.LocalReport.DataSources.Add(new ReportDataSource("DataSetObjectList") { Value = m_ObjectList });
			reportViewerObjects.RefreshReport();
		}

		private void InitializeComponent()
		{
			reportViewerObjects = new ReportViewer { Name = "reportViewerObjects", Dock = DockStyle.Fill };
			ClientSize = new System.Drawing.Size(800, 600);
			Controls.Add(reportViewerObjects);
			StartPosition = FormStartPosition.CenterScreen;
			Text = "Objektliste";
		}
	}
}
