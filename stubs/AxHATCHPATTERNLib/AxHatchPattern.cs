// Stand-in for AxHATCHPATTERNLib.AxHatchPattern, the ActiveX control that previews a hatch
// pattern of a .pat file. Here it is a plain control that keeps the properties set on it and
// shows the pattern it is given as text.
using System.Drawing;
using System.Windows.Forms;

namespace AxHATCHPATTERNLib
{
	/// <summary>
	/// The hatch preview: Pattern is "&lt;file&gt;(&lt;pattern name&gt;)".
	/// </summary>
	public class AxHatchPattern : Control
	{
		private string m_Pattern = "";

		/// <summary>
		/// 1 draws a border.
		/// </summary>
		public int BorderStyle { get; set; }

		/// <summary>
		/// Whether the pattern is read as metric.
		/// </summary>
		public bool Metric { get; set; }

		/// <summary>
		/// The zoom factor of the preview.
		/// </summary>
		public int AutoZoom { get; set; }

		/// <summary>
		/// The pattern shown, "&lt;file&gt;(&lt;pattern name&gt;)".
		/// </summary>
		public string Pattern
		{
			get { return m_Pattern; }
			set { m_Pattern = value ?? ""; Invalidate(); }
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			if (BorderStyle == 1)
				ControlPaint.DrawBorder(e.Graphics, ClientRectangle, Color.Gray, ButtonBorderStyle.Solid);
			TextRenderer.DrawText(e.Graphics, m_Pattern, Font, ClientRectangle, ForeColor, TextFormatFlags.WordBreak | TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
		}
	}
}
