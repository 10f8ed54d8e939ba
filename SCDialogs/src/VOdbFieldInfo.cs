namespace SCDialogs
{
	/// <summary>
	/// Name and type letter (C, N, L, D …) of a field of a .DBF file read through the database server.
	/// </summary>
	public class VOdbFieldInfo
	{
		public string FieldName { get; set; }

		public string FieldType { get; set; }
	}
}
