using System;
using System.Data.SQLite;
using braraVia.AutoCAD;
using HPSQLite;
using SCStandard;

namespace braraVia.SelraTix
{
    public static class ObjectManager
    {
        /// <summary>
        /// The fields of the object of the profile and code in OBJEKTE of SCObjects, or null where
        /// there is no such object or a field is missing. With lMessage a missing object is reported
        /// on the command line.
        /// </summary>
        public static Common.DataRecord FieldsGet(string strProf, string strCode, string[] fields, bool lMessage)
        {
            try
            {
                using (SQLiteConnection conn = new SQLiteConnection("Data Source=" + HPSQL.ChkDBFileName(SCStd.GetDBKDir() + "SCObjects")))
                using (SQLiteCommand cmd = new SQLiteCommand("SELECT " + string.Join(", ", fields) + " FROM OBJEKTE WHERE UNIQUEID=@prof AND CODE_NR=@code LIMIT 1", conn))
                {
                    conn.Open();
                    cmd.Parameters.AddWithValue("@prof", strProf);
                    cmd.Parameters.AddWithValue("@code", strCode);
                    using (SQLiteDataReader reader = cmd.ExecuteReader())
                    {
                        if (reader.Read())
                        {
                            Common.DataRecord rec = new Common.DataRecord();
                            for (int i = 0; i < fields.Length; i++)
                                rec[fields[i]] = reader.IsDBNull(i) ? null : reader.GetValue(i);
                            return rec;
                        }
                    }
                }
                if (lMessage) Docs.CurrentEd.WriteMessage("\nObjekt " + strCode + " im Profil " + strProf + " nicht gefunden\n");
            }
            catch (Exception ex)
            {
                SCStd.WriteSCErrorLog(ex, "ObjectManager.FieldsGet " + strProf + " " + strCode);
            }
            return null;
        }
    }
}
