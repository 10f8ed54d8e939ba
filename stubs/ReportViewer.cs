// Stand-in for the report viewer control Microsoft.Reporting.WinForms (no package serves it here).
// It renders no report layout: RefreshReport() shows the rows of the first data source of
// LocalReport in a read-only grid, so that a print preview shows what would be printed.
using System.Collections.ObjectModel;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
	/// <summary>
	/// A control that shows the rows of its local report's first data source in a grid.
	/// </summary>
	public class ReportViewer : UserControl
	{
		private readonly DataGridView grid = new DataGridView
		{
			Dock = DockStyle.Fill,
			ReadOnly = true,
			AllowUserToAddRows = false,
			AllowUserToDeleteRows = false
		};

		public ReportViewer()
		{
			Controls.Add(grid);
		}

		public LocalReport LocalReport { get; private set; } = new LocalReport();

		public ServerReport ServerReport { get; private set; } = new ServerReport();

		public bool ShowBackButton { get; set; } = true;

		public bool ShowFindControls { get; set; } = true;

		/// <summary>
		/// Drops the report definition and its data sources.
		/// </summary>
		public void Reset()
		{
			LocalReport = new LocalReport();
			ServerReport = new ServerReport();
			grid.DataSource = null;
		}

		/// <summary>
		/// Shows the rows of the first data source (or nothing if there is none).
		/// </summary>
		public void RefreshReport()
		{
			grid.DataSource = LocalReport.DataSources.Count > 0 ? LocalReport.DataSources[0].Value : null;
			grid.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
		}
	}

	/// <summary>
	/// A report processed on this machine: its definition and its data sources.
	/// </summary>
	public class LocalReport
	{
		public string ReportPath { get; set; }

		public string ReportEmbeddedResource { get; set; }

		public Collection<ReportDataSource> DataSources { get; } = new Collection<ReportDataSource>();
	}

	/// <summary>
	/// A report on a report server; never contacted here.
	/// </summary>
	public class ServerReport
	{
		public string BearerToken { get; set; }
	}

	/// <summary>
	/// A named data source of a report; Value is a DataTable or a list of objects.
	/// </summary>
	public class ReportDataSource
	{
		public ReportDataSource(string name)
		{
			Name = name;
		}

		public string Name { get; set; }

		public object Value { get; set; }
	}

	/// <summary>
	/// A named report parameter with its value.
	/// </summary>
	public class ReportParameter
	{
		public ReportParameter(string name, string value)
		{
			Name = name;
			Value = value;
		}

		public string Name { get; set; }

		public string Value { get; set; }
	}
}
