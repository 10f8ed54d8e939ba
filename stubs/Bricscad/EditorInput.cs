// Stand-in for the CAD host's editor (Bricscad.EditorInput): the command line, written to the
// console, the current view, and the selection of the entities of the drawing by a filter
// (entity type, model space, application of the extended data) and by geometry (window polygon,
// fence).
using System;
using System.Collections.Generic;
using System.Linq;
using Teigha.DatabaseServices;
using Teigha.Geometry;

namespace Bricscad.EditorInput
{
    public enum PromptStatus
    {
        Error = -5001,
        Cancel = -5002,
        OK = 5100
    }

    /// <summary>
    /// The conditions an entity must meet, as DXF group codes: 0 the entity types (comma list, e.g.
    /// "LWPOLYLINE,POINT"), 67 the space (0 model space), 1001 the applications of its extended data
    /// (comma list).
    /// </summary>
    public class SelectionFilter
    {
        private readonly TypedValue[] _Values;

        public SelectionFilter(TypedValue[] value)
        {
            _Values = value;
        }

        internal bool Matches(Entity ent)
        {
            foreach (TypedValue tv in _Values)
            {
                switch (tv.TypeCode)
                {
                    case 0:
                        if (!List(tv).Contains(ent.GetRXClass().DxfName)) return false;
                        break;
                    case 67:
                        if ((ent.OwnerId == ent.Database.CurrentSpaceId ? 0 : 1) != Convert.ToInt32(tv.Value)) return false;
                        break;
                    case 1001:
                        if (!List(tv).Any(app => ent.GetXDataForApplication(app) != null)) return false;
                        break;
                    default:
                        throw new NotSupportedException("Gruppencode " + tv.TypeCode);
                }
            }
            return true;
        }

        private static string[] List(TypedValue tv)
        {
            return tv.Value.ToString().ToUpperInvariant().Split(',').Select(s => s.Trim()).ToArray();
        }
    }

    public class SelectionSet
    {
        private readonly ObjectId[] _Ids;

        internal SelectionSet(ObjectId[] ids)
        {
            _Ids = ids;
        }

        public int Count => _Ids.Length;

        public ObjectId[] GetObjectIds() => (ObjectId[])_Ids.Clone();
    }

    public class PromptSelectionResult
    {
        internal PromptSelectionResult(ObjectId[] ids)
        {
            Status = ids.Length > 0 ? PromptStatus.OK : PromptStatus.Error;
            Value = ids.Length > 0 ? new SelectionSet(ids) : null;
        }

        public PromptStatus Status { get; }
        public SelectionSet Value { get; }
    }

    /// <summary>The editor of a document.</summary>
    public class Editor
    {
        private const double Tolerance = 1e-9;
        private readonly Database _Database;
        private ViewTableRecord _View = new ViewTableRecord { CenterPoint = new Point2d(0, 0), Width = 420, Height = 297 };

        internal Editor(Database db)
        {
            _Database = db;
        }

        /// <summary>Writes to the command line (the console).</summary>
        public void WriteMessage(string message)
        {
            Console.Write(message);
        }

        public ViewTableRecord GetCurrentView()
        {
            return new ViewTableRecord { CenterPoint = _View.CenterPoint, Width = _View.Width, Height = _View.Height };
        }

        public void SetCurrentView(ViewTableRecord value)
        {
            _View = new ViewTableRecord { CenterPoint = value.CenterPoint, Width = value.Width, Height = value.Height };
        }

        /// <summary>All entities of the drawing that meet the filter.</summary>
        public PromptSelectionResult SelectAll(SelectionFilter filter)
        {
            return Select(filter, e => true);
        }

        /// <summary>The entities that meet the filter and lie wholly inside the polygon (not touching it).</summary>
        public PromptSelectionResult SelectWindowPolygon(Point3dCollection polygon, SelectionFilter filter)
        {
            Point3d[] poly = polygon.ToArray();
            return Select(filter, e => e.Outline.Length > 0 && e.Outline.All(p => Inside(poly, p)));
        }

        /// <summary>The entities that meet the filter and that the fence (an open line through the points) crosses or touches.</summary>
        public PromptSelectionResult SelectFence(Point3dCollection fence, SelectionFilter filter)
        {
            Point3d[] line = fence.ToArray();
            return Select(filter, e =>
            {
                Point3d[] pts = e.Outline;
                if (pts.Length == 1) return Edges(line, false).Any(f => Distance(pts[0], f.Item1, f.Item2) <= Tolerance);
                return Edges(pts, e.OutlineClosed).Any(s => Edges(line, false).Any(f => Cross(s.Item1, s.Item2, f.Item1, f.Item2)));
            });
        }

        private PromptSelectionResult Select(SelectionFilter filter, Func<Entity, bool> geometry)
        {
            return new PromptSelectionResult(_Database.Entities.Where(e => filter.Matches(e) && geometry(e)).Select(e => e.ObjectId).ToArray());
        }

        private static IEnumerable<Tuple<Point3d, Point3d>> Edges(Point3d[] pts, bool closed)
        {
            for (int i = 0; i + 1 < pts.Length; i++) yield return Tuple.Create(pts[i], pts[i + 1]);
            if (closed && pts.Length > 2) yield return Tuple.Create(pts[pts.Length - 1], pts[0]);
        }

        /// <summary>Inside the polygon and farther than the tolerance from its edges.</summary>
        private static bool Inside(Point3d[] poly, Point3d p)
        {
            if (Edges(poly, true).Any(s => Distance(p, s.Item1, s.Item2) <= Tolerance)) return false;
            bool inside = false;
            foreach (var s in Edges(poly, true))
                if ((s.Item1.Y > p.Y) != (s.Item2.Y > p.Y) &&
                    p.X < s.Item1.X + (p.Y - s.Item1.Y) * (s.Item2.X - s.Item1.X) / (s.Item2.Y - s.Item1.Y))
                    inside = !inside;
            return inside;
        }

        private static double Distance(Point3d p, Point3d a, Point3d b)
        {
            double dx = b.X - a.X, dy = b.Y - a.Y, len2 = dx * dx + dy * dy;
            double t = len2 == 0 ? 0 : Math.Max(0, Math.Min(1, ((p.X - a.X) * dx + (p.Y - a.Y) * dy) / len2));
            return Math.Sqrt(Math.Pow(p.X - a.X - t * dx, 2) + Math.Pow(p.Y - a.Y - t * dy, 2));
        }

        private static bool Cross(Point3d a, Point3d b, Point3d c, Point3d d)
        {
            if (Distance(a, c, d) <= Tolerance || Distance(b, c, d) <= Tolerance || Distance(c, a, b) <= Tolerance || Distance(d, a, b) <= Tolerance)
                return true;
            return Side(a, b, c) * Side(a, b, d) < 0 && Side(c, d, a) * Side(c, d, b) < 0;
        }

        private static double Side(Point3d a, Point3d b, Point3d p)
        {
            return Math.Sign((b.X - a.X) * (p.Y - a.Y) - (b.Y - a.Y) * (p.X - a.X));
        }
    }
}
