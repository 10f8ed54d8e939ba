using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace HPControls
{
	/// <summary>
	/// Shows the preview image that a .dwg file carries (or an image file itself); blank where
	/// there is none.
	/// </summary>
	public class HPDWGPreview : Control
	{
		private static readonly byte[] ImageSentinel = { 0x1F, 0x25, 0x6D, 0x07, 0xD4, 0x36, 0x28, 0x28, 0x9D, 0x57, 0xCA, 0x3F, 0x9D, 0x44, 0x10, 0x2B };

		private string m_FileName;
		private Image m_Image;

		public HPDWGPreview()
		{
			SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
			BackColor = Color.White;
		}

		/// <summary>
		/// The size of the control.
		/// </summary>
		public Size _Size
		{
			get { return Size; }
			set { Size = value; }
		}

		/// <summary>
		/// Whether the image fills the control; otherwise it keeps its proportions.
		/// </summary>
		public bool StretchBitmap { get; set; }

		/// <summary>
		/// The file shown; setting it shows its preview.
		/// </summary>
		public string FileName
		{
			get { return m_FileName; }
			set { ShowBitmap(value); }
		}

		/// <summary>
		/// Shows the preview of a .dwg file, or an image file; blank where there is none.
		/// </summary>
		public void ShowBitmap(string file)
		{
			m_FileName = file;
			m_Image?.Dispose();
			m_Image = null;
			try
			{
				if (!string.IsNullOrEmpty(file) && File.Exists(file))
				{
					byte[] data = File.ReadAllBytes(file);
					byte[] image = string.Equals(Path.GetExtension(file), ".dwg", StringComparison.OrdinalIgnoreCase) ? GetDwgPreview(data) : data;
					if (image != null)
						using (MemoryStream ms = new MemoryStream(image))
							m_Image = new Bitmap(Image.FromStream(ms));
				}
			}
			catch (ArgumentException)
			{
				m_Image = null;
			}
			Invalidate();
		}

		/// <summary>
		/// The preview of a drawing as an image file (PNG, or BMP with a file header added), or
		/// null. The drawing's header points at 0x0D to the image section, which begins with a
		/// sentinel followed by its size, the number of entries and per entry code, start and size
		/// (code 2 a BMP without file header, 6 a PNG).
		/// </summary>
		private static byte[] GetDwgPreview(byte[] data)
		{
			if (data.Length < 0x11)
				return null;
			int pos = BitConverter.ToInt32(data, 0x0D);
			if (pos < 0 || pos + 21 > data.Length)
				return null;
			for (int i = 0; i < ImageSentinel.Length; i++)
				if (data[pos + i] != ImageSentinel[i])
					return null;
			int count = data[pos + 20];
			int entry = pos + 21;
			byte[] result = null;
			for (int i = 0; i < count && entry + 9 <= data.Length; i++, entry += 9)
			{
				int code = data[entry];
				int start = BitConverter.ToInt32(data, entry + 1);
				int size = BitConverter.ToInt32(data, entry + 5);
				if (start < 0 || size <= 0 || start + size > data.Length)
					continue;
				if (code == 6)
				{
					result = new byte[size];
					Array.Copy(data, start, result, 0, size);
					return result;
				}
				if (code == 2)
				{
					// BITMAPFILEHEADER: "BM", file size, reserved, offset of the pixel data.
					int headerSize = BitConverter.ToInt32(data, start);
					int bitCount = BitConverter.ToInt16(data, start + 14);
					int colors = BitConverter.ToInt32(data, start + 32);
					if (colors == 0 && bitCount <= 8)
						colors = 1 << bitCount;
					result = new byte[size + 14];
					result[0] = (byte)'B';
					result[1] = (byte)'M';
					BitConverter.GetBytes(size + 14).CopyTo(result, 2);
					BitConverter.GetBytes(14 + headerSize + colors * 4).CopyTo(result, 10);
					Array.Copy(data, start, result, 14, size);
				}
			}
			return result;
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			if (m_Image == null)
				return;
			Rectangle target = ClientRectangle;
			if (!StretchBitmap)
			{
				float scale = Math.Min((float)target.Width / m_Image.Width, (float)target.Height / m_Image.Height);
				int w = (int)(m_Image.Width * scale), h = (int)(m_Image.Height * scale);
				target = new Rectangle((target.Width - w) / 2, (target.Height - h) / 2, w, h);
			}
			e.Graphics.DrawImage(m_Image, target);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				m_Image?.Dispose();
			base.Dispose(disposing);
		}
	}
}
