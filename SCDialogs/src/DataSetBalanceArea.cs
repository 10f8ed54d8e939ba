using System.Data;

namespace SCDialogs
{
	/// <summary>
	/// The rows of an area balance as the balance report prints them (data source "DataSet1").
	/// </summary>
	public class DataSetBalanceArea : DataSet
	{
		public DataSetBalanceArea()
		{
			DataSetName = "DataSetBalanceArea";
			DataTableBalanceArea.Columns.Add("Schlüssel", typeof(string));
			DataTableBalanceArea.Columns.Add("Bezeichnung", typeof(string));
			DataTableBalanceArea.Columns.Add("Fläche (qm)", typeof(double));
			DataTableBalanceArea.Columns.Add("Lfd. Nummer", typeof(int));
			DataTableBalanceArea.Columns.Add("ha", typeof(double));
			Tables.Add(DataTableBalanceArea);
		}

		public DataTable DataTableBalanceArea { get; } = new DataTable("DataTableBalanceArea");
	}
}
