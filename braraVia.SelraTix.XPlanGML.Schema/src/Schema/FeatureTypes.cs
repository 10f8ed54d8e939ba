using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Xml.Linq;

namespace braraVia.SelraTix.XPlanGML.Schema
{
    /// <summary>
    /// The kind of a feature attribute, as written to DEF_ATTNAME.ATT_TYPE.
    /// </summary>
    public enum XFeatureAttributeType
    {
        Text = 1,
        Integer = 2,
        Decimal = 3,
        Date = 4,
        /// <summary>a value of a code list or enumeration (Domain)</summary>
        Domain = 5,
        /// <summary>a reference to another feature (ReferenceType)</summary>
        Reference = 6,
        Geometry = 7,
        /// <summary>a value of a data type of the schema (ReferenceType)</summary>
        DataType = 8
    }

    /// <summary>
    /// The feature types of a schema (DEF_OBJNAME and the tables that describe them).
    /// </summary>
    public class FeatureTypes : List<FeatureType>
    {
        public FeatureType this[string name]
        {
            get { return this.FirstOrDefault(t => t.Name == name); }
        }

        public bool Contains(string name)
        {
            return this.Any(t => t.Name == name);
        }

        /// <summary>
        /// Adds the feature type of an xs:element: its name, its type, its substitution group
        /// (the base type) and whether it is abstract.
        /// </summary>
        public void Add(string name, string type, string substitutionGroup, bool isAbstract)
        {
            Add(new FeatureType(name, type, substitutionGroup, isAbstract));
        }

        /// <summary>
        /// Links each feature type to its base type, and each reference and data type attribute
        /// to the feature type it names.
        /// </summary>
        public void SetReferences()
        {
            foreach (var t in this)
            {
                t.Parent = this[LocalName(t.SubstitutionGroup)];
                foreach (var p in t.Properties)
                {
                    if (p.Type == XFeatureAttributeType.Reference)
                        p.ReferenceType = this[LocalName(p.TargetName)];
                    else if (p.Type == XFeatureAttributeType.DataType)
                    {
                        var local = LocalName(p.TypeName);
                        p.ReferenceType = this.FirstOrDefault(f => f.Name == local || f.LocalTypeName == local || f.LocalTypeName == local.Replace("PropertyType", "Type"));
                    }
                }
            }
        }

        internal static string LocalName(string name)
        {
            return name?.Split(':').Last();
        }

        /// <summary>
        /// Writes the feature types (DEF_OBJNAME), their base types (DEF_OBJREFS, and all of them
        /// in DEF_OBJREFS_ALL), their attributes (DEF_ATTNAME, and the inherited ones as well in
        /// DEF_ATTSTRUC) and the plan types (CONV_PLANART).
        /// </summary>
        public void WriteToDatabase(System.Data.SQLite.SQLiteConnection oConn, ref System.Data.SQLite.SQLiteDataAdapter oAdp, ref DataSet oSet)
        {
            foreach (var t in this)
                Insert(oConn, "insert into DEF_OBJNAME (ID, OBJ_NAME, OBJ_DESC, OBJ_TOPOL, OBJ_ABSTRACT, OBJ_TYPE) values (@p0, @p1, @p2, @p3, @p4, @p5)",
                    t.Id, t.Name, t.Description ?? t.Name, t.Topology, t.IsAbstract ? 1 : 0, t.TypeName);

            foreach (var t in this)
            {
                if (t.Parent != null)
                    Insert(oConn, "insert into DEF_OBJREFS (OBJ_ID, REF_ID) values (@p0, @p1)", t.Id, t.Parent.Id);
                foreach (var a in t.Ancestors)
                    Insert(oConn, "insert into DEF_OBJREFS_ALL (OBJ_ID, REF_ID) values (@p0, @p1)", t.Id, a.Id);
                foreach (var p in t.Properties)
                    Insert(oConn, "insert into DEF_ATTNAME (ID, OBJ_ID, ATT_NAME, ATT_DESC, ATT_TYPE, LIST_ID, REF_ID, ATT_MIN, ATT_MAX) values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8)",
                        p.Id, t.Id, p.Name, p.Description, (int)p.Type, p.Domain?.Id, p.ReferenceType?.Id, p.MinOccurs, p.MaxOccurs);
                foreach (var p in t.AllProperties)
                    Insert(oConn, "insert into DEF_ATTSTRUC (OBJ_ID, ATT_ID) values (@p0, @p1)", t.Id, p.Id);
            }

            foreach (var t in this.Where(t => !t.IsAbstract && t.Ancestors.Any(a => a.Name == "XP_Plan")))
            {
                var plan = new Plan(t);
                Insert(oConn, "insert into CONV_PLANART (ID, OBJ_ID, PLANART, PLAN_DESC) values (@p0, @p1, @p2, @p3)", plan.Id, t.Id, t.Name, t.Description ?? t.Name);
            }
        }

