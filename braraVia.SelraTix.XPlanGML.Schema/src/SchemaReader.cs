/*
 * Builds an in-memory model of an XML application schema and writes it into a copy of a SQLite
 * database. A caller sets the URLs and SourceDatabasefile, then calls GetSchemaFiles, ReadSchema
 * and WriteSchema in that order. GetSchemaFiles reads the version and namespace and collects the
 * schema and definition file lists. ReadSchema fills the shared enumerations and featuretypes
 * collections from those files. WriteSchema copies the source database to a version-named target,
 * clears its tables and stores the model there; it can also carry cases and exchange tables over
 * from the source, renaming old names through mappings loaded once from a text file beside the
 * assembly.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using braraVia.ADO;
using braraVia.Common;
using braraVia.SelraTix.XPlanGML.SQL;

namespace braraVia.SelraTix.XPlanGML.Schema
{
    /// <summary>
    /// Holds the URLs, the collected file lists and the parsed model between the three steps, so
    /// one instance is meant to run the whole sequence; ProgressChanged reports each file read and
    /// each skipped item.
    /// </summary>
    public class SchemaReader
    {
        /// <summary>
        /// Regex handed to Network.GetFiles when the definitions location is an HTTP listing; it
        /// matches an anchor whose href is xplan_ followed by one of the six prefixes and an
        /// underscore, such as href="xplan_BP_Plan.xml", capturing file "xplan_BP_Plan.xml", name
        /// "BP_Plan" and pre "BP".
        /// </summary>
        const string definitionFilesPattern = "a href=\"(?<file>xplan_(?<name>(?<pre>BP|SO|LP|FP|XP|RP)_[\\w\\d_]+)\\.xml)\"";

        /// <summary>
        /// Backing field for SourceDatabasefile; WriteSchema checks it again because the setter may
        /// never have run.
        /// </summary>
        string sourcedb;

        /// <summary>
        /// Entry document read first by GetSchemaFiles; its directory part is the base for the
        /// include, and the URL itself is stored as schema_location in the target database.
        /// </summary>
        public string SchemaLocationUrl { get; set; }

        /// <summary>
        /// Set only inside GetSchemaFiles, from the schemaLocation of the first include element in
        /// the entry document.
        /// </summary>
        public string SchemaContentsUrl { get; private set; }

        /// <summary>
        /// Dictionary document whose DefinitionCollection entries become enumerations in
        /// ReadSchema; GetSchemaFiles refuses to run without it.
        /// </summary>
        public string EnumerationsUrl { get; set; }

        /// <summary>
        /// Either an address starting with http, listed through the regex above, or a local
        /// directory whose top-level *.xml files are taken.
        /// </summary>
        public string DefinitionsUrl { get; set; }

        public string SourceDatabasefile
        {
            get => sourcedb;
            // The file must already exist when assigned: an empty value throws
            // ArgumentNullException and a missing file FileNotFoundException, so an invalid path
            // never reaches the field.
            set
            {
                if (string.IsNullOrEmpty(value))
                    throw new ArgumentNullException("sourcedb", "sourcedb not defined");
                if (!System.IO.File.Exists(value))
                    throw new System.IO.FileNotFoundException("sourcedb not found", value);
                sourcedb = value;
            }
        }

        public string TargetDatabasefile
        {
            // Derived from Version by stripping trailing zeros and then trailing dots, placed in
            // the source database's directory; for example "5.4.0" becomes "5.4." then "5.4",
            // giving XPlanGML.v5.4.db, and "6.0" gives XPlanGML.v6.db.
            get
            {
                // Null until GetSchemaFiles has read the version; WriteSchema relies on this to
                // detect that the schema has not been read.
                if (string.IsNullOrEmpty(Version))
                    return null;
                var modified = Version.TrimEnd('0');
                modified = modified.TrimEnd('.');

                // GetSchemaFiles evaluates this property, so SourceDatabasefile has to be set
                // before it; without it GetDirectoryName yields null and Path.Combine throws.
                return System.IO.Path.Combine(
                    System.IO.Path.GetDirectoryName(SourceDatabasefile),
                    "XPlanGML.v" + modified + ".db"
                );
            }
        }

        /// <summary>
        /// Raw version attribute of the entry document's root element, kept as text so the file
        /// name and the numeric value can both be derived from it.
        /// </summary>
        public string Version { get; private set; }

        /// <summary>
        /// Taken from the root's targetNamespace attribute and written to conv_version by
        /// WriteSchema.
        /// </summary>
        public string TargetNamespace { get; private set; }

        public double VersionValue
        {
            // Turns Version into a number with at most major and minor parts: empty gives 0, "6"
            // gives 6, "5.4" gives 5.4 and "5.4.1" gives 5.4.
            get
            {
                if (string.IsNullOrEmpty(Version))
                    return 0;
                // Without a dot the text is parsed as an integer, so a non-numeric version throws
                // FormatException here.
                if (!Version.Contains('.'))
                    return int.Parse(Version);
                // Exactly one dot is parsed with the invariant culture so that '.' is always the
                // decimal separator, whatever the machine's locale.
                if (Version.Where(c => c == '.').Count() == 1)
                    return double.Parse(Version, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                //z.B "1.0.0" statt "1.0"
                var n = Version.IndexOf('.', Version.IndexOf('.') + 1);
                // n is the position of the second dot; for "1.0.0" the first dot is at 1 and the
                // second at 3, so the substring is "1.0".
                var v = Version.Substring(0, n);
                return double.Parse(v, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Created in GetSchemaFiles from the target path and VersionValue; CreateXCases passes it
        /// to every XFeature it builds, so cases need GetSchemaFiles to have run.
        /// </summary>
        public SchemaVersion Schema { get; private set; }

        /// <summary>
        /// Makes WriteSchema call CreateXCases and the four follow-up SQL scripts; the two table
        /// flags below only take effect through CreateXCases, so they do nothing while this is
        /// false.
        /// </summary>
        public bool ImportCases { get; set; }

        /// <summary>
        /// Copies rows from the source's export table, with their case ids moved to the new
        /// numbering.
        /// </summary>
        public bool ImportExporttable { get; set; }

        /// <summary>
        /// Copies rows from the source's import table, kept only when both a schema id and a mapped
        /// case id are present.
        /// </summary>
        public bool ImportImporttable { get; set; }

        /// <summary>
        /// Raised synchronously on the calling thread, with a file URL before each document is
        /// loaded or a message about a skipped case, attribute or property.
        /// </summary>
        public event EventHandler<SchemaReaderEventArgs> ProgressChanged;

        /// <summary>
        /// Filled by GetSchemaFiles and required to be non-empty by ReadSchema; neither list is
        /// ever cleared, so a second GetSchemaFiles call appends to the entries already there.
        /// </summary>
        readonly List<string> schemafiles;
        readonly List<string> definitionfiles;

        /// <summary>
        /// The parsed model: ReadSchema fills both collections, ReadSchema's own later steps and
        /// CreateXCases look names up in them, and WriteSchema stores them.
        /// </summary>
        readonly Enumerations enumerations;
        readonly FeatureTypes featuretypes;

        /// <summary>
        /// Static, so they are loaded once per process by the static constructor and shared by all
        /// instances; CreateXCases uses them to find a new feature or attribute name for a name
        /// from the source database.
        /// </summary>
        static readonly List<FeatureTypeMapping> FeatureMapping = new List<FeatureTypeMapping>();
        static readonly List<FeatureAttributeMapping> PropertyMapping = new List<FeatureAttributeMapping>();


        public IEnumerable<string> EnumerationNames
        {
            // Returns a new list each call, so callers get a snapshot that later reads do not
            // change.
            get { return (from e in enumerations select e.Name).ToList(); }
        }

        public Enumerations Enumerations
        {
            get { return enumerations; }
        }

        public IEnumerable<string> Features
        {
            get { return (from e in featuretypes select e.Name).ToList(); }
        }

        public FeatureTypes FeatureTypes
        {
            get { return featuretypes; }
        }

        public IEnumerable<string> SchemaFiles
        {
            get { return schemafiles; }
        }

        public IEnumerable<string> DefinitionFiles
        {
            get { return definitionfiles; }
        }

        static SchemaReader()
        {
            // The mapping file is looked for next to the executing assembly; when it is absent
            // both mapping lists simply stay empty.
            var loc = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "ScObjectMapping.txt");
            if (System.IO.File.Exists(loc))
            {
                foreach (var l in System.IO.File.ReadLines(loc))
                {
                    // Blank lines, whitespace-only lines and lines starting with '#' after
                    // trimming are ignored.
                    if (!string.IsNullOrEmpty(l) && !string.IsNullOrEmpty(l.Trim()) && !l.Trim().StartsWith("#"))
                    {
                        // Leading and trailing semicolons are trimmed before splitting, so
                        // "Old;New;" counts as two fields rather than three.
                        var x = l.Trim().Trim(';');
                        var m = x.Split(';');
                        // Two fields become a feature type mapping and three an attribute mapping;
                        // lines with any other field count are dropped without notice.
                        if (m.Length == 2)
                            FeatureMapping.Add(new FeatureTypeMapping(m[0].Trim(), m[1].Trim()));
                        else if (m.Length == 3)
                            PropertyMapping.Add(new FeatureAttributeMapping(m[0].Trim(), m[1].Trim(), m[2].Trim()));
                    }
                }
            }
        }

        public SchemaReader()
        {
            // All collections start empty; they are filled only by GetSchemaFiles and ReadSchema.
            schemafiles = new List<string>();
            definitionfiles = new List<string>();

            enumerations = new Enumerations();
            featuretypes = new FeatureTypes();
        }

        private void Progress(string msg)
        {
            // Without subscribers nothing happens, so progress messages cost no more than building
            // the string.
            if (ProgressChanged != null)
                ProgressChanged(this, new SchemaReaderEventArgs(msg));
        }

        public void GetSchemaFiles()
        {
            // All three sources are checked up front, even though the enumerations and definitions
            // are only read later by ReadSchema.
            if (string.IsNullOrEmpty(SchemaLocationUrl))
                throw new ArgumentNullException("SchemaUrl", "schema-url not defined");

            if (string.IsNullOrEmpty(EnumerationsUrl))
                throw new ArgumentNullException("EnumerationsUrl", "enumeration-url not defined");

            if (string.IsNullOrEmpty(DefinitionsUrl))
                throw new ArgumentNullException("DefinitionsUrl", "definition-url not defined");

            using (var reader = XmlReader.Create(SchemaLocationUrl))
            {
                XDocument root = XDocument.Load(reader);
                // A missing version or targetNamespace attribute makes Attribute return null and
                // .Value throw NullReferenceException.
                Version = root.Root.Attribute("version").Value;
                TargetNamespace = root.Root.Attribute("targetNamespace").Value;

                // This is where TargetDatabasefile is first needed, which is why
                // SourceDatabasefile must be set before this call.
                Schema = new SchemaVersion(TargetDatabasefile, VersionValue);

                XNamespace ns = root.Root.Name.Namespace;
                // Only the first include element of the entry document is used to find the
                // contents document.
                XElement subset = root.Root.Element(ns + "include");
                if (subset != null)
                {
                    XAttribute atSchemaLoc = subset.Attribute("schemaLocation");
                    if (atSchemaLoc != null)
                        SchemaContentsUrl = SchemaLocationUrl.Substring(0, SchemaLocationUrl.LastIndexOf('/') + 1) + atSchemaLoc.Value;
                }
            }

            // Without an include carrying schemaLocation there is nothing to read further, so the
            // method stops with an exception naming the entry URL.
            if (string.IsNullOrEmpty(SchemaContentsUrl))
                throw new Exception(string.Format("Ich konnte das include-Tag mit der SchemaLocation in der {0} nicht finden!", SchemaLocationUrl));

            using (var reader = XmlReader.Create(SchemaContentsUrl))
            {
                XDocument contents = XDocument.Load(reader);
                XNamespace ns = contents.Root.Name.Namespace;
                // The base directory is cut at the last '/' when the URL contains one and
                // otherwise at the last backslash, so both URLs and Windows paths work.
                var schemapath = SchemaContentsUrl.Substring(0, SchemaContentsUrl.LastIndexOf(SchemaContentsUrl.Contains('/') ? '/' : '\\') + 1);
                foreach (var include in contents.Root.Elements(ns + "include"))
                {
                    //https://www.geoinformation.sachsen.de/files/schema/5.4/XPlanung-Operationen_3_3.xsd
                    var include_url = include.Attribute("schemaLocation").Value;

                    // Every include of the contents document becomes one schema file, resolved
                    // against that base directory; an include without schemaLocation throws
                    // NullReferenceException on .Value.
                    var x = Network.ResolveUrl(schemapath, include_url);
                    schemafiles.Add(x);
                }
            }

            // Definition files are collected last; GetFiles returns nothing for an empty
            // DefinitionsUrl, which ReadSchema later rejects.
            definitionfiles.AddRange(GetFiles(DefinitionsUrl));
        }

        private IEnumerable<string> GetFiles(string path)
        {
            // An empty location yields an empty sequence rather than an exception.
            if (string.IsNullOrEmpty(path))
                return new string[0];
            // The case-insensitive "HTTP" prefix test also covers https addresses.
            if (path.ToUpper().StartsWith("HTTP"))
            {
                return Network.GetFiles(path, definitionFilesPattern);
            }
            else
            {
                // Forward slashes become backslashes for the local file system; only top-level
                // *.xml files are taken, not subdirectories.
                var files = System.IO.Directory.GetFiles(path.Replace('/', '\\'), "*.xml", System.IO.SearchOption.TopDirectoryOnly);
                return files;
            }
        }

        public void ReadSchema()
        {
            // Requires GetSchemaFiles to have filled both lists. The order inside matters:
            // enumerations before feature attributes, because each FeatureAttribute is built with
            // the enumerations collection; feature elements before complexTypes, because
            // properties attach to registered feature types; definition files last, because they
            // look up properties.
            if (schemafiles.Count == 0)
                throw new ArgumentOutOfRangeException("schemafiles", "no schemafiles defined");

            if (definitionfiles.Count == 0)
                throw new ArgumentOutOfRangeException("definitionfiles", "no definitionfiles defined");

            //IDs neu anfangen
            Enumeration.ResetId();
            EnumerationItem.ResetId();
            FeatureType.ResetId();
            FeatureAttribute.ResetId();
            Plan.ResetId();

            //Wertelisten für Attribute
            enumerations.Add(Enumeration.CreateBoolean());
            // After the built-in boolean list, every DefinitionCollection under a dictionaryEntry
            // of the enumerations document becomes one enumeration.
            using (var reader = XmlReader.Create(EnumerationsUrl))
            {
                Progress(EnumerationsUrl);
                XDocument contents = XDocument.Load(reader);

                XNamespace ns = contents.Root.Name.Namespace;

                foreach (var c in contents.Root.Descendants(ns + "dictionaryEntry").Select(i => i.Element(ns + "DefinitionCollection")))
                    enumerations.Add(Enumeration.CreateInternal(c));
            }

            //SchemaXSD
            foreach (var schemafile in schemafiles)
            {
                using (var reader = XmlReader.Create(schemafile))
                {
                    // Each schema file is read in list order, and the per-file order below is
                    // simple types, then feature elements, then complex types.
                    Progress(schemafile);
                    /*
            <xs:annotation>
                <xs:documentation xml:lang="de">Der Typ repräsentiert ...</xs:documentation>
                <xs:documentation xml:lang="en">The type is the base type for ...</xs:documentation>
             </xs:annotation>
            */
                    XDocument contents = XDocument.Load(reader);
                    XNamespace ns = contents.Root.Name.Namespace;
                    XNamespace gml = contents.Root.GetNamespaceOfPrefix("gml");

                    //T data types that are not code lists or feature types
                    //<simpleType name="zweistelligeZahl">
                    foreach (var s in contents.Root.Elements(ns + "simpleType"))
                    {
                        // A simple type whose name is already in the enumerations is skipped, so a
                        // list from the enumerations document or an earlier schema file wins over
                        // a later simple type of the same name.
                        if (!enumerations.Contains(s.Attribute("name")?.Value))
                            enumerations.Add(Enumeration.CreateInternal(s));
                    }

                    //feature types
                    foreach (var e in contents.Root.Elements(ns + "element"))
                    {
                        var name = e.Attribute("name").Value;
                        // Elements whose names start with _GenericApplicationProperty are left out
                        // of the feature types.
                        if (name.StartsWith("_GenericApplicationProperty"))
                            continue;
                        
                        // Every other element must carry a type attribute; its value is later
                        // matched against a complexType name through LocalTypeName.
                        var type = e.Attribute("type").Value;

                        var abstractattribute = e.Attribute("abstract");
                        var substitutionattribute = e.Attribute("substitutionGroup");
                        // An element counts as abstract only when the attribute is literally
                        // "true"; "false", "1" or a missing attribute all give false.
                        featuretypes.Add(name, type, substitutionattribute?.Value, abstractattribute != null && abstractattribute.Value == "true");
                    }

                    //<xs:complexType name="BP_Bereich">
                    foreach (var field in contents.Root.Elements(ns + "complexType"))
                    {
                        var name = field.Attribute("name").Value;

                        // Only feature types registered from this or an earlier schema file can
                        // match, so a complexType in a file read before its element's file gets no
                        // properties.
                        var ftype = featuretypes.Find(t => t.LocalTypeName == name);

                        if (ftype != null)
                        {
                            var annotation = field.Element(ns + "annotation");
                            if (annotation != null)
                            {
                                // Only the first documentation element is used, and only when it
                                // has text.
                                var documentation = annotation.Element(ns + "documentation");
                                if (documentation != null && !string.IsNullOrEmpty(documentation.Value))
                                    ftype.Description = documentation.Value;
                            }

                            // Properties are taken from a sequence directly under the complexType;
                            // only when there is none does the code look in
                            // complexContent/extension, so a type never gets both.
                            if (!ProcessAttributes(ftype, field, ref ns))
                            {
                                //<xs:complexContent>
                                var content = field.Element(ns + "complexContent");
                                if (content != null)
                                {
                                    var extension = content.Element(ns + "extension");
                                    if (extension != null)
                                        ProcessAttributes(ftype, extension, ref ns);
                                }
                            }
                        }
                    }
                }
            }

            // SetReferences runs once after all schema files, when every feature type that could
            // be referred to is known.
            if (featuretypes.Count > 0)
                featuretypes.SetReferences();

            //Style-Sheets sind auch Elemente
            if (enumerations.Count > 0)
                enumerations.CheckStyleSheet();

            // Each definition file describes one feature type and adds descriptions and value
            // lists to its properties.
            foreach (var definitionfile in definitionfiles)
            {
                using (var reader = XmlReader.Create(definitionfile))
                {
                    Progress(definitionfile);

                    XDocument contents = XDocument.Load(reader);

                    XNamespace gml = contents.Root.GetNamespaceOfPrefix("gml");
                    XNamespace def = contents.Root.GetNamespaceOfPrefix("def");

                    // The feature name is the last colon-separated part of the root gml:name, so
                    // "a:b:BP_Plan" gives "BP_Plan"; a file whose feature type is unknown is
                    // skipped without a message.
                    var fname = contents.Root.Element(gml + "name").Value.Split(':').Last();
                    var ftype = featuretypes.Where(f => f.Name == fname).FirstOrDefault();
                    if (ftype != null)
                    {
                        foreach (var p in contents.Root.Elements(gml + "dictionaryEntry"))
                        {
                            var propDef = p.Element(def + "PropertyDefinition");

                            var pname = propDef.Element(gml + "name").Value.Split(':').Last();
                            var prop = ftype.Properties.Where(a => a.Name == pname).FirstOrDefault();
                            // A property missing from the feature type is reported through
                            // ProgressChanged and skipped, so it does not stop the import.
                            if (prop == null)
                            {
                                Progress("Property nicht gefunden: " + pname + " in " + fname + "@" + definitionfile);
                                continue;
                            }

                            var desc = propDef.Element(gml + "description");
                            if (desc != null)
                                prop.Description = desc.Value;

                            // Only domain-typed properties without a reference type get a value
                            // list, looked up by the exact valueTypeName; if no enumeration has
                            // that name, the whole read stops with an exception.
                            if (prop.Type == XFeatureAttributeType.Domain && prop.ReferenceType == null)
                            {
                                var range = propDef.Element(def + "valueTypeName");
                                var valName = range.Value;

                                prop.Domain = enumerations.Where(e => e.Name == valName).FirstOrDefault();
                                if (prop.Domain == null)
                                    throw new Exception("Werteliste nicht gefunden: " + valName + " bei " + pname + " in " + fname + "@" + definitionfile);
                            }
                        }
                    }
                }
            }
        }

        public void WriteSchema()
        {
            // Needs SourceDatabasefile set and still present on disk, and Version read by
            // GetSchemaFiles, because both paths are derived from them.
            if (string.IsNullOrEmpty(sourcedb))
                throw new ArgumentNullException("sourcedb", "sourcedb not defined");
            if (!System.IO.File.Exists(sourcedb))
                throw new System.IO.FileNotFoundException("sourcedb not found", sourcedb);

            if (string.IsNullOrEmpty(TargetDatabasefile))
                throw new ArgumentNullException("TargetDatabasefile", "Zieldatenbank nicht definiert, Schema schon eingelesen und Version schon bestimmt?");

            // The target is overwritten from the source on every run, so the target always starts
            // from the source's contents.
            System.IO.File.Copy(SourceDatabasefile, TargetDatabasefile, true);

            string msg = null;
            using (var oConn = SQLite.Open(TargetDatabasefile))
            {
                oConn.Open();
                try
                {
                    using (var txn = oConn.BeginTransaction())
                    {
                        StringBuilder sb = new StringBuilder();

                        sb.AppendLine("pragma auto_vacuum=1; ");

                        // Each listed table is emptied and its sqlite_sequence row deleted, so
                        // AUTOINCREMENT ids in these tables start again from 1.
                        foreach (var t in new string[] { "CONV_PLANART", "DEF_OBJNAME", "DEF_OBJREFS", "DEF_OBJREFS_ALL", "DEF_ATTLIST", "DEF_ATTVALUE", "DEF_ATTNAME", "DEF_ATTSTRUC", "CONV_CASES", "CONV_ATTRIBS", "CONV_EXPORT", "CONV_IMPORT" })
                        {
                            sb.AppendLine("delete from " + t + "; ");
                            sb.AppendLine("delete from sqlite_sequence where name='" + t + "'; ");
                        }
                        // Numbers are written as SQL literals; ToString uses the current culture,
                        // so a comma decimal such as "5,4" is turned into "5.4", and the F2 format
                        // gives a version_name such as "5.40"; namespace and location go in as
                        // parameters.
                        sb.AppendLine("update conv_version set version=" + VersionValue.ToString().Replace(',', '.') + ", version_name='" + VersionValue.ToString("F2").Replace(',', '.') + "', namespace=@namespace, schema_location=@schemalocation; ");

                        using (var cmd = new System.Data.SQLite.SQLiteCommand(sb.ToString(), oConn))
                        {
                            cmd.Parameters.AddWithValue("@namespace", TargetNamespace);
                            cmd.Parameters.AddWithValue("@schemalocation", SchemaLocationUrl);
                            cmd.ExecuteNonQuery();
                        }

                        // One adapter and one DataSet are passed by reference through the
                        // enumeration, feature type and case writers, which load and save their
                        // tables through them.
                        System.Data.SQLite.SQLiteDataAdapter oAdp = new System.Data.SQLite.SQLiteDataAdapter();
                        DataSet oSet = new DataSet();

                        enumerations.WriteToDatabase(oConn, ref oAdp, ref oSet);

                        featuretypes.WriteToDatabase(oConn, ref oAdp, ref oSet);

                        // Cases come after enumerations and feature types, because their rows
                        // refer to the ids those writers stored; the four scripts then run in this
                        // fixed order on the written cases.
                        if (ImportCases)
                        {
                            CreateXCases(oConn, ref oAdp, ref oSet);

                            using (System.Data.SQLite.SQLiteCommand cmdupd = new System.Data.SQLite.SQLiteCommand(ResourceHelper.GetSQL("InsertMissingFeatureCases"), oConn))
                                cmdupd.ExecuteNonQuery();

                            using (System.Data.SQLite.SQLiteCommand cmdupd = new System.Data.SQLite.SQLiteCommand(ResourceHelper.GetSQL("InsertMandatoryAttributes"), oConn))
                                cmdupd.ExecuteNonQuery();

                            using (System.Data.SQLite.SQLiteCommand cmdupd = new System.Data.SQLite.SQLiteCommand(ResourceHelper.GetSQL("InsertClosingAttributes"), oConn))
                                cmdupd.ExecuteNonQuery();

                            using (System.Data.SQLite.SQLiteCommand cmdupd = new System.Data.SQLite.SQLiteCommand(ResourceHelper.GetSQL("SetPresentationObjectTopology"), oConn))
                                cmdupd.ExecuteNonQuery();
                        }

                        // Commit is reached only if every step succeeded; leaving the using block
                        // without it rolls the transaction back.
                        txn.Commit();
                    }
                    // The connection is closed before the vacuum, which is given only the file
                    // path.
                    oConn.Close();

                    SQLite.Vacuum(TargetDatabasefile, ref msg);
                }
                catch (Exception ex)
                {
                    // Any failure is rethrown wrapped with a message; the copied target file stays
                    // on disk.
                    oConn.Close();
                    throw new Exception("Fehler beim Schreiben in die Datenbank", ex);
                }
            }

            // Reached only after a successful write, since any failure leaves the method through
            // the throw above.
            SchemaVersion.ReadSchemasFromDataDir();
        }

        private void CreateXCases(System.Data.SQLite.SQLiteConnection oConn, ref System.Data.SQLite.SQLiteDataAdapter oAdp, ref DataSet oSet)
        {
            // Reads cases from the source database, gives each one a new id, maps its feature and
            // attributes to the new schema and writes CONV_CASES and CONV_ATTRIBS; the old-to-new
            // id map then moves the optional export and import rows across.
            using (var sourceConn = SQLite.Open(SourceDatabasefile))
            {
                sourceConn.Open();

                // Maps old case id to new case id; the export and import sections use it, and a
                // repeated old id makes Add throw ArgumentException.
                Dictionary<int, int> cases = new Dictionary<int, int>();
                var dossiercases = new List<XCase>();

                //Wenn eine Wertliste existiert, die wie Stylesheet heißt,
                //werden bei Objekten, deren Ausdehnungsvorschrift fehlt,
                //die Wertliste verwendet
                var sheet = enumerations.StyleSheet;

                // This command is reused for the export and import queries, so each reader has to
                // be disposed before the next query runs.
                using (var cmd = sourceConn.CreateCommand())
                {
                    cmd.CommandText = ResourceHelper.GetSQL("GetCasesForNewSchema");
                    using (var readerCases = cmd.ExecuteReader())
                    {
                        if (readerCases != null && readerCases.HasRows)
                        {
                            //schon eingelesene Zählen, um PPO-Darstellungsvorschrift auszuschließen
                            var newCaseId = 0;

                            while (readerCases.Read())
                            {
                                int oldCaseId = readerCases.GetInt32(0);
                                string objname = null;
                                string ppoAttName = null;
                                string ppostyle = null;
                                string description = null;
                                int topol = 0;
                                int groupid = 0;
                                //id, obj_name, ppo att_name, ppo style, obj_topol, obj_desc, parent_id
                                if (!readerCases.IsDBNull(1))
                                    objname = readerCases.GetString(1);
                                if (!readerCases.IsDBNull(2))
                                    ppoAttName = readerCases.GetString(2);
                                if (!readerCases.IsDBNull(3))
                                    ppostyle = readerCases.GetString(3);
                                if (!readerCases.IsDBNull(4))
                                    topol = readerCases.GetInt32(4);
                                if (!readerCases.IsDBNull(5))
                                    description = readerCases.GetString(5);
                                if (!readerCases.IsDBNull(6))
                                    groupid = readerCases.GetInt32(6);

                                // The stored topology number is converted to a geometry type once
                                // per row and used for both the feature and the case.
                                var t = topol.ToGeometryType();

                                // Rows without an object name are skipped without a message and
                                // take no new id.
                                if (!string.IsNullOrEmpty(objname))
                                {
                                    FeatureType ftype = null;
                                    // The name is first looked up as it stands; otherwise a
                                    // feature mapping whose old name matches case-insensitively is
                                    // used, but only when its new name exists in this schema.
                                    if (featuretypes.Contains(objname))
                                        ftype = featuretypes[objname];
                                    else if (FeatureMapping.Any(m => m.OldName.ToUpper() == objname.ToUpper()))
                                    {
                                        var map = FeatureMapping.Find(m => m.OldName.ToUpper() == objname.ToUpper());
                                        if (featuretypes.Contains(map.NewName))
                                            ftype = featuretypes[map.NewName];
                                    }

                                    // An unresolved feature skips the row before newCaseId is
                                    // incremented, so new ids stay contiguous: old ids 7, 8 and 9
                                    // with 8 skipped become 1 and 2.
                                    if (ftype == null)
                                    {
                                        Progress("Fall-ID (alt) " + oldCaseId + " für Objekt " + objname + " übersprungen: Objekt in diesem Schema nicht mehr definiert.");
                                        continue;
                                    }

                                    //Attribute mit Namen = Code + Prof als Attribut
                                    XCaseAttributes atts = new XCaseAttributes();
                                    using (var c = sourceConn.CreateCommand())
                                    {
                                        // oldCaseId is an integer read from the database, so appending
                                        // it to the SQL text is limited to digits.
                                        c.CommandText = ResourceHelper.GetSQL("GetCaseAtts") + " where case_id=" + oldCaseId.ToString();
                                        using (var r = c.ExecuteReader())
                                        {
                                            if (r != null && r.HasRows)
                                                atts = new XCaseAttributes(r);
                                        }
                                    }
                                    // Incremented only once the feature is known, so the first
                                    // accepted case gets id 1.
                                    newCaseId++;

                                    if (atts.Count > 0)
                                    {
                                        foreach (var att in atts.ToList())
                                        {
                                            // The name is looked up among all properties of the
                                            // feature type; if absent, an attribute mapping
                                            // matching the feature name and old attribute name
                                            // case-insensitively supplies the new name.
                                            var pattr = ftype.AllProperties[att.Name];
                                            if (pattr == null && PropertyMapping.Any(m => m.FeatureType.ToUpper() == ftype.Name.ToUpper() && att.Name.ToUpper() == m.OldName.ToUpper()))
                                            {
                                                var map = PropertyMapping.Find(m => m.FeatureType.ToUpper() == ftype.Name.ToUpper() && att.Name.ToUpper() == m.OldName.ToUpper());
                                                pattr = ftype.AllProperties[map.NewName];
                                            }

                                            if (pattr != null)
                                            {
                                                att.Name = pattr.Name;
                                                att.NameId = pattr.Id;

                                                // For a value-list attribute the stored value is
                                                // looked up among the list's items, and ValueId is
                                                // set only when such an item exists.
                                                if (pattr.Domain != null)
                                                {
                                                    var item = pattr.Domain.Items[att.Value];
                                                    if (item != null)
                                                        att.ValueId = item.Id;
                                                }
                                            }
                                            else
                                                Progress("Fall-ID (neu) " + newCaseId + " (" + ftype.Name + "): Attribut nicht gefunden: " + att.Name + " -> " + att.Value);
                                        }
                                    }

                                    // Cases without a description are named after their feature
                                    // type.
                                    if (string.IsNullOrEmpty(description))
                                        description = ftype.Name;

                                    var f = new XFeature(this.Schema, ftype.Id, ftype.Name, t, null, string.Empty);
                                    XCase c1 = new XCase(newCaseId, description, t, f, atts);
                                    c1.GroupId = groupid;

                                    // The presentation attribute is kept only when the feature
                                    // type has an attribute of that name, so an outdated name
                                    // leaves PPOAttId unset.
                                    if (!string.IsNullOrEmpty(ppoAttName))
                                    {
                                        var attr = ftype.AllProperties[ppoAttName];
                                        if (attr != null)
                                        {
                                            c1.PPOAttName = ppoAttName;
                                            c1.PPOAttId = attr.Id;
                                        }
                                    }

                                    //Wertliste auch als Schablone, wenn Objekt keine Ausdehnungsvorschrift hat
                                    if (!string.IsNullOrEmpty(ppostyle) && sheet != null)
                                    {
                                        // The style name is stored whenever a style sheet list
                                        // exists, but the id only when the list has a matching
                                        // item; only positive ids are written.
                                        c1.StyleSheetName = ppostyle;

                                        var item = sheet.Items[ppostyle];
                                        if (item != null)
                                            c1.StyleSheetId = item.Id;
                                    }

                                    dossiercases.Add(c1);
                                    // Recorded only for accepted cases, so export and import rows
                                    // pointing at skipped cases find no entry.
                                    cases.Add(oldCaseId, newCaseId);
                                }
                            }
                        }
                    }

                    if (dossiercases.Count > 0)
                    {
                        // Both tables are added to the shared DataSet and filled from the target
                        // so the rows get the target's column layout; WriteSchema emptied these
                        // tables earlier in the transaction.
                        var dtcase = oSet.Tables.Add("CONV_CASES");
                        var dtatts = oSet.Tables.Add("CONV_ATTRIBS");

                        oAdp.SelectCommand = new System.Data.SQLite.SQLiteCommand("select id, obj_id, obj_ppoattid, obj_ppostyle, obj_topol, obj_desc, parent_id from conv_cases", oConn);
                        oAdp.Fill(oSet, "CONV_CASES");

                        System.Data.SQLite.SQLiteCommand cmd1 = new System.Data.SQLite.SQLiteCommand("select id, att_id, att_valid, att_value, case_id from conv_attribs", oConn);
                        oAdp.SelectCommand = cmd1;
                        oAdp.Fill(oSet, "CONV_ATTRIBS");


                        foreach (var c in dossiercases)
                        {
                            var dr = dtcase.NewRow();
                            // The new case id is written explicitly, because CONV_ATTRIBS,
                            // CONV_EXPORT and CONV_IMPORT refer to it through CASE_ID.
                            dr["ID"] = c.Id;
                            dr["OBJ_ID"] = c.Feature.Id;
                            dr["OBJ_DESC"] = c.Name;
                            dr["OBJ_TOPOL"] = (int)c.GeometryType;
                            // Optional columns are set only for positive values and otherwise stay
                            // DBNull.
                            if (c.PPOAttId > 0)
                                dr["OBJ_PPOATTID"] = c.PPOAttId;
                            if (c.StyleSheetId > 0)
                                dr["OBJ_PPOSTYLE"] = c.StyleSheetId;
                            if (c.GroupId > 0)
                                dr["PARENT_ID"] = c.GroupId;
                            dtcase.Rows.Add(dr);

                            foreach (var a in c.Attributes)
                            {
                                // Attributes without a resolved name id produce no row.
                                if (a.NameId > 0)
                                {
                                    var drs = dtatts.NewRow();
                                    drs["ATT_ID"] = a.NameId;
                                    if (a.ValueId > 0)
                                        drs["ATT_VALID"] = a.ValueId;
                                    if (!string.IsNullOrEmpty(a.Value))
                                        drs["ATT_VALUE"] = a.Value;
                                    drs["CASE_ID"] = c.Id;
                                    dtatts.Rows.Add(drs);
                                }
                            }
                        }

                        // Cases are inserted before their attributes; the attributes' insert
                        // command comes from a command builder.
                        oAdp.InsertCommand = braraVia.ADO.SQLite.CreateInsertCommand(oConn, dtcase);
                        oAdp.Update(oSet, "CONV_CASES");

                        // The command builder derives its insert command from the adapter's
                        // SelectCommand, so it has to be the conv_attribs query at this point.
                        oAdp.SelectCommand = cmd1;
                        using (var cb = new System.Data.SQLite.SQLiteCommandBuilder(oAdp))
                        {
                            oAdp.InsertCommand = cb.GetInsertCommand();
                            oAdp.Update(oSet, "CONV_ATTRIBS");
                        }
                    }

                    //Exporttabelle

                    var exchange = new XExchanges();
                    // The exchange list is shared by the export and import sections and cleared
                    // between them.
                    if (ImportExporttable)
                    {
                        cmd.CommandText = ResourceHelper.GetSQL("GetExportTable");
                        using (var readerExport = cmd.ExecuteReader())
                        {
                            if (readerExport.HasRows)
                            {
                                while (readerExport.Read())
                                {
                                    int myid = 0;
                                    int mycase = 0;
                                    string code = null;
                                    string prof = null;
                                    string text = null;
                                    //id, case_id, sc_prof, sc_code, sc_text
                                    if (!readerExport.IsDBNull(0))
                                        myid = readerExport.GetInt32(0);
                                    if (!readerExport.IsDBNull(1))
                                    {
                                        mycase = readerExport.GetInt32(1);
                                        // Old case ids are mapped to new ones; an unmapped or null
                                        // case id becomes 0 and the row is dropped below, so with
                                        // 7 mapped to 1 and 8 skipped, a row for 7 is kept with 1
                                        // and a row for 8 is lost.
                                        if (cases.ContainsKey(mycase))
                                            mycase = cases[mycase];
                                        else
                                            mycase = 0;
                                    }
                                    if (!readerExport.IsDBNull(2))
                                        prof = readerExport.GetString(2);
                                    if (!readerExport.IsDBNull(3))
                                        code = readerExport.GetString(3);
                                    if (!readerExport.IsDBNull(4))
                                        text = readerExport.GetString(4);

                                    if (mycase > 0)
                                        exchange.Add(new XExchange(myid, mycase, prof, code, text));
                                }
                            }
                        }

                        if (exchange.Count > 0)
                        {
                            // Duplicates are removed before any rows are created.
                            exchange.RemoveDoublesForExportTable();

                            var dtexp = oSet.Tables.Add("CONV_EXPORT");

                            // The same export query is run on the target to give CONV_EXPORT its
                            // column layout before the new rows are added.
                            oAdp.SelectCommand = new System.Data.SQLite.SQLiteCommand(ResourceHelper.GetSQL("GetExportTable"), oConn);
                            oAdp.Fill(oSet, "CONV_EXPORT");

                            foreach (var z in exchange)
                            {
                                var dr = dtexp.NewRow();
                                dr["SC_CODE"] = z.Code.Code;
                                dr["SC_PROF"] = z.Code.Prof;
                                dr["CASE_ID"] = z.Case.Id;
                                if (!string.IsNullOrEmpty(z.Text))
                                    dr["SC_TEXT"] = z.Text;

                                dtexp.Rows.Add(dr);
                            }

                            using (var cb = new System.Data.SQLite.SQLiteCommandBuilder(oAdp))
                            {
                                oAdp.InsertCommand = cb.GetInsertCommand();
                                oAdp.Update(oSet, "CONV_EXPORT");
                            }
                        }
                    }

                    if (ImportImporttable)
                    {
                        // Clears the export entries so they are not written again into the import
                        // table.
                        exchange.Clear();
                        cmd.CommandText = ResourceHelper.GetSQL("GetImportTable");
                        using (var readerImport = cmd.ExecuteReader())
                        {
                            if (readerImport.HasRows)
                            {
                                while (readerImport.Read())
                                {
                                    int myid = 0;
                                    int mycase = 0;
                                    int schemaid = 0;
                                    string code = null;
                                    string prof = null;
                                    string text = null;
                                    //id, schema_id, case_id, sc_prof, sc_code, sc_text
                                    if (!readerImport.IsDBNull(0))
                                        myid = readerImport.GetInt32(0);
                                    if (!readerImport.IsDBNull(1))
                                        schemaid = readerImport.GetInt32(1);
                                    if (!readerImport.IsDBNull(2))
                                    {
                                        mycase = readerImport.GetInt32(2);
                                        // Same old-to-new case mapping as for the export rows;
                                        // unmapped cases become 0.
                                        if (cases.ContainsKey(mycase))
                                            mycase = cases[mycase];
                                        else
                                            mycase = 0;
                                    }
                                    if (!readerImport.IsDBNull(3))
                                        prof = readerImport.GetString(3);
                                    if (!readerImport.IsDBNull(4))
                                        code = readerImport.GetString(4);
                                    if (!readerImport.IsDBNull(5))
                                        text = readerImport.GetString(5);

                                    // Import rows additionally need a positive schema id; rows
                                    // without one are dropped.
                                    if (schemaid > 0 && mycase > 0)
                                        exchange.Add(new XExchange(myid, schemaid, mycase, prof, code, text));
                                }
                            }
                        }

                        if (exchange.Count > 0)
                        {
                            // Duplicates are removed with the import-specific rule before the rows
                            // are written.
                            exchange.RemoveDoublesForImportTable();

                            var dtimp = oSet.Tables.Add("CONV_IMPORT");

                            oAdp.SelectCommand = new System.Data.SQLite.SQLiteCommand(ResourceHelper.GetSQL("GetImportTable"), oConn);
                            oAdp.Fill(oSet, "CONV_IMPORT");

                            foreach (var z in exchange)
                            {
                                var dr = dtimp.NewRow();
                                dr["SC_CODE"] = z.Code.Code;
                                dr["SC_PROF"] = z.Code.Prof;
                                dr["SCHEMA_ID"] = z.ImportSchema.Id;
                                dr["CASE_ID"] = z.Case.Id;
                                if (!string.IsNullOrEmpty(z.Text))
                                    dr["SC_TEXT"] = z.Text;

                                dtimp.Rows.Add(dr);
                            }

                            using (var cb = new System.Data.SQLite.SQLiteCommandBuilder(oAdp))
                            {
                                oAdp.InsertCommand = cb.GetInsertCommand();
                                oAdp.Update(oSet, "CONV_IMPORT");
                            }
                        }
                    }
                }
            }
        }

        private bool ProcessAttributes(FeatureType ftype, XElement extension, ref XNamespace ns)
        {
            // Only a sequence directly under the given element is searched, and only its element
            // children that carry a name attribute become properties; children referring by ref
            // are skipped.
            var seq = extension.Element(ns + "sequence");
            if (seq != null)
            {
                foreach (var el in seq.Elements())
                {
                    if (el.Name.LocalName == "element")
                    {
                        var ref1 = el.Attribute("name");
                        if (ref1 != null)
                            ftype.Properties.Add(new FeatureAttribute(ftype, ref1.Value, el, featuretypes, enumerations));
                    }
                }
                // True whenever a sequence exists, even if it added nothing, which stops the
                // caller from also looking into complexContent/extension.
                return true;
            }
            return false;
        }
    }
}
