/*
 * Pairs an XPlanGML database file with the version number taken from its file name. The static
 * Available list is filled lazily by scanning the DBK folder, and each rescan replaces the whole
 * list. CreateTemplates reads the version's namespace, its plan types and each plan's mandatory
 * non-geometry attributes from that database. It then writes one empty GML template per plan type
 * next to the database.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace braraVia.SelraTix.XPlanGML.Schema
{
    /// <summary>
    /// An XPlanGML schema version and its database XPlanGML.v&lt;version&gt;.db.
    /// </summary>
    public class SchemaVersion
    {
        /// <summary>
        /// Holds the scan result. It stays null until the first read of Available or a call to
        /// ReadSchemasFromDataDir.
        /// </summary>
        static List<SchemaVersion> available;

        /// <summary>
        /// The database file of the version.
        /// </summary>
        public string File { get; private set; }

        /// <summary>
        /// Only major.minor from the file name. For example, XPlanGML.v5.1.2.db gives 5.1, so two
        /// files can share one version.
        /// </summary>
        public double Version { get; private set; }

        public SchemaVersion(string file, double version)
        {
            File = file;
            Version = version;
        }

        /// <summary>
        /// The versions whose database lies in the DBK folder, read at first use and again by
        /// ReadSchemasFromDataDir.
        /// </summary>
        public static List<SchemaVersion> Available
        {
            get
            {
                if (available == null)
                    ReadSchemasFromDataDir();
                return available;
            }
        }

        /// <summary>
        /// Reads the versions from the names of the XPlanGML.v*.db files of the DBK folder.
        /// </summary>
        public static void ReadSchemasFromDataDir()
        {
            var list = new List<SchemaVersion>();
            // If the folder does not exist, the list ends up empty rather than null.
            var dir = SCStandard.SCStd.GetDBKDir();
            if (System.IO.Directory.Exists(dir))
            {
                // Files are sorted by path text, so XPlanGML.v10.db comes before XPlanGML.v5.db.
                foreach (var f in System.IO.Directory.GetFiles(dir, "*.db").OrderBy(f => f))
                {
                    // Matching ignores case. "XPlanGML.v4.1.db" gives v = "4.1", and
                    // "XPlanGML.v5.1.2.db" gives "5.1" with ".2" consumed by the trailing group.
                    // Templates end in .gml and never match.
                    var m = Regex.Match(System.IO.Path.GetFileName(f), @"^XPlanGML\.v(?<v>\d+(\.\d+)?)(\.\d+)*\.db$", RegexOptions.IgnoreCase);
                    // The invariant culture keeps the dot as the decimal separator whatever the
                    // machine's locale.
                    if (m.Success)
                        list.Add(new SchemaVersion(f, double.Parse(m.Groups["v"].Value, CultureInfo.InvariantCulture)));
                }
            }
            available = list;
        }

        /// <summary>
        /// Writes a template XPlanGML file for each plan type of the version (CONV_PLANART) beside
        /// its database, "XPlanGML.v&lt;version&gt;.&lt;plan type&gt;.gml": an XPlanAuszug in the
        /// version's namespace and schema location (conv_version) holding the plan with its
        /// mandatory attributes, empty, to be filled by the export.
        /// </summary>
        public void CreateTemplates()
        {
            XNamespace xsi = "http://www.w3.org/2001/XMLSchema-instance";
            // From version 5 on, the GML 3.2 namespace is used; below 5, the older GML namespace.
            XNamespace gml = Version >= 5 ? "http://www.opengis.net/gml/3.2" : "http://www.opengis.net/gml";

            using (var oConn = braraVia.ADO.SQLite.Open(File))
            {
                oConn.Open();
                string nsName, location;
                using (var cmd = new System.Data.SQLite.SQLiteCommand("select namespace, schema_location from conv_version", oConn))
                using (var r = cmd.ExecuteReader())
                {
                    // Only the first conv_version row is read, and it must have a namespace. A
                    // null schema location becomes empty, which leaves schemaLocation as the
                    // namespace followed by a space.
                    if (!r.Read() || r.IsDBNull(0))
                        throw new Exception("Kein Namensraum in " + File);
                    nsName = r.GetString(0);
                    location = r.IsDBNull(1) ? string.Empty : r.GetString(1);
                }
                XNamespace xplan = nsName;

                // Plan types are collected first, so this reader is closed before the per-plan
                // queries run on the same connection.
                var plans = new List<KeyValuePair<int, string>>();
                using (var cmd = new System.Data.SQLite.SQLiteCommand("select OBJ_ID, PLANART from CONV_PLANART order by ID", oConn))
                using (var r = cmd.ExecuteReader())
                    while (r.Read())
                        plans.Add(new KeyValuePair<int, string>(r.GetInt32(0), r.GetString(1)));

                foreach (var plan in plans)
                {
                    var attributes = new List<string>();
                    // The query takes mandatory attributes (ATT_MIN > 0) that are not geometry
                    // (type 7). Because DEF_ATTSTRUC also lists inherited attributes, inherited
                    // mandatory ones appear too, ordered by attribute id.
                    using (var cmd = new System.Data.SQLite.SQLiteCommand("select a.ATT_NAME from DEF_ATTSTRUC s join DEF_ATTNAME a on a.ID = s.ATT_ID where s.OBJ_ID = @obj and a.ATT_MIN > 0 and a.ATT_TYPE <> 7 order by a.ID", oConn))
                    {
                        cmd.Parameters.AddWithValue("@obj", plan.Key);
                        using (var r = cmd.ExecuteReader())
                            while (r.Read())
                                attributes.Add(r.GetString(0));
                    }

                    // The root XPlanAuszug declares the xplan, gml and xsi prefixes. It holds one
                    // featureMember with the plan element, whose gml:id is GML_Plan, and one empty
                    // child per mandatory attribute.
                    var doc = new XDocument(new XDeclaration("1.0", "utf-8", null),
                        new XElement(xplan + "XPlanAuszug",
                            new XAttribute(XNamespace.Xmlns + "xplan", nsName),
                            new XAttribute(XNamespace.Xmlns + "gml", gml.NamespaceName),
                            new XAttribute(XNamespace.Xmlns + "xsi", xsi.NamespaceName),
                            new XAttribute(xsi + "schemaLocation", nsName + " " + location),
                            new XAttribute(gml + "id", "GML_Auszug"),
                            new XElement(gml + "featureMember",
                                new XElement(xplan + plan.Value,
                                    new XAttribute(gml + "id", "GML_Plan"),
                                    attributes.Select(a => new XElement(xplan + a))))));

                    // The database name without extension plus the plan type gives the file name.
                    // For example, XPlanGML.v5.1.db with BP_Plan gives XPlanGML.v5.1.BP_Plan.gml,
                    // and an existing file is overwritten.
                    doc.Save(System.IO.Path.Combine(System.IO.Path.GetDirectoryName(File),
                        System.IO.Path.GetFileNameWithoutExtension(File) + "." + plan.Value + ".gml"));
                }
                oConn.Close();
            }
        }
    }
}