        static void Insert(System.Data.SQLite.SQLiteConnection oConn, string sql, params object[] values)
        {
            using (var cmd = new System.Data.SQLite.SQLiteCommand(sql, oConn))
            {
                for (int i = 0; i < values.Length; i++)
                    cmd.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
                cmd.ExecuteNonQuery();
            }
        }
    }

    /// <summary>
    /// A feature type (or data type) of the schema.
    /// </summary>
    public class FeatureType
    {
        static int nextId = 1;

        public static void ResetId()
        {
            nextId = 1;
        }

        public int Id { get; private set; }

        public string Name { get; private set; }

        /// <summary>the type of the element, e.g. "xplan:BP_PlanType"</summary>
        public string TypeName { get; private set; }

        /// <summary>the type without its prefix: the name of its xs:complexType</summary>
        public string LocalTypeName { get; private set; }

        public string SubstitutionGroup { get; private set; }

        public bool IsAbstract { get; private set; }

        public string Description { get; set; }

        /// <summary>the base type, set by FeatureTypes.SetReferences</summary>
        public FeatureType Parent { get; set; }

        /// <summary>the attributes the type declares itself</summary>
        public FeatureAttributes Properties { get; private set; }

        public FeatureType(string name, string type, string substitutionGroup, bool isAbstract)
        {
            Id = nextId++;
            Name = name;
            TypeName = type;
            LocalTypeName = FeatureTypes.LocalName(type);
            SubstitutionGroup = substitutionGroup;
            IsAbstract = isAbstract;
            Properties = new FeatureAttributes();
        }

        /// <summary>
        /// The base types, the nearest first.
        /// </summary>
        public IEnumerable<FeatureType> Ancestors
        {
            get
            {
                for (var p = Parent; p != null; p = p.Parent)
                    yield return p;
            }
        }

        /// <summary>
        /// The attributes the type declares and those it inherits.
        /// </summary>
        public FeatureAttributes AllProperties
        {
            get
            {
                var all = new FeatureAttributes();
                all.AddRange(Properties);
                foreach (var a in Ancestors)
                    all.AddRange(a.Properties.Where(p => all[p.Name] == null));
                return all;
            }
        }

        /// <summary>
        /// 1 area, 2 line, 3 point, after the first geometry attribute; 0 for any or no geometry.
        /// </summary>
        public int Topology
        {
            get { return AllProperties.FirstOrDefault(p => p.Type == XFeatureAttributeType.Geometry)?.Topology ?? 0; }
        }
    }

    /// <summary>
    /// The attributes of a feature type; the indexer finds one by its name (null if none).
    /// </summary>
    public class FeatureAttributes : List<FeatureAttribute>
    {
        public FeatureAttribute this[string name]
        {
            get { return name == null ? null : this.FirstOrDefault(a => a.Name == name); }
        }
    }

    /// <summary>
    /// An attribute (property) of a feature type, read from its xs:element.
    /// </summary>
    public class FeatureAttribute
    {
        static int nextId = 1;

        public static void ResetId()
        {
            nextId = 1;
        }

        static readonly string[] textTypes = { "string", "anyURI", "token", "normalizedString" };
        static readonly string[] integerTypes = { "int", "integer", "long", "short", "nonNegativeInteger", "positiveInteger" };
        static readonly string[] decimalTypes = { "decimal", "double", "float", "AngleType", "LengthType", "AreaType", "VolumeType", "MeasureType" };
        static readonly string[] dateTypes = { "date", "dateTime", "gYear" };

        public int Id { get; private set; }

        public FeatureType Owner { get; private set; }

        public string Name { get; private set; }

        public string Description { get; set; }

        /// <summary>the xs type of the element, or of the element it holds</summary>
        public string TypeName { get; private set; }

        public XFeatureAttributeType Type { get; private set; }

        /// <summary>the code list of a Domain attribute</summary>
        public Enumeration Domain { get; set; }

        /// <summary>the feature type a Reference or DataType attribute names</summary>
        public FeatureType ReferenceType { get; set; }

        /// <summary>the target element of a reference, e.g. "xplan:BP_Bereich"</summary>
        public string TargetName { get; private set; }

        public int MinOccurs { get; private set; }

        /// <summary>-1 for unbounded</summary>
        public int MaxOccurs { get; private set; }

