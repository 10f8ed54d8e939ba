// Stand-in for the CAD host's drawing database (Teigha.DatabaseServices): an in-memory drawing whose
// objects are found by their ids and handles, and its transactions. Objects stay in memory as they
// are: a transaction hands out the object itself and has nothing to write back or to undo.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Teigha.DatabaseServices
{
    public enum OpenMode
    {
        ForRead = 0,
        ForWrite = 1,
        ForNotify = 2
    }

    /// <summary>The handle of an object: its number in the drawing.</summary>
    public struct Handle
    {
        public long Value { get; }

        public Handle(long value)
        {
            Value = value;
        }
    }

    /// <summary>The id of an object of a drawing (Null for none).</summary>
    public struct ObjectId : IEquatable<ObjectId>
    {
        public static readonly ObjectId Null = new ObjectId();

        private readonly Database _Database;
        private readonly long _Handle;

        internal ObjectId(Database db, long handle)
        {
            _Database = db;
            _Handle = handle;
        }

        public Database Database => _Database;
        public Handle Handle => new Handle(_Handle);
        public bool IsNull => _Database == null;
        /// <summary>Whether the id names an object of its drawing.</summary>
        public bool IsValid => _Database != null && _Database.Find(this) != null;

        public DBObject GetObject(OpenMode mode)
        {
            return _Database?.Find(this) ?? throw new InvalidOperationException("eNullObjectId");
        }

        public bool Equals(ObjectId other) => _Database == other._Database && _Handle == other._Handle;
        public override bool Equals(object obj) => obj is ObjectId other && Equals(other);
        public override int GetHashCode() => _Handle.GetHashCode();
        public static bool operator ==(ObjectId a, ObjectId b) => a.Equals(b);
        public static bool operator !=(ObjectId a, ObjectId b) => !a.Equals(b);
    }

    public class ObjectIdCollection : Collection<ObjectId>
    {
    }

    public class DBObjectCollection : Collection<DBObject>, IDisposable
    {
        public void Dispose()
        {
        }
    }

    /// <summary>
    /// A drawing: its objects by handle and its model space, the current space of the drawing.
    /// </summary>
    public class Database
    {
        private readonly Dictionary<long, DBObject> _Objects = new Dictionary<long, DBObject>();
        private long _NextHandle = 1;

        public Database()
        {
            TransactionManager = new TransactionManager();
            CurrentSpaceId = Add(new BlockTableRecord(), ObjectId.Null);
        }

        public TransactionManager TransactionManager { get; }

        /// <summary>The model space, which holds the entities of the drawing.</summary>
        public ObjectId CurrentSpaceId { get; }

        /// <summary>The entities of the drawing.</summary>
        internal IEnumerable<Entity> Entities => _Objects.Values.OfType<Entity>();

        internal ObjectId Add(DBObject obj, ObjectId ownerId)
        {
            ObjectId id = new ObjectId(this, _NextHandle++);
            _Objects.Add(id.Handle.Value, obj);
            obj.SetIds(id, ownerId);
            return id;
        }

        internal DBObject Find(ObjectId id)
        {
            return _Objects.TryGetValue(id.Handle.Value, out DBObject obj) ? obj : null;
        }
    }

    /// <summary>Starts transactions and knows the innermost open one.</summary>
    public class TransactionManager
    {
        private readonly Stack<Transaction> _Open = new Stack<Transaction>();

        /// <summary>The innermost open transaction, or null.</summary>
        public Transaction TopTransaction => _Open.Count > 0 ? _Open.Peek() : null;

        public Transaction StartTransaction()
        {
            Transaction tr = new Transaction(this);
            _Open.Push(tr);
            return tr;
        }

        internal void End(Transaction tr)
        {
            if (_Open.Count > 0 && _Open.Peek() == tr) _Open.Pop();
        }
    }

    /// <summary>A transaction: opens the objects of the drawing; it ends when it is disposed.</summary>
    public class Transaction : IDisposable
    {
        private readonly TransactionManager _Manager;

        internal Transaction(TransactionManager manager)
        {
            _Manager = manager;
        }

        public DBObject GetObject(ObjectId id, OpenMode mode)
        {
            return id.GetObject(mode);
        }

        /// <summary>As GetObject(id, mode); the stand-in erases nothing and locks no layer.</summary>
        public DBObject GetObject(ObjectId id, OpenMode mode, bool openErased, bool forceOpenOnLockedLayer)
        {
            return id.GetObject(mode);
        }

        /// <summary>An object just added to the drawing (BlockTableRecord.AppendEntity); it is there already.</summary>
        public void AddNewlyCreatedDBObject(DBObject obj, bool add)
        {
        }

        public void Commit()
        {
            _Manager.End(this);
        }

        public void Dispose()
        {
            _Manager.End(this);
        }
    }
}
