using SCStandard;

namespace braraVia.SelraTix
{
    public static class ObjectProfiles
    {
        /// <summary>
        /// The UNIQUEID of the current object profile (OBJEKTVERWALTUNG/AKTUELLESPROFIL).
        /// </summary>
        public static string ActiveProfileID
        {
            get { return SCStd.GetUserSettingAsString("OBJEKTVERWALTUNG", "AKTUELLESPROFIL"); }
        }
    }
}
