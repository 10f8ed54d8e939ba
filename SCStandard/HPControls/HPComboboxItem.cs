namespace HPControls
{
	/// <summary>
	/// An entry of a ComboBox that shows Text and carries a Value (for example a database ID or a
	/// line width).
	/// </summary>
	public class HPComboboxItem
	{
		public string Text { get; set; }

		public object Value { get; set; }

		/// <summary>
		/// The ComboBox shows an item by its ToString, that is its Text.
		/// </summary>
		public override string ToString()
		{
			return Text ?? "";
		}
	}
}
