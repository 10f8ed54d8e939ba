/*
 * Exercises the XPlanGML schema import against the test schema files and the source database in
 * the copied data folder. It covers a full import into a new version database, target naming from
 * the version string, the rename mapping, input validation and template creation. OpenDialog fills
 * the schema, enumeration and definition paths. CloseMessageBoxes answers the boxes a click
 * raises, and Column reads one SQL column as strings for comparison with expected arrays.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using braraVia.SelraTix.XPlanGML;
using braraVia.SelraTix.XPlanGML.Schema;
using Xunit;

namespace Tests
{
	/// <summary>
	/// The XPlanGML schema import (ImportDialog, SchemaReader) on the small schema under
	/// XPlanGML/ and the source database DBK/XPlanGML.v5.2.db.
	/// </summary>
	public class XPlanGMLImportTests : TestData
	{
		/// <summary>
		/// The trailing separator lets file names be appended with a plain +.
		/// </summary>
		static readonly string Input = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "XPlanGML") + Path.DirectorySeparatorChar;

		/// <summary>
		/// Runs action while a timer closes each message box that it opens; returns their texts.
		/// </summary>
		static List<string> CloseMessageBoxes(Form owner, Action action)
		{
			var texts = new List<string>();
			var timer = new Timer() { Interval = 100 };
			timer.Tick += (s, e) =>
			{
				// Every form other than the owner counts as a message box. Its text comes from a
				// private msgbox_text field when the form has one, otherwise from its caption.
				foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != owner).ToList())
				{
					var field = f.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).FirstOrDefault(x => x.Name == "msgbox_text");
					texts.Add(field != null ? (string)field.GetValue(f) : f.Text);
					f.Close();
				}
			};
			timer.Start();
			// The timer is stopped in finally, so it cannot close forms of later code even when
			// the action throws.
			try { action(); }
			finally { timer.Stop(); }
			return texts;
		}

		ImportDialog OpenDialog()
		{
			var dlg = new ImportDialog();
			dlg.Show();
			// Only the three input paths are filled; the database path keeps the dialog's default.
			Field<TextBox>(dlg, "edtSchema").Text = Input + "XPlanung-Operationen.xsd";
			Field<TextBox>(dlg, "edtEnum").Text = Input + "XPlanGML_Enumerationen.xml";
			Field<TextBox>(dlg, "edtDef").Text = Input + "Definitions";
			return dlg;
		}

		static List<string> Column(SQLiteConnection conn, string sql)
		{
			var list = new List<string>();
			using (var cmd = new SQLiteCommand(sql, conn))
			using (var r = cmd.ExecuteReader())
				while (r.Read())
					list.Add(r.IsDBNull(0) ? null : r.GetValue(0).ToString());
			return list;
		}

		[Fact]
		public void ImportWritesNewVersionDatabaseWithCarriedOverCases()
		{
			using (var dlg = OpenDialog())
			{
				Assert.Equal(Path.Combine(DataDir, "DBK", "XPlanGML.v5.2.db"), Field<TextBox>(dlg, "edtDatabase").Text);
				Field<CheckBox>(dlg, "chbImportCases").Checked = true;
				Field<CheckBox>(dlg, "chbImportExport").Checked = true;
				Field<CheckBox>(dlg, "chbImportImport").Checked = true;
				Field<Button>(dlg, "pbImport").PerformClick();

				var log = Field<TextBox>(dlg, "edtInfo");
				var end = DateTime.Now.AddSeconds(60);
				// Polls for up to 60 s. It stops early on the word "abgeschlossen" or on a
				// stack-trace line ("   at "), so a failing import fails the asserts instead of
				// timing out.
				while (DateTime.Now < end && !log.Text.Contains("abgeschlossen") && !log.Text.Contains("   at "))
					Application.DoEvents();

				Assert.Contains("Import erfolgreich abgeschlossen!", log.Text);
				Assert.Contains("XPlanGML_BPlan.xsd", log.Text);
				Assert.Contains("Enumerationen eingelesen:", log.Text);
				Assert.Contains("XP_BesondereArtDerBaulNutzung", log.Text);
			}

			using (var conn = new SQLiteConnection("Data Source=" + Path.Combine(DataDir, "DBK", "XPlanGML.v5.4.db")))
			{
				conn.Open();
				// The new database is named after the version read from the schema, 5.4, rather
				// than after the 5.2 source.
				Assert.Equal(new[] { "5.4|5.40|http://www.xplanung.de/xplangml/5/4" }, Column(conn, "select version || '|' || version_name || '|' || namespace from conv_version"));
				Assert.Equal(new[] { "BP_Rechtscharakter", "Boolean", "XP_ABEMassnahmenTypen", "XP_AllgArtDerBaulNutzung", "XP_BesondereArtDerBaulNutzung", "XP_StylesheetListe" },
					Column(conn, "select ATT_LIST from DEF_ATTLIST order by ATT_LIST"));
				Assert.Equal(new[] { "1|0" }, Column(conn, "select OBJ_TOPOL || '|' || OBJ_ABSTRACT from DEF_OBJNAME where OBJ_NAME = 'BP_BaugebietsTeilFlaeche'"));
				Assert.Equal(new[] { "XP_AllgArtDerBaulNutzung|Spezifikation der allgemeinen Art der baulichen Nutzung." },
					Column(conn, "select l.ATT_LIST || '|' || a.ATT_DESC from DEF_ATTNAME a join DEF_ATTLIST l on l.ID = a.LIST_ID where a.ATT_NAME = 'allgArtDerBaulNutzung'"));
				Assert.Equal(new[] { "BP_Plan" }, Column(conn, "select PLANART from CONV_PLANART"));

				// The cases of the source with their attributes, the renamed one through the mapping file.
				Assert.Equal(new[] { "1000", "1000", "1300", "true" }, Column(conn, "select ATT_VALUE from qry_CASE_ATTRIBS q join CONV_CASES c on c.ID = q.CASE_ID where c.OBJ_DESC = 'Allgemeines Wohngebiet' order by q.ID"));
				// The source case with BP_Anpflanzung and massnahmeTyp appears under the new names
				// from the mapping file.
				Assert.Equal(new[] { "BP_AnpflanzungBindungErhaltung|massnahme|2000" },
					Column(conn, "select g.OBJ_NAME || '|' || q.ATT_NAME || '|' || q.ATT_VALUE from qry_CASES_GROUPS g join qry_CASE_ATTRIBS q on q.CASE_ID = g.ID where g.OBJ_DESC = 'Baum anpflanzen' and q.ATT_VALID is not null"));
				Assert.Equal(new[] { "false" }, Column(conn, "select q.ATT_VALUE from qry_CASES_GROUPS g join qry_CASE_ATTRIBS q on q.CASE_ID = g.ID where g.OBJ_DESC = 'Straßenverkehrsfläche' and q.ATT_NAME = 'flaechenschluss'"));
				Assert.Equal(new[] { "art" }, Column(conn, "select a.ATT_NAME from CONV_CASES c join DEF_ATTNAME a on a.ID = c.OBJ_PPOATTID where c.OBJ_DESC = 'Nutzungsschablone'"));
				Assert.Equal(new[] { "XP_PPO" }, Column(conn, "select OBJ_NAME from qry_CASES_GROUPS where OBJ_NAME = 'XP_PPO'"));
				Assert.Equal(new[] { "Allgemeines Wohngebiet|STANDARD01|1300|WA" },
					Column(conn, "select c.OBJ_DESC || '|' || e.SC_PROF || '|' || e.SC_CODE || '|' || e.SC_TEXT from CONV_EXPORT e join CONV_CASES c on c.ID = e.CASE_ID where e.SC_CODE = '1300'"));
				// Five export and three import rows are carried over.
				Assert.Equal(new[] { "5", "3" }, Column(conn, "select count(*) from CONV_EXPORT union all select count(*) from CONV_IMPORT"));
			}
		}

		[Theory]
		[InlineData("5.4", "XPlanGML.v5.4.db", 5.4)]
		[InlineData("5.40", "XPlanGML.v5.4.db", 5.4)]
		[InlineData("6.0", "XPlanGML.v6.db", 6.0)]
		[InlineData("6.0.1", "XPlanGML.v6.0.1.db", 6.0)]
		[InlineData("5", "XPlanGML.v5.db", 5.0)]
		public void TargetDatabaseNameFollowsVersion(string version, string file, double value)
		{
			// Trailing zeros are dropped from the name (5.40 gives v5.4, 6.0 gives v6), while
			// 6.0.1 is kept whole and still yields VersionValue 6.0.
			var reader = new SchemaReader() { SourceDatabasefile = Path.Combine(DataDir, "DBK", "XPlanGML.v5.2.db") };
			typeof(SchemaReader).GetProperty("Version").SetValue(reader, version);
			Assert.Equal(Path.Combine(DataDir, "DBK", file), reader.TargetDatabasefile);
			Assert.Equal(value, reader.VersionValue);
		}

		[Fact]
		public void MappingFileGivesRenamedFeatureTypesAndAttributes()
		{
			// Both mappings are private static fields, read through reflection with null as
			// target.
			var features = (List<FeatureTypeMapping>)typeof(SchemaReader).GetField("FeatureMapping", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
			var attributes = (List<FeatureAttributeMapping>)typeof(SchemaReader).GetField("PropertyMapping", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
			Assert.Equal(new[] { "BP_Anpflanzung>BP_AnpflanzungBindungErhaltung" }, features.Select(m => m.OldName + ">" + m.NewName));
			Assert.Equal(new[] { "BP_AnpflanzungBindungErhaltung:massnahmeTyp>massnahme" }, attributes.Select(m => m.FeatureType + ":" + m.OldName + ">" + m.NewName));
		}

		[Theory]
		[InlineData("edtSchema", "Bitte geben Sie die URL der Basis-Schemadatei an!")]
		[InlineData("edtEnum", "Bitte geben Sie die URL der Enumerationen an!")]
		[InlineData("edtDef", "Bitte geben Sie die URL der Definitionen an!")]
		[InlineData("edtDatabase", "Bitte geben Sie den Pfad zur Datenbankdatei an!")]
		[InlineData("IsBusy", "Der Import läuft bereits!")]
		public void MissingInputOrRunningImportIsReported(string field, string message)
		{
			using (var dlg = OpenDialog())
			{
				// Setting IsBusy makes the dialog act as if an import were already running.
				if (field == "IsBusy")
					typeof(ImportDialog).GetProperty("IsBusy").SetValue(dlg, true);
				else
					Field<TextBox>(dlg, field).Text = string.Empty;

				var texts = CloseMessageBoxes(dlg, () => Field<Button>(dlg, "pbImport").PerformClick());

				// Exactly one box with the expected text opens, and the empty log shows that
				// validation stops before the import starts.
				Assert.Equal(new[] { message }, texts);
				Assert.Equal(string.Empty, Field<TextBox>(dlg, "edtInfo").Text);
			}
		}

		[Fact]
		public void CreateTemplatesWritesAPlanTemplatePerVersion()
		{
			using (var dlg = OpenDialog())
			{
				// The schema versions are read before the templates are created from them.
				SchemaVersion.ReadSchemasFromDataDir();
				var texts = CloseMessageBoxes(dlg, () => Field<Button>(dlg, "pbCreateTemplates").PerformClick());
				Assert.Equal(new[] { "Ich habe alle Vorlagen erstellt" }, texts);
			}
			// A template is written per version and plan type, named version.planart.gml.
			var gml = File.ReadAllText(Path.Combine(DataDir, "DBK", "XPlanGML.v5.2.BP_Plan.gml"));
			Assert.Contains("<xplan:BP_Plan gml:id=\"GML_Plan\">", gml);
			Assert.Contains("<xplan:name />", gml);
			Assert.Contains("http://www.xplanung.de/xplangml/5/2 XPlanung-Operationen.xsd", gml);
		}
	}
}
