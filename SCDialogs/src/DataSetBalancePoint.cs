using System.Data;

namespace SCDialogs
{
	/// <summary>
	/// The rows of a quantity balance as the balance report prints them (data source "DataSet1").
	/// </summary>
	public class DataSetBalancePoint : DataSet
	{
		public DataSetBalancePoint()
		{
			DataSetName = "DataSetBalancePoint";
			DataTableBalancePoint.Columns.Add("Schlüssel", typeof(string));
			DataTableBalancePoint.Columns.Add("Bezeichnung", typeof(string));
			DataTableBalancePoint.Columns.Add("Anzahl", typeof(int));
			Tables.Add(DataTableBalancePoint);
		}

		public DataTable DataTableBalancePoint { get; } = new DataTable("DataTableBalancePoint");
	}
}
