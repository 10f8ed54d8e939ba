namespace SCStandard
{
	/// <summary>
	/// A CAD index colour (ACI) with its RGB value and name, as the table ACI_COLORS of SCSys holds it.
	/// </summary>
	public class SCCADColor
	{
		public int ACIIndex { get; set; }
		public int Red { get; set; }
		public int Green { get; set; }
		public int Blue { get; set; }
		public string Name { get; set; }
	}
}
