using Teigha.DatabaseServices;

namespace braraVia.AutoCAD
{
    /// <summary>
    /// Extended entity data (xdata) of the applications SelraTix_NT (code), SelraTix_OP (profile),
    /// UEBERL (overlay type), SC_NUMMER (number): one text value each.
    /// </summary>
    public static class EED
    {
        /// <summary>
        /// The text of the application's xdata, or null where the object has none.
        /// </summary>
        public static string GetEEDString(DBObject oEnt, string strApp)
        {
            return GetEEDString(oEnt.GetXDataForApplication(strApp));
        }

        /// <summary>
        /// The first text value (group code 1000) of the buffer, or null.
        /// </summary>
        public static string GetEEDString(ResultBuffer rb)
        {
            if (null == rb) return null;
            foreach (TypedValue tv in rb.AsArray())
                if (tv.TypeCode == 1000) return tv.Value as string;
            return null;
        }

        public static bool HasEED(DBObject oEnt, string strApp)
        {
            return null != oEnt.GetXDataForApplication(strApp);
        }
    }
}
