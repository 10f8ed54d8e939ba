using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

namespace HPControls
{
	/// <summary>
	/// A TextBox that takes only the typed characters its rules allow: ValidChars (if not empty)
	/// lists the characters allowed, InValidChars those refused, IsNumeric allows digits, one sign
	/// and one decimal separator, and DecimalPointAsComma turns a typed point into a comma.
	/// Control keys such as backspace always pass.
	/// </summary>
	public class HPTextbox : TextBox
	{
		[DefaultValue("")]
		public string ValidChars { get; set; } = "";

		[DefaultValue("")]
		public string InValidChars { get; set; } = "";

		[DefaultValue(false)]
		public bool IsNumeric { get; set; }

		[DefaultValue(false)]
		public bool DecimalPointAsComma { get; set; }

		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			if (!char.IsControl(e.KeyChar))
			{
				if (DecimalPointAsComma && e.KeyChar == '.')
					e.KeyChar = ',';
				e.Handled = !IsAllowed(e.KeyChar);
			}
			base.OnKeyPress(e);
		}

		/// <summary>
		/// Whether the character may be typed at the caret under the box's rules.
		/// </summary>
		public bool IsAllowed(char c)
		{
			if (!string.IsNullOrEmpty(ValidChars) && ValidChars.IndexOf(c) < 0)
				return false;
			if (!string.IsNullOrEmpty(InValidChars) && InValidChars.IndexOf(c) >= 0)
				return false;
			if (IsNumeric)
			{
				string rest = Text.Remove(SelectionStart, SelectionLength);
				string separator = DecimalPointAsComma ? "," : CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
				if (char.IsDigit(c))
					return true;
				if (c == '-')
					return SelectionStart == 0 && !rest.Contains("-");
				if (separator.IndexOf(c) >= 0 || c == ',' || c == '.')
					return rest.IndexOf(',') < 0 && rest.IndexOf('.') < 0;
				return false;
			}
			return true;
		}
	}
}
