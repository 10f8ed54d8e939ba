/*
 * Tests the balance dialog and its print dialog against the example values of project 1. Each test
 * shows the dialog and reaches its private controls and methods through Field and Call from
 * TestData, then checks grid sums, scheme tree nodes, clipboard text, workbook cells or report
 * data. Tests that depend on a user setting write it before building the dialog. Message boxes
 * raised by clicks are closed from a timer so the test does not block.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ClosedXML.Excel;
using Microsoft.Reporting.WinForms;
using SCDialogs;
using SCStandard;
using Xunit;

namespace Tests
{
	/// <summary>
	/// dlgBalance on the example values of data/DBK/SCProjekte.sql (project 1, drawings 1 and 2).
	/// </summary>
	public class BalanceTests : TestData
	{
		private static double Sum(DataGridView grid, string column)
		{
			return grid.Rows.Cast<DataGridViewRow>().Sum(r => Convert.ToDouble(r.Cells[column].Value));
		}

		/// <summary>
		/// Closes every message box that opens while action runs, and returns what was shown.
		/// </summary>
		private static string CloseMessageBoxes(Action action)
		{
			// Captions are appended with no separator, so two boxes with the caption "X" return
			// "XX" and fail an equality check on "X".
			string shown = "";
			// With System.Windows.Forms imported, this is the UI-thread timer. Its Tick fires only
			// while messages are pumped, for example inside a modal box opened by action, and
			// checks every 200 ms. Disposing it at the end of the using stops it.
			using (var timer = new Timer { Interval = 200 })
			{
				timer.Tick += (s, e) =>
				{
					// ToList copies the matches first, because closing a form changes
					// Application.OpenForms while it would still be enumerated.
					foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
					{
						shown += f.Text;
						f.Close();
					}
				};
				timer.Start();
				action();
			}
			return shown;
		}

		/// <summary>
		/// Each row gives the drawing, the expected number of area rows and the summed area, length
		/// and count. Drawing 1 has 6 area rows totalling 22340.75.
		/// </summary>
		[Theory]
		[InlineData("1", 6, 22340.75, 460.5, 49)]
		[InlineData("2", 2, 1000, 45, 3)]
		public void TabsShowTheSumsOfTheDrawing(string drawingId, int areas, double area, double length, double count)
		{
			using (var dlg = new dlgBalance("1", drawingId))
			{
				dlg.Show();
				DataGridView gridArea = Field<DataGridView>(dlg, "dataGridViewArea");
				Assert.Equal(areas, gridArea.Rows.Count);
				Assert.Equal(area, Sum(gridArea, "Fläche (qm)"), 6);
				Assert.Equal(length, Sum(Field<DataGridView>(dlg, "dataGridViewLine"), "Länge (m)"), 6);
				Assert.Equal(count, Sum(Field<DataGridView>(dlg, "dataGridViewPoint"), "Anzahl"), 6);
				// Ohne Excel und LibreOffice bleiben beide Export-Knöpfe verborgen.
				Assert.False(Field<Button>(dlg, "buttonExcel").Visible);
				Assert.False(Field<Button>(dlg, "buttonOpenOffice").Visible);
				// Die Schema-Registerkarte gibt es nur für den Testnutzer.
				Assert.Equal(SCStd.ShortUserName() == "Testnutzer" ? 4 : 3, Field<TabControl>(dlg, "tabControlBalance").TabPages.Count);
			}
		}

		[Theory]
		[InlineData("", "Flächenbilanz Bebauungsplan", 21390.75)]
		[InlineData("Ausgleichsflächen", "Ausgleichsflächen", 950)]
		public void SchemeTreeSumsTheAreasOfTheRememberedScheme(string remembered, string scheme, double total)
		{
			// The remembered scheme is written before the dialog is built. An empty value gives
			// "Flächenbilanz Bebauungsplan" in the first data row.
			SCStd.SetUserSetting("FLAECHENBILANZ", "AKTUELLESSCHEMA", remembered);
			using (var dlg = new dlgBalance("1", "1"))
			{
				dlg.Show();
				Call(dlg, "FillBalanceCombo");
				Call(dlg, "FillBalanceScheme");
				TreeNode root = Field<TreeView>(dlg, "treeViewScheme").Nodes[0];
				Assert.StartsWith(scheme + " (", root.Text);
				// The root's Tag holds the scheme total, for example 21390.75 for the default
				// scheme, of which the first child holds 16800.5.
				Assert.Equal(total, Convert.ToDouble(root.Tag), 6);
				if (remembered.Length == 0)
				{
					TreeNode building = root.Nodes[0];
					Assert.Equal(16800.5, Convert.ToDouble(building.Tag), 6);
					Assert.Equal(new[] { "2", "5" }, building.Nodes.Cast<TreeNode>().Select(n => n.Name));
					// "Reines Wohngebiet" hat keine Werte und fehlt.
					Assert.Single(building.Nodes[0].Nodes);
					// Another scheme picked in the combo box is shown at once.
					Field<ComboBox>(dlg, "comboBoxScheme").SelectedIndex = 1;
					Assert.StartsWith("Ausgleichsflächen (", Field<TreeView>(dlg, "treeViewScheme").Nodes[0].Text);
				}
			}
		}

		[Fact]
		public void CopyPutsTheCurrentGridOnTheClipboard()
		{
			using (var dlg = new dlgBalance("1", "1"))
			{
				dlg.Show();
				Field<TabControl>(dlg, "tabControlBalance").SelectedIndex = 1;
				Assert.Equal("SelraTix-Bilanz", CloseMessageBoxes(() => Field<Button>(dlg, "buttonCopy").PerformClick()));
				// StringSplitOptions.None keeps empty entries, so the line positions stay fixed.
				// lines[1] is not checked.
				string[] lines = Clipboard.GetText().Split(new[] { Environment.NewLine }, StringSplitOptions.None);
				Assert.Equal("Linienbilanz", lines[0]);
				Assert.Equal("Schlüssel\tBezeichnung\tLänge (m)\t", lines[2]);
				// The numbers are formatted with the current culture, so under a German culture
				// 120.5 becomes "120,5" and 340d becomes "340".
				Assert.Equal("HE\tHecke\t" + 120.5 + "\t", lines[3]);
				Assert.Equal("ZA\tZaun\t" + 340d + "\t", lines[4]);
			}
		}

		[Fact]
		public void CopyAndPrintLeaveTheSchemeTabAlone()
		{
			using (var dlg = new dlgBalance("1", "1"))
			{
				dlg.Show();
				// The scheme tab is the Testnutzer's; for another user it is put back as he has it.
				TabControl tabs = Field<TabControl>(dlg, "tabControlBalance");
				TabPage scheme = Field<TabPage>(dlg, "tabSchema");
				if (!tabs.TabPages.Contains(scheme)) tabs.TabPages.Add(scheme);
				tabs.SelectedTab = scheme;
				// The sentinel text shows that copying from the scheme tab left the clipboard
				// unchanged.
				Clipboard.SetText("vorher");
				Field<Button>(dlg, "buttonCopy").PerformClick();
				Field<Button>(dlg, "buttonPrint").PerformClick();
				Assert.Equal("vorher", Clipboard.GetText());
				Assert.Empty(Application.OpenForms.OfType<dlgBalancePrint>());
			}
		}

		[Fact]
		public void ExportWritesOneSheetPerBalance()
		{
			using (var dlg = new dlgBalance("1", "2"))
			{
				dlg.Show();
				string file = (string)Call(dlg, "CreateXLSXFile");
				using (var workbook = new XLWorkbook(file))
				{
					Assert.Equal(new[] { "Flächen", "Linien", "Mengen" }, workbook.Worksheets.Select(w => w.Name));
					IXLWorksheet areas = workbook.Worksheet("Flächen");
					Assert.Equal("Fläche (qm)", areas.Cell("C1").GetString());
					Assert.Equal("GO", areas.Cell("A2").GetString());
					// The two area rows of drawing 2, 200 and 800, add up to the 1000 expected for
					// that drawing in the first test.
					Assert.Equal(200, areas.Cell("C2").GetDouble());
					Assert.Equal(800, areas.Cell("C3").GetDouble());
					Assert.Equal(3, workbook.Worksheet("Mengen").Cell("C2").GetDouble());
				}
				System.IO.File.Delete(file);
			}
		}

		/// <summary>
		/// The report value is the grid value scaled: areas are divided by 10000 (950 becomes
		/// 0.095), lengths by 1000 (120.5 becomes 0.1205), and counts stay as they are (14).
		/// </summary>
		[Theory]
		[InlineData(0, "AS", 950 / 10000d)]
		[InlineData(1, "HE", 120.5 / 1000d)]
		[InlineData(2, "BA", 14)]
		public void PrintShowsTheRowsOfTheCurrentBalance(int tab, string firstKey, double lastValue)
		{
			using (var dlg = new dlgBalance("1", "1"))
			{
				dlg.Show();
				Field<TabControl>(dlg, "tabControlBalance").SelectedIndex = tab;
				Field<Button>(dlg, "buttonPrint").PerformClick();
				// Single fails if the click opened no print dialog or more than one.
				using (dlgBalancePrint print = Application.OpenForms.OfType<dlgBalancePrint>().Single())
				{
					var source = (DataTable)Field<ReportViewer>(print, "reportViewerBalance").LocalReport.DataSources[0].Value;
					DataTable grid = (DataTable)Field<DataGridView>(dlg, tab == 0 ? "dataGridViewArea" : tab == 1 ? "dataGridViewLine" : "dataGridViewPoint").DataSource;
					Assert.Equal(grid.Rows.Count, source.Rows.Count);
					Assert.Equal(firstKey, source.Rows[0]["Schlüssel"]);
					Assert.Equal(lastValue, Convert.ToDouble(source.Rows[0][source.Columns.Count - 1]), 6);
				}
			}
		}

		[Fact]
		public void PrintWithoutReportDefinitionSaysSoAndShowsNothing()
		{
			// The line report setting names a file the test expects to be absent. Showing the
			// print dialog should then raise one box captioned "Bilanzdruck" and add no data
			// source.
			SCStd.SetUserSetting("BILANZ", "LINIENREPORT", "fehlt.rdlc");
			using (var print = new dlgBalancePrint("Linien", new DataTable()))
			{
				Assert.Equal("Bilanzdruck", CloseMessageBoxes(print.Show));
				Assert.Empty(Field<ReportViewer>(print, "reportViewerBalance").LocalReport.DataSources);
			}
		}
	}
}
