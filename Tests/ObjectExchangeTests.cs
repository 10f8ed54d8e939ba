/*
 * Drives the object-management dialog through exporting and importing profiles, checking for
 * missing blocks, line types and hatches, assigning XPlanung cases, printing the object list,
 * naming visualizations and importing a legacy archive. Each test shows the dialog non-modally and
 * reaches its private controls and handlers through Field and Call from TestData. It then reads
 * the OBJEKTE table back through Objects, or reads the log files in DataDir. Child dialogs are
 * answered by WinForms timers whose Tick runs on the UI thread while a modal loop pumps messages,
 * so each timer is started before the call that opens its dialog.
 */
using System;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;
using HPControls;
using HPSQLite;
using Microsoft.Reporting.WinForms;
using SCDialogs;
using SCStandard;
using Xunit;

namespace Tests
{
	public class ObjectExchangeTests : TestData
	{
		/// <summary>
		/// Returns every OBJEKTE row of one profile, selected by UNIQUEID and ordered by CODE_NR,
		/// so the tests can compare code lists in a fixed order.
		/// </summary>
		private DataTable Objects(string uniqueID)
		{
			using (HPSQL db = new HPSQL(Path.Combine(SCStd.GetDBKDir(), "SCObjects"), "OBJEKTE"))
				return db.GetDataTable("*", "UNIQUEID='" + uniqueID + "'", "CODE_NR");
		}

		[Fact]
		public void ExportedObjectsArriveInAnotherProfileWithTheirFiles()
		{
			string file = Path.Combine(DataDir, "0000001000.FEDX");
			// The codes are passed as quoted SQL literals separated by commas. BAUM.DWG and sc.pat
			// are deleted after the export and must exist again after the import, which shows that
			// the archive carries these files with it.
			SCStd.ExportProfile("STANDARD01", file, true, "'0000001000','0000001100','0000001200','0000003100'");
			File.Delete(Path.Combine(DataDir, "GFK", "BAUM.DWG"));
			File.Delete(Path.Combine(DataDir, "PAT", "sc.pat"));
			// The preview folder of the target profile is created beforehand, and the import is
			// expected to place WALD.DWG in it.
			Directory.CreateDirectory(Path.Combine(DataDir, "GFK", "PREVIEWS", "LANDSCHAFT01"));

			using (var dlg = new dlgObjectManagment())
			{
				dlg.Show();
				// The import goes into the profile selected here, so this selection has to come
				// before ImportObjects.
				dlg.SelectObjectProfile("LANDSCHAFT01");
				Call(dlg, "ImportObjects", file);
				// The fields show the object the tree selects.
				Assert.Equal("0000003100", Field<HPTextbox>(dlg, "hpTextboxCodeNr").Text);
			}
			DataTable imported = Objects("LANDSCHAFT01");
			// The 5000-range codes were not exported, so they were already in LANDSCHAFT01. The
			// import adds the four exported codes next to the existing rows.
			Assert.Equal(new[] { "0000001000", "0000001100", "0000001200", "0000003100", "0000005000", "0000005100", "0000005200" }, imported.Rows.Cast<DataRow>().Select(r => (string)r["CODE_NR"]).ToArray());
			// Parent link, hatch name and width of object 1200 survive the round trip unchanged.
			DataRow wald = imported.Select("CODE_NR='0000001200'")[0];
			Assert.Equal("Wald", wald["TYPUS"]);
			Assert.Equal("0000001000", wald["PARENT_ID"]);
			Assert.Equal("KREUZ", wald["HPNAME_F"]);
			Assert.Equal(0.35, wald["P1_BREIT"]);
			Assert.True(File.Exists(Path.Combine(DataDir, "GFK", "BAUM.DWG")));
			// The file was deleted as sc.pat and is checked as sc.PAT, which relies on the
			// case-insensitive Windows file system.
			Assert.True(File.Exists(Path.Combine(DataDir, "PAT", "sc.PAT")));
			Assert.True(File.Exists(Path.Combine(DataDir, "GFK", "PREVIEWS", "LANDSCHAFT01", "WALD.DWG")));
			// Passes when SCError.log is absent or empty. Comparing against the file text puts any
			// logged error into the failure message.
			Assert.Equal("", File.Exists(Path.Combine(DataDir, "SCError.log")) ? File.ReadAllText(Path.Combine(DataDir, "SCError.log")) : "");
		}
	
