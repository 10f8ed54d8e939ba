using System;
using System.Net;

namespace SCLicense
{
    /// <summary>
    /// Licence helpers of the workstation.
    /// </summary>
    public static class SCLicence
    {
        /// <summary>
        /// The computer code of this workstation that the licence request carries: its host name.
        /// </summary>
        public static string GetHostName()
        {
            return Dns.GetHostName();
        }
    }
}
