using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace braraVia.SelraTix.XPlanGML.Schema
{
    /// <summary>
    /// An attribute value of a conversion case: the attribute's name and value, and once found
    /// in the schema the ids of the attribute (NameId) and of the code list value (ValueId).
    /// </summary>
    public class XCaseAttribute
    {
        public string Name { get; set; }

        public string Value { get; set; }

        public int NameId { get; set; }

        public int ValueId { get; set; }
    }

    /// <summary>
    /// The attribute values of a conversion case.
    /// </summary>
    public class XCaseAttributes : List<XCaseAttribute>
    {
        public XCaseAttributes()
        {
        }

        /// <summary>
        /// The rows of the reader: the attribute name, then its value.
        /// </summary>
        public XCaseAttributes(IDataReader r)
        {
            while (r.Read())
                Add(new XCaseAttribute()
                {
                    Name = r.IsDBNull(0) ? null : r.GetString(0),
                    Value = r.IsDBNull(1) ? null : r.GetValue(1).ToString()
                });
        }
    }

    /// <summary>
    /// A feature type of a schema version as a conversion case uses it.
    /// </summary>
    public class XFeature
    {
        public SchemaVersion Schema { get; private set; }

        public int Id { get; private set; }

        public string Name { get; private set; }

        public GeometryType GeometryType { get; private set; }

        /// <summary>the plan type the feature is limited to; null for every plan type</summary>
        public Plan Plan { get; private set; }

        public string Description { get; private set; }

        public XFeature(SchemaVersion schema, int id, string name, GeometryType geometryType, Plan plan, string description)
        {
            Schema = schema;
            Id = id;
            Name = name;
            GeometryType = geometryType;
            Plan = plan;
            Description = description;
        }
    }

    /// <summary>
    /// A conversion case (CONV_CASES): a feature type with fixed attribute values (CONV_ATTRIBS),
    /// drawn with a geometry type, in a group; for presentation objects the attribute shown and
    /// the style sheet.
    /// </summary>
    public class XCase
    {
        public int Id { get; private set; }

        public string Name { get; private set; }

        public GeometryType GeometryType { get; private set; }

        public XFeature Feature { get; private set; }

        public XCaseAttributes Attributes { get; private set; }

        /// <summary>the group (CONV_GROUPS.ID), 0 for none</summary>
        public int GroupId { get; set; }

        public string PPOAttName { get; set; }

        public int PPOAttId { get; set; }

        public string StyleSheetName { get; set; }

        public int StyleSheetId { get; set; }

        public XCase(int id, string name, GeometryType geometryType, XFeature feature, XCaseAttributes attributes)
        {
            Id = id;
            Name = name;
            GeometryType = geometryType;
            Feature = feature;
            Attributes = attributes ?? new XCaseAttributes();
        }
    }
}