		[Fact]
		public void CheckLogsMissingBlockLineTypeAndHatch()
		{
			// Sets up the missing resources: the STRAUCH block file is removed, object 1100 gets
			// line type STRICHPUNKT, and object 1200 gets hatch FEHLT and line type ZAUN.
			File.Delete(Path.Combine(DataDir, "GFK", "STRAUCH.DWG"));
			using (HPSQL db = new HPSQL(Path.Combine(SCStd.GetDBKDir(), "SCObjects"), "OBJEKTE"))
			{
				db.Execute("update OBJEKTE set HPNAME='PUNKTE,_N', HPNAME_F='KREUZ,_O', P1_LTP='STRICHPUNKT' where CODE_NR='0000001100'");
				db.Execute("update OBJEKTE set HPNAME_F='FEHLT,_O', P1_LTP='ZAUN' where CODE_NR='0000001200'");
			}
			using (var dlg = new dlgObjectManagment())
			{
				dlg.Show();
				// The check reports to SCLog.log, not to SCError.log.
				Call(dlg, "prüfenToolStripMenuItem_Click", null, EventArgs.Empty);
			}
			string log = File.ReadAllText(Path.Combine(DataDir, "SCLog.log"));
			Assert.Contains("Block STRAUCH fehlt (Objekt 0000003200)", log);
			Assert.Contains("Linientyp STRICHPUNKT fehlt (Objekt 0000001100)", log);
			// The hatch is reported as FEHLT without the text after the comma in HPNAME_F.
			Assert.Contains("Schraffurmuster FEHLT fehlt (Objekt 0000001200)", log);
			// BAUM.DWG still exists in this test, so no block line may name it.
			Assert.DoesNotContain("Block BAUM", log);
			// Removing the expected hatch line and searching again shows that object 1200 has no
			// other finding, so its line type ZAUN is treated as present.
			Assert.DoesNotContain("(Objekt 0000001200)", log.Replace("Schraffurmuster FEHLT fehlt (Objekt 0000001200)", ""));
			Assert.DoesNotContain("Schraffurmuster PUNKTE", log);
		}
	
		[Fact]
		public void XPlanungCaseAssignedAndTransferredToTickedObjects()
		{
			// Stores version 5.2 with case 3 as the last assignment. The XPlanung dialog
			// preselects it, and because the timer only presses OK, case 3 is what gets assigned.
			SCStd.SetUserSetting("XPLAN", "XPLANZUWEISUNG", "5.2;3");
			using (var dlg = new dlgObjectManagment())
			using (var timer = new Timer { Interval = 200 })
			{
				// Confirms the XPlanung dialog, which opens with the last assignment (case 3) chosen.
				timer.Tick += (o, e) =>
				{
					// The list is copied first because pressing OK closes a form and changes
					// Application.OpenForms while the loop runs.
					foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
						if (f is dlgObjectManagement_XPlanung)
							Field<Button>(f, "buttonOK").PerformClick();
				};
				timer.Start();
				dlg.Show();
				dlg.SelectObjectinTree("0000001100");
				Field<TabControl>(dlg, "tabControlObjects").SelectedIndex = 11;
				Call(dlg, "buttonXPlanV3Search_Click", null, EventArgs.Empty);
				// Saving writes case 3 to object 1100 before the definition is copied to other
				// objects.
				Field<Button>(dlg, "buttonSave").PerformClick();

				Button transfer = Field<Button>(dlg, "buttonCopyXPlanDefinition");
				// The first click happens with no object ticked, and the asserts below show it
				// changes nothing. The second click, after 1200 and 2100 are ticked, copies the
				// saved case to them.
				transfer.PerformClick();
				TreeView tree = Field<TreeView>(dlg, "treeViewObjects");
				// Find matches node names and, with searchAllChildren set, finds nested objects at
				// any depth.
				tree.Nodes.Find("0000001200", true).Concat(tree.Nodes.Find("0000002100", true)).ToList().ForEach(n => n.Checked = true);
				transfer.PerformClick();
			}
			DataTable objects = Objects("STANDARD01");
			foreach (string code in new[] { "0000001100", "0000001200", "0000002100" })
			{
				DataRow row = objects.Select("CODE_NR='" + code + "'")[0];
				// SQLite integers arrive in a DataTable as Int64, hence the long literal 3L.
				Assert.Equal(3L, row["XPL52ID"]);
				Assert.Equal("BP_StrassenVerkehrsFlaeche", row["XPL52NAME"]);
				Assert.Equal("Straßenverkehrsfläche", row["XPL52DESC"]);
			}
			// Unticked objects keep their prior values, NULL for 1000 and an empty string for
			// 3100, so only ticked objects are written.
			Assert.Equal(DBNull.Value, objects.Select("CODE_NR='0000001000'")[0]["XPL52ID"]);
			Assert.Equal("", objects.Select("CODE_NR='0000003100'")[0]["XPL52NAME"]);
		}
	
