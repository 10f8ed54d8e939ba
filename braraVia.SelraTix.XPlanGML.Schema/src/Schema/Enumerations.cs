using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Xml.Linq;

namespace braraVia.SelraTix.XPlanGML.Schema
{
    /// <summary>
    /// The code lists and enumerations of a schema (DEF_ATTLIST with DEF_ATTVALUE).
    /// </summary>
    public class Enumerations : List<Enumeration>
    {
        /// <summary>
        /// The list of style sheets (its name contains "Stylesheet"), once CheckStyleSheet found it.
        /// </summary>
        public Enumeration StyleSheet { get; private set; }

        /// <summary>
        /// Adds the enumeration; null (an entry that is no enumeration) is not added.
        /// </summary>
        public new void Add(Enumeration e)
        {
            if (e != null)
                base.Add(e);
        }

        public bool Contains(string name)
        {
            return this.Any(e => e.Name == name);
        }

        public void CheckStyleSheet()
        {
            StyleSheet = this.FirstOrDefault(e => e.Name.IndexOf("Stylesheet", StringComparison.OrdinalIgnoreCase) >= 0);
        }

        public void WriteToDatabase(System.Data.SQLite.SQLiteConnection oConn, ref System.Data.SQLite.SQLiteDataAdapter oAdp, ref DataSet oSet)
        {
            using (var cmdList = new System.Data.SQLite.SQLiteCommand("insert into DEF_ATTLIST (ID, ATT_LIST, LIST_DESC) values (@id, @name, @desc)", oConn))
            using (var cmdValue = new System.Data.SQLite.SQLiteCommand("insert into DEF_ATTVALUE (ID, LIST_ID, ATT_VALUE, VALUE_DESC) values (@id, @list, @value, @desc)", oConn))
            {
                foreach (var e in this)
                {
                    cmdList.Parameters.Clear();
                    cmdList.Parameters.AddWithValue("@id", e.Id);
                    cmdList.Parameters.AddWithValue("@name", e.Name);
                    cmdList.Parameters.AddWithValue("@desc", (object)e.Description ?? DBNull.Value);
                    cmdList.ExecuteNonQuery();

                    foreach (var i in e.Items)
                    {
                        cmdValue.Parameters.Clear();
                        cmdValue.Parameters.AddWithValue("@id", i.Id);
                        cmdValue.Parameters.AddWithValue("@list", e.Id);
                        cmdValue.Parameters.AddWithValue("@value", i.Code);
                        cmdValue.Parameters.AddWithValue("@desc", (object)i.Description ?? DBNull.Value);
                        cmdValue.ExecuteNonQuery();
                    }
                }
            }
        }
    }

    /// <summary>
    /// A code list or enumeration with its values.
    /// </summary>
    public class Enumeration
    {
        static int nextId = 1;

        public static void ResetId()
        {
            nextId = 1;
        }

        public int Id { get; private set; }

        public string Name { get; private set; }

        public string Description { get; private set; }

        public EnumerationItems Items { get; private set; }

        Enumeration(string name, string description)
        {
            Id = nextId++;
            Name = name;
            Description = description;
            Items = new EnumerationItems();
        }

        /// <summary>
        /// The values true and false of boolean attributes.
        /// </summary>
        public static Enumeration CreateBoolean()
        {
            var e = new Enumeration("Boolean", "Wahrheitswert");
            e.Items.Add(new EnumerationItem("true", "ja"));
            e.Items.Add(new EnumerationItem("false", "nein"));
            return e;
        }

        /// <summary>
        /// An enumeration from a gml:DefinitionCollection of the enumerations file (each
        /// gml:Definition a value: its first gml:name the code, its description or second name the
        /// text) or from an xs:simpleType of a schema file (each xs:enumeration a value, its
        /// annotation the text). Returns null for null, which an entry without a collection gives.
        /// </summary>
        public static Enumeration CreateInternal(XElement el)
        {
            if (el == null)
                return null;
            XNamespace ns = el.Name.Namespace;
            if (el.Name.LocalName == "simpleType")
            {
                var e = new Enumeration(el.Attribute("name")?.Value, Annotation(el, ns));
                var restriction = el.Element(ns + "restriction");
                if (restriction != null)
                    foreach (var v in restriction.Elements(ns + "enumeration"))
                        e.Items.Add(new EnumerationItem(v.Attribute("value").Value, Annotation(v, ns)));
                return e;
            }
            else
            {
                var name = el.Element(ns + "name")?.Value ?? el.Attributes().FirstOrDefault(a => a.Name.LocalName == "id")?.Value;
                var e = new Enumeration(name, el.Element(ns + "description")?.Value);
                foreach (var d in el.Descendants(ns + "Definition"))
                {
                    var names = d.Elements(ns + "name").Select(n => n.Value).ToList();
                    if (names.Count == 0)
                        continue;
                    var desc = d.Element(ns + "description")?.Value;
                    if (string.IsNullOrEmpty(desc) && names.Count > 1)
                        desc = names[1];
                    e.Items.Add(new EnumerationItem(names[0], desc));
                }
                return e;
            }
        }

        static string Annotation(XElement el, XNamespace ns)
        {
            var a = el.Element(ns + "annotation");
            if (a == null)
                return null;
            var text = a.Elements().Select(x => x.Value.Trim()).FirstOrDefault(x => x.Length > 0);
            return text;
        }
    }

    /// <summary>
    /// The values of an enumeration; the indexer finds a value by its code (null if none).
    /// </summary>
    public class EnumerationItems : List<EnumerationItem>
    {
        public EnumerationItem this[string code]
        {
            get { return code == null ? null : this.FirstOrDefault(i => i.Code == code); }
        }
    }

    /// <summary>
    /// A value of an enumeration: its code and text.
    /// </summary>
    public class EnumerationItem
    {
        static int nextId = 1;

        public static void ResetId()
        {
            nextId = 1;
        }

        public int Id { get; private set; }

        public string Code { get; private set; }

        public string Description { get; private set; }

        public EnumerationItem(string code, string description)
        {
            Id = nextId++;
            Code = code;
            Description = description;
        }
    }
}
