/*
 * Shows a balance report in the form's report viewer, built from a DataTable passed to the
 * constructor. On load, a report definition filename is read from the user setting for the given
 * balance type and looked up in the directory returned by SCStd.GetDBKDir(), falling back to a
 * fixed directory. The source rows are then copied into a typed table that matches that type. The
 * constructor must set both fields before the form is shown, because the Load handler reads them.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SCStandard;
using System.IO;

namespace SCDialogs
{
    public partial class dlgBalancePrint : Form
    {
        /// <summary>
        /// Source rows; each row must carry the columns that the Load handler reads for the chosen
        /// balance type.
        /// </summary>
        DataTable m_dtSource;
        /// <summary>
        /// Picks both the user setting key and which typed table is filled; it is matched
        /// case-sensitively against "Flächen", "Linien" and "Mengen".
        /// </summary>
        string m_BalanceType;

        public dlgBalancePrint(string BalanceType, DataTable dtSource)
        {
            InitializeComponent();
            m_dtSource = dtSource;
            m_BalanceType = BalanceType;
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void dlgBalancePrint_Load(object sender, EventArgs e)
        {
            Microsoft.Reporting.WinForms.ReportParameter titleParameter = new Microsoft.Reporting.WinForms.ReportParameter("rpTitle", "SelraTix-Bilanz");
            Microsoft.Reporting.WinForms.ReportParameter dateParameter = new Microsoft.Reporting.WinForms.ReportParameter("rpDate", DateTime.Now.ToShortDateString());
            Microsoft.Reporting.WinForms.ReportParameter[] reportParameters = { titleParameter, dateParameter };
            // Reset clears any earlier report state before the path and data source are set.
            reportViewerBalance.Reset();
            string strReportFilename = string.Empty;
            // The setting name is the upper-cased type plus "REPORT", so "Linien" gives
            // "LINIENREPORT".
            strReportFilename = SCStd.GetUserSettingAsString("BILANZ", m_BalanceType.ToUpper() + "REPORT");
            if (!File.Exists(SCStd.GetDBKDir() + strReportFilename))
            {
                strReportFilename = @"E:\_DOTNet\SelraTix\SCDialogs\" + strReportFilename;
            }
            else
            {
                strReportFilename = SCStd.GetDBKDir() + strReportFilename;
            }

            // If neither location holds the file, only a message is shown and the viewer stays
            // empty.
            if (!File.Exists(strReportFilename))
            {
                {
                    MessageBox.Show("Ich habe die Berichtsdefinition (" + strReportFilename + ") nicht gefunden. Die Funktion wird abgebrochen.",
                        "Bilanzdruck", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                reportViewerBalance.LocalReport.ReportPath = strReportFilename;
                reportViewerBalance.LocalReport.DataSources.Clear();

                // This name must match the dataset name inside the report definition, or the
                // report finds no data.
                Microsoft.Reporting.WinForms.ReportDataSource reportDataSource = new Microsoft.Reporting.WinForms.ReportDataSource("DataSet1");
                // The last column divides the area by 10000, turning square metres into hectares:
                // 25000 qm gives 2.5.
                if (m_BalanceType == "Flächen")
                {
                    DataSetBalanceArea dsArea = new DataSetBalanceArea();
                    foreach (DataRow r in m_dtSource.Rows)
                    {
                        dsArea.DataTableBalanceArea.Rows.Add(new object[]
                        {(string)r["Schlüssel"],
                            (string)r["Bezeichnung"], r["Fläche (qm)"],
                            r["Lfd. Nummer"] ,Convert.ToDouble(r["Fläche (qm)"].ToString())/10000d});
                    }
                    reportDataSource.Value = dsArea.DataTableBalanceArea;
                }
                // The last column divides the length by 1000, turning metres into kilometres: 1500
                // m gives 1.5.
                if (m_BalanceType == "Linien")
                {
                    DataSetBalanceLine dsLine = new DataSetBalanceLine();
                    foreach (DataRow r in m_dtSource.Rows)
                    {
                        dsLine.DataTableBalanceLine.Rows.Add(new object[]
                        {(string)r["Schlüssel"],
                        (string)r["Bezeichnung"],
                        r["Länge (m)"],Convert.ToDouble(r["Länge (m)"].ToString())/1000d});
                    }
                    reportDataSource.Value = dsLine.DataTableBalanceLine;
                }
                if (m_BalanceType == "Mengen")
                {
                    DataSetBalancePoint dsPoint = new DataSetBalancePoint();
                    foreach (DataRow r in m_dtSource.Rows)
                    {
                        dsPoint.DataTableBalancePoint.Rows.Add(new object[]
                        {(string)r["Schlüssel"],
                        (string)r["Bezeichnung"], r["Anzahl"]});
                    }
                    reportDataSource.Value = dsPoint.DataTableBalancePoint;
                }
                // For a type other than the three matched above, the data source is added with no
                // value set.
                reportViewerBalance.LocalReport.DataSources.Add(reportDataSource);
                reportViewerBalance.RefreshReport();
            }
        }
    }
}
