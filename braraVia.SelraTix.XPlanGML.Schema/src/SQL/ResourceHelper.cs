/*
 * Loads the text of an SQL script embedded in this assembly, found by its short name.
 */
using System;
using System.IO;

namespace braraVia.SelraTix.XPlanGML.SQL
{
    /// <summary>
    /// The SQL texts of the schema import, embedded as resources SQL/&lt;name&gt;.sql.
    /// </summary>
    public static class ResourceHelper
    {
        public static string GetSQL(string name)
        {
            var asm = typeof(ResourceHelper).Assembly;
            // For name "X" the resource looked up is braraVia.SelraTix.XPlanGML.SQL.X.sql, and a
            // null stream means there is no such resource.
            using (var s = asm.GetManifestResourceStream("braraVia.SelraTix.XPlanGML.SQL." + name + ".sql"))
            {
                if (s == null)
                    throw new ArgumentException("SQL-Text nicht gefunden: " + name, "name");
                using (var r = new StreamReader(s))
                    return r.ReadToEnd();
            }
        }
    }
}
