using Teigha.DatabaseServices;

namespace braraVia.AutoCAD
{
    /// <summary>
    /// Data kept with an object in its extension dictionary (an Xrecord per key).
    /// </summary>
    public static class LData
    {
        private const string SpecialTypeKey = "SC_SONDERTYP";

        /// <summary>
        /// The special name of the object, or null where it has none.
        /// </summary>
        public static string SpecialTypeGet(Transaction tr, DBObject oObj)
        {
            if (oObj.ExtensionDictionary.IsNull) return null;
            DBDictionary dict = tr.GetObject(oObj.ExtensionDictionary, OpenMode.ForRead) as DBDictionary;
            if (null == dict || !dict.Contains(SpecialTypeKey)) return null;
            Xrecord xrec = tr.GetObject(dict.GetAt(SpecialTypeKey), OpenMode.ForRead) as Xrecord;
            return null == xrec ? null : EED.GetEEDString(xrec.Data);
        }
    }
}
