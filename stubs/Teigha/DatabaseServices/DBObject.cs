// Stand-in for the CAD host's drawing objects (Teigha.DatabaseServices): objects with extended data
// (XData as a ResultBuffer of TypedValues) and an extension dictionary, the model space record, the
// dictionary and Xrecord that hold data of an object, and the view of the drawing.
using System;
using System.Collections.Generic;
using System.Linq;
using Teigha.Geometry;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
    /// <summary>A value of a ResultBuffer: its DXF group code (1001 application name, 1000 text, …) and value.</summary>
    public struct TypedValue
    {
        public short TypeCode { get; }
        public object Value { get; }

        public TypedValue(int typeCode, object value)
        {
            TypeCode = (short)typeCode;
            Value = value;
        }
    }

    /// <summary>A list of typed values.</summary>
    public class ResultBuffer : IDisposable
    {
        private readonly List<TypedValue> _Values;

        public ResultBuffer(params TypedValue[] values)
        {
            _Values = new List<TypedValue>(values);
        }

        public TypedValue[] AsArray()
        {
            return _Values.ToArray();
        }

        public void Dispose()
        {
        }
    }

    /// <summary>An object of a drawing.</summary>
    public abstract class DBObject : IDisposable
    {
        private List<TypedValue> _XData = new List<TypedValue>();

        public ObjectId ObjectId { get; private set; }
        public ObjectId OwnerId { get; private set; }
        public Database Database => ObjectId.Database;
        public bool IsReadEnabled => true;
        public ObjectId ExtensionDictionary { get; private set; }

        internal void SetIds(ObjectId id, ObjectId ownerId)
        {
            ObjectId = id;
            OwnerId = ownerId;
        }

        /// <summary>The class of the object.</summary>
        public abstract RXClass GetRXClass();

        /// <summary>
        /// The extended data of all applications. Setting it replaces the data of the applications
        /// (group code 1001) that the new buffer holds and keeps the others.
        /// </summary>
        public ResultBuffer XData
        {
            get { return _XData.Count > 0 ? new ResultBuffer(_XData.ToArray()) : null; }
            set
            {
                List<List<TypedValue>> parts = Split(value.AsArray());
                foreach (List<TypedValue> part in parts)
                    _XData = Split(_XData.ToArray()).Where(p => !SameApp(p, (string)part[0].Value)).SelectMany(p => p).ToList();
                _XData.AddRange(parts.SelectMany(p => p));
            }
        }

        /// <summary>The extended data of one application (its 1001 value first), or null.</summary>
        public ResultBuffer GetXDataForApplication(string appName)
        {
            List<TypedValue> part = Split(_XData.ToArray()).FirstOrDefault(p => SameApp(p, appName));
            return null == part ? null : new ResultBuffer(part.ToArray());
        }

        /// <summary>Gives the object an extension dictionary where it has none.</summary>
        public void CreateExtensionDictionary()
        {
            if (ExtensionDictionary.IsNull)
                ExtensionDictionary = Database.Add(new DBDictionary(), ObjectId);
        }

        public void Dispose()
        {
        }

        private static List<List<TypedValue>> Split(TypedValue[] values)
        {
            List<List<TypedValue>> parts = new List<List<TypedValue>>();
            foreach (TypedValue tv in values)
            {
                if (tv.TypeCode == 1001) parts.Add(new List<TypedValue>());
                if (parts.Count > 0) parts[parts.Count - 1].Add(tv);
            }
            return parts;
        }

        private static bool SameApp(List<TypedValue> part, string appName)
        {
            return string.Equals((string)part[0].Value, appName, StringComparison.OrdinalIgnoreCase);
        }
    }

    /// <summary>A dictionary of named objects.</summary>
    public class DBDictionary : DBObject
    {
        private readonly Dictionary<string, ObjectId> _Entries = new Dictionary<string, ObjectId>(StringComparer.OrdinalIgnoreCase);

        public override RXClass GetRXClass() => new RXClass("AcDbDictionary", "DICTIONARY");

        public bool Contains(string entryName) => _Entries.ContainsKey(entryName);

        public ObjectId GetAt(string entryName) => _Entries[entryName];

        /// <summary>Adds the object to the drawing under this dictionary and enters it by name.</summary>
        public ObjectId SetAt(string searchKey, DBObject newValue)
        {
            return _Entries[searchKey] = Database.Add(newValue, ObjectId);
        }
    }

    /// <summary>Data of an object, kept in a dictionary.</summary>
    public class Xrecord : DBObject
    {
        public ResultBuffer Data { get; set; }

        public override RXClass GetRXClass() => new RXClass("AcDbXrecord", "XRECORD");
    }

    /// <summary>The model space: the owner of the entities of the drawing.</summary>
    public class BlockTableRecord : DBObject
    {
        public override RXClass GetRXClass() => new RXClass("AcDbBlockTableRecord", "BLOCK_RECORD");

        /// <summary>Adds the entity to the drawing, owned by this record.</summary>
        public ObjectId AppendEntity(Entity entity)
        {
            return Database.Add(entity, ObjectId);
        }
    }

    /// <summary>The view of a drawing: the centre and size of the area shown.</summary>
    public class ViewTableRecord : DBObject
    {
        public Point2d CenterPoint { get; set; }
        public double Width { get; set; }
        public double Height { get; set; }

        public override RXClass GetRXClass() => new RXClass("AcDbViewTableRecord", "VIEW");
    }

    /// <summary>The bounding box of an entity.</summary>
    public struct Extents3d
    {
        public Point3d MinPoint { get; }
        public Point3d MaxPoint { get; }

        public Extents3d(Point3d min, Point3d max)
        {
            MinPoint = min;
            MaxPoint = max;
        }
    }
}
