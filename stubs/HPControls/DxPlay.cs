// Stand-in for the DirectShow video player HPControls.DxPlay, which plays a video file in a
// control's window through DirectShow (Windows only). Here no video is shown: Start and Rewind do
// nothing, and StopPlay is never raised.
using System;
using System.Windows.Forms;

namespace HPControls
{
	/// <summary>
	/// Plays a video file in a control (stand-in: shows nothing).
	/// </summary>
	public class DxPlay : IDisposable
	{
		public delegate void DxPlayEvent(object sender);

		/// <summary>
		/// Raised when the video has played to its end.
		/// </summary>
#pragma warning disable CS0067 // ohne Video endet keine Wiedergabe
		public event DxPlayEvent StopPlay;
#pragma warning restore CS0067

		/// <param name="hostControl">the control the video is shown in</param>
		/// <param name="fileName">the video file</param>
		public DxPlay(Control hostControl, string fileName)
		{
		}

		public void Start()
		{
		}

		public void Rewind()
		{
		}

		public void Dispose()
		{
		}
	}
}