		[Fact]
		public void ObjectListPrintedAndExportedAsSylk()
		{
			using (var dlg = new dlgObjectManagment())
			{
				dlg.Show();
				Call(dlg, "druckenToolStripMenuItem_Click", null, EventArgs.Empty);
				// Single fails if the print handler left no list form or more than one open.
				using (dlgObjectManagementList list = Application.OpenForms.OfType<dlgObjectManagementList>().Single())
				{
					// Reads the report's first data source directly; each row holds code, name and
					// object type.
					DataTable rows = (DataTable)Field<ReportViewer>(list, "reportViewerObjects").LocalReport.DataSources[0].Value;
					Assert.Equal(9, rows.Rows.Count);
					Assert.Equal(new object[] { "0000001200", "Wald", "Fläche" }, rows.Rows[2].ItemArray);
					Assert.Equal(new object[] { "0000003000", "Punkte", "Gruppe" }, rows.Rows[6].ItemArray);
				}
				// A tree scrolled down to its last object still lists all of them.
				TreeView tree = Field<TreeView>(dlg, "treeViewObjects");
				// A low, fully expanded tree scrolled to its last node leaves most nodes off
				// screen, yet the SYLK file must still list every object.
				tree.Height = 40;
				tree.ExpandAll();
				tree.TopNode = tree.Nodes.Find("0000003200", true)[0];
				string file = (string)Call(dlg, "CreateSylkFile");
				string[] lines = File.ReadAllLines(file);
				File.Delete(file);
				// SYLK cell records read C;Y row;X column;K value. The title sits in row 1, and
				// the rows from line index 8 are the three cells of data row 4.
				Assert.Equal("C;Y1;X1;K\"Objektliste für Standard\"", lines[1]);
				Assert.Equal(new[] { "C;Y4;X1;K\"0000001200\"", "C;Y4;X2;K\"Wald\"", "C;Y4;X3;K\"Fläche\"" }, lines.Skip(8).Take(3).ToArray());
				// A SYLK file ends with the E record.
				Assert.Equal("E", lines.Last());
			}
		}

		[Fact]
		public void VisualizationNamesStoredAndShownOnTheTabs()
		{
			using (var dlg = new dlgObjectManagment())
			using (var timer = new Timer { Interval = 200 })
			{
				// Fills both names into the names dialog and confirms it once it is open.
				timer.Tick += (o, e) =>
				{
					foreach (Form f in Application.OpenForms.OfType<dlgProfilesVisualizationNames>().ToList())
					{
						Field<TextBox>(f, "hpTextboxVisualization1").Text = "Bestand";
						Field<TextBox>(f, "hpTextboxVisualization2").Text = "Planung";
						Field<Button>(f, "pbOK").PerformClick();
					}
				};
				timer.Start();
				dlg.Show();
				Call(dlg, "buttonVisualization_Click", null, EventArgs.Empty);
				// The black-and-white group shows the first name alone, and the lines group shows
				// both names joined with "und".
				Assert.Equal("Bestand", Field<GroupBox>(dlg, "groupBoxBW").Text);
				Assert.Equal("Bestand und Planung", Field<GroupBox>(dlg, "groupBoxLines").Text);
			}
			// Only the current profile STANDARD01 gets the new names; LANDSCHAFT01 keeps its own.
			Assert.Equal(new[] { "Bestand", "Planung" }, SCStd.GetVisualizationNames("STANDARD01"));
			Assert.Equal(new[] { "Schwarz-/Weiß-Fassung", "Farbfassung" }, SCStd.GetVisualizationNames("LANDSCHAFT01"));
		}

