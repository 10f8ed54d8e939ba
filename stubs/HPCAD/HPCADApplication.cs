// Stand-in for HPCAD, the link to the running CAD program (its command line). There is no CAD
// here: the commands sent are recorded, and Running says whether a CAD counts as running
// (false unless a test sets it).
using System;
using System.Collections.Generic;

namespace HPCAD
{
	/// <summary>
	/// The connection to the CAD program; it records each command sent to it.
	/// </summary>
	public class HPCADApplication
	{
		/// <summary>
		/// Whether a CAD program counts as running (SCStd.CadIsRunning reads it).
		/// </summary>
		public static bool Running { get; set; }

		/// <summary>
		/// The commands sent to the CAD program, oldest first.
		/// </summary>
		public static List<string> SentCommands { get; } = new List<string>();

		/// <summary>
		/// Whether the CAD window was last asked to show.
		/// </summary>
		public static bool Visible { get; private set; }

		public HPCADApplication()
		{
		}

		/// <param name="attach">attach to the running CAD program</param>
		public HPCADApplication(bool attach)
		{
		}

		/// <summary>
		/// Sends a command to the CAD command line: recorded and written to the console.
		/// </summary>
		public void SendCommand(string command)
		{
			SentCommands.Add(command);
			Console.WriteLine("CAD: " + command);
		}

		/// <summary>
		/// Shows or hides the CAD window.
		/// </summary>
		public void SetVisibility(bool visible)
		{
			Visible = visible;
		}
	}
}
