using System.Data;

namespace SCDialogs
{
	/// <summary>
	/// The rows of a line balance as the balance report prints them (data source "DataSet1").
	/// </summary>
	public class DataSetBalanceLine : DataSet
	{
		public DataSetBalanceLine()
		{
			DataSetName = "DataSetBalanceLine";
			DataTableBalanceLine.Columns.Add("Schlüssel", typeof(string));
			DataTableBalanceLine.Columns.Add("Bezeichnung", typeof(string));
			DataTableBalanceLine.Columns.Add("Länge (m)", typeof(double));
			DataTableBalanceLine.Columns.Add("km", typeof(double));
			Tables.Add(DataTableBalanceLine);
		}

		public DataTable DataTableBalanceLine { get; } = new DataTable("DataTableBalanceLine");
	}
}