		[Fact]
		public void XPlanAttachV5AssignsCaseToTickedObjects()
		{
			using (var dlg = new dlgObjectManagment())
			using (var timer = new Timer { Interval = 200 })
			{
				timer.Tick += (o, e) =>
				{
					// The XPlanung dialog is checked first because the attach dialog stays open
					// behind the XPlanung dialog that it opens.
					Form xplan = Application.OpenForms.OfType<dlgObjectManagement_XPlanung>().FirstOrDefault();
					Form attach = Application.OpenForms.OfType<dlgObjectManagement_XPlanAttachV5>().FirstOrDefault();
					if (xplan != null)
					{
						TreeView tree = Field<TreeView>(xplan, "treeViewXPlan");
						// Picks group node 2 and the second case in its list, which the final
						// assert shows as BP_BaugebietsTeilFlaeche, Mischgebiet.
						tree.SelectedNode = tree.Nodes.Find("2", true)[0];
						Field<ListView>(xplan, "listViewXPlan").Items[1].Selected = true;
						Field<Button>(xplan, "buttonOK").PerformClick();
					}
					else if (attach != null)
					{
						ListView objects = Field<ListView>(attach, "listViewObjects");
						// The fifth column of the first row reads "0" until the assignment.
						// Afterwards it reads otherwise, so a later tick closes the attach dialog
						// instead of assigning again.
						if (objects.Items[0].SubItems[4].Text == "0")
						{
							objects.Items[0].Checked = true;
							objects.Items[3].Checked = true;
							// Clicked after the tick returns, so that the timer confirms the XPlanung dialog it opens.
							attach.BeginInvoke(new Action(() => Field<Button>(attach, "buttonAssign").PerformClick()));
						}
						else
							attach.Close();
					}
				};
				timer.Start();
				dlg.Show();
				dlg.SelectObjectinTree("0000001200");
				Call(dlg, "buttonXPlan_Click", null, EventArgs.Empty);
				// Closing the child dialogs leaves the main dialog on the object selected in the
				// tree.
				Assert.Equal("0000001200", Field<HPTextbox>(dlg, "hpTextboxCodeNr").Text);
			}
			DataTable rows = Objects("STANDARD01");
			// Rows 0 and 3 of the attach list are objects 1100 and 2200, and both get case 2.
			// Object 1200, selected in the tree, gets nothing.
			Assert.Equal(new[] { "0000001100 2 BP_BaugebietsTeilFlaeche Mischgebiet", "0000002200 2 BP_BaugebietsTeilFlaeche Mischgebiet" },
				rows.Select("XPL52ID > 0").Select(r => r["CODE_NR"] + " " + r["XPL52ID"] + " " + r["XPL52NAME"] + " " + r["XPL52DESC"]).ToArray());
		}
	
		[Fact]
		public void LegacyFedImportEndsInTheDatabaseServerErrorWithoutCom()
		{
			string work = Path.Combine(DataDir, "fed");
			// Packs a working folder holding only an empty OBJEKTE.DBF into a zip with the legacy
			// FED extension.
			Directory.CreateDirectory(work);
			File.WriteAllText(Path.Combine(work, "OBJEKTE.DBF"), "");
			string file = Path.Combine(DataDir, "ALT.FED");
			ZipFile.CreateFromDirectory(work, file);
			using (var dlg = new dlgObjectManagment())
			{
				dlg.Show();
				Call(dlg, "ImportObjects", file);
			}
			// The failed import leaves STANDARD01 with its nine objects and writes its error to
			// SCError.log.
			Assert.Equal(9, Objects("STANDARD01").Rows.Count);
			Assert.Contains("Fehler beim Objektimport", File.ReadAllText(Path.Combine(DataDir, "SCError.log")));
		}
	}
}
