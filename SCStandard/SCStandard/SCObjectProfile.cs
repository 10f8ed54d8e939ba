namespace SCStandard
{
	/// <summary>
	/// An object profile, a row of the table PROFILE of SCObjects.
	/// </summary>
	public class SCObjectProfile
	{
		public string Name { get; set; }
		public string Info { get; set; }
		public string UniqueID { get; set; }
	}
}