        /// <summary>1 area, 2 line, 3 point, 0 any, for a Geometry attribute</summary>
        public int Topology { get; private set; }

        public FeatureAttribute(FeatureType owner, string name, XElement el, FeatureTypes featuretypes, Enumerations enumerations)
        {
            Id = nextId++;
            Owner = owner;
            Name = name;
            XNamespace ns = el.Name.Namespace;

            var min = el.Attribute("minOccurs")?.Value;
            MinOccurs = min == null ? 1 : int.Parse(min);
            var max = el.Attribute("maxOccurs")?.Value;
            MaxOccurs = max == null ? 1 : max == "unbounded" ? -1 : int.Parse(max);

            TypeName = el.Attribute("type")?.Value
                ?? el.Descendants(ns + "element").Select(e => e.Attribute("ref")?.Value).FirstOrDefault(r => r != null);
            var prefix = TypeName != null && TypeName.Contains(':') ? TypeName.Substring(0, TypeName.IndexOf(':')) : null;
            var local = FeatureTypes.LocalName(TypeName) ?? string.Empty;
            var gml = prefix != null && el.GetNamespaceOfPrefix(prefix)?.NamespaceName.StartsWith("http://www.opengis.net/gml") == true;

            if (gml && local == "ReferenceType")
            {
                Type = XFeatureAttributeType.Reference;
                TargetName = el.Descendants().FirstOrDefault(d => d.Name.LocalName == "targetElement")?.Value;
            }
            else if (gml && local == "CodeType")
                Type = XFeatureAttributeType.Domain;
            else if (gml && local.EndsWith("PropertyType"))
            {
                Type = XFeatureAttributeType.Geometry;
                if (local.Contains("Surface") || local.Contains("Polygon"))
                    Topology = (int)GeometryType.Polygon;
                else if (local.Contains("Curve") || local.Contains("LineString"))
                    Topology = (int)GeometryType.Polyline;
                else if (local.Contains("Point"))
                    Topology = (int)GeometryType.Point;
            }
            else if (local == "boolean")
            {
                Type = XFeatureAttributeType.Domain;
                Domain = enumerations.FirstOrDefault(e => e.Name == "Boolean");
            }
            else if (textTypes.Contains(local))
                Type = XFeatureAttributeType.Text;
            else if (integerTypes.Contains(local))
                Type = XFeatureAttributeType.Integer;
            else if (decimalTypes.Contains(local))
                Type = XFeatureAttributeType.Decimal;
            else if (dateTypes.Contains(local))
                Type = XFeatureAttributeType.Date;
            else if (enumerations.Contains(local))
            {
                Type = XFeatureAttributeType.Domain;
                Domain = enumerations.First(e => e.Name == local);
            }
            else
                Type = XFeatureAttributeType.DataType;
        }
    }

    /// <summary>
    /// A plan type: a feature type derived from XP_Plan (CONV_PLANART).
    /// </summary>
    public class Plan
    {
        static int nextId = 1;

        public static void ResetId()
        {
            nextId = 1;
        }

        public int Id { get; private set; }

        public FeatureType FeatureType { get; private set; }

        public Plan(FeatureType featureType)
        {
            Id = nextId++;
            FeatureType = featureType;
        }

        /// <summary>
        /// The plan type of that id, as the import table refers to it.
        /// </summary>
        public Plan(int id)
        {
            Id = id;
        }
    }

    /// <summary>
    /// A feature type renamed in a newer schema (a line "old;new" of ScObjectMapping.txt).
    /// </summary>
    public class FeatureTypeMapping
    {
        public string OldName { get; private set; }

        public string NewName { get; private set; }

        public FeatureTypeMapping(string oldName, string newName)
        {
            OldName = oldName;
            NewName = newName;
        }
    }

    /// <summary>
    /// An attribute of a feature type renamed in a newer schema (a line "featuretype;old;new" of
    /// ScObjectMapping.txt).
    /// </summary>
    public class FeatureAttributeMapping
    {
        public string FeatureType { get; private set; }

        public string OldName { get; private set; }

        public string NewName { get; private set; }

        public FeatureAttributeMapping(string featureType, string oldName, string newName)
        {
            FeatureType = featureType;
            OldName = oldName;
            NewName = newName;
        }
    }

    public static class GeometryTypeExtensions
    {
        /// <summary>
        /// The geometry type of an OBJ_TOPOL value: 1 area, 2 line, 3 point.
        /// </summary>
        public static GeometryType ToGeometryType(this int topol)
        {
            return (GeometryType)topol;
        }
    }
}
