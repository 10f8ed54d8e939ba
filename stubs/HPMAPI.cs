// Stand-in for HPClasses.HPMAPI, the MAPI mail client of the workstation (the user's mail program),
// which cannot be had here. It opens no mail program: it records the mail it is handed (recipients,
// subject, body) in LastTo/LastSubject/LastBody and prints it to the console.
using System;
using System.Collections.Generic;

namespace HPClasses
{
	/// <summary>
	/// Stand-in for the MAPI mail client: records the mail instead of opening the mail program.
	/// </summary>
	public class HPMAPI
	{
		private readonly List<string> m_To = new List<string>();

		/// <summary>The recipients ("; "-separated) of the last mail handed over.</summary>
		public static string LastTo { get; private set; } = "";
		/// <summary>The subject of the last mail handed over.</summary>
		public static string LastSubject { get; private set; } = "";
		/// <summary>The body of the last mail handed over.</summary>
		public static string LastBody { get; private set; } = "";

		public void AddRecipientTo(string address)
		{
			m_To.Add(address);
		}

		/// <summary>
		/// Would open the mail program with a new mail; here the mail is recorded and printed.
		/// </summary>
		public void SendMailPopup(string subject, string body)
		{
			LastTo = string.Join("; ", m_To);
			LastSubject = subject;
			LastBody = body;
			Console.WriteLine("HPMAPI (Stand-in) E-Mail an: " + LastTo + Environment.NewLine + "Betreff: " + subject + Environment.NewLine + body);
		}
	}
}
