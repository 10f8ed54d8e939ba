// Stand-in for the CAD host's entities (Teigha.DatabaseServices): lightweight polylines (straight
// and arc segments given by their bulge) with their area and offset curves, points, block
// references and hatches. Each entity gives the editor the points of its outline to select it by.
using System;
using System.Collections.Generic;
using System.Linq;
using Teigha.Geometry;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
    /// <summary>An object of the drawing that is drawn.</summary>
    public abstract class Entity : DBObject
    {
        /// <summary>The points of the outline (arcs in steps of 5°), by which the editor selects.</summary>
        internal abstract Point3d[] Outline { get; }

        internal virtual bool OutlineClosed => false;

        public Extents3d GeometricExtents
        {
            get
            {
                Point3d[] pts = Outline;
                if (pts.Length == 0) throw new InvalidOperationException("eInvalidExtents");
                return new Extents3d(new Point3d(pts.Min(p => p.X), pts.Min(p => p.Y), pts.Min(p => p.Z)),
                    new Point3d(pts.Max(p => p.X), pts.Max(p => p.Y), pts.Max(p => p.Z)));
            }
        }
    }

    /// <summary>A curve: open or closed, with its area.</summary>
    public abstract class Curve : Entity
    {
        public bool Closed { get; set; }

        /// <summary>The area enclosed (an open curve counts as closed by a straight line).</summary>
        public abstract double Area { get; }

        /// <summary>The curves at the distance: a positive distance lies right of the direction of the curve.</summary>
        public abstract DBObjectCollection GetOffsetCurves(double offsetDist);

        internal override bool OutlineClosed => Closed;
    }

    /// <summary>A lightweight polyline in the plane: vertices, each with the bulge of the segment that starts there.</summary>
    public class Polyline : Curve
    {
        private readonly List<Point2d> _Points = new List<Point2d>();
        private readonly List<double> _Bulges = new List<double>();

        public override RXClass GetRXClass() => new RXClass("AcDbPolyline", "LWPOLYLINE");

        public int NumberOfVertices => _Points.Count;

        /// <summary>Inserts a vertex; the bulge is tan(¼ of the arc's angle), positive counter-clockwise. Widths are not drawn here.</summary>
        public void AddVertexAt(int index, Point2d pt, double bulge, double startWidth, double endWidth)
        {
            _Points.Insert(index, pt);
            _Bulges.Insert(index, bulge);
        }

        public Point3d GetPoint3dAt(int index) => new Point3d(_Points[index].X, _Points[index].Y, 0);

        public double GetBulgeAt(int index) => _Bulges[index];

        private int SegmentCount => Closed ? _Points.Count : Math.Max(0, _Points.Count - 1);

        public override double Area
        {
            get
            {
                double area = 0;
                for (int i = 0; i < _Points.Count; i++)
                {
                    Point2d a = _Points[i], b = _Points[(i + 1) % _Points.Count];
                    area += (a.X * b.Y - b.X * a.Y) / 2;
                }
                for (int i = 0; i < SegmentCount; i++)
                {
                    if (_Bulges[i] == 0) continue;
                    Arc(i, out Point3d center, out double radius, out double startAngle, out double angle);
                    area += radius * radius / 2 * (angle - Math.Sin(angle));
                }
                return Math.Abs(area);
            }
        }

        /// <summary>Offsets straight segments (mitred corners); arcs are not offset by the stand-in.</summary>
        public override DBObjectCollection GetOffsetCurves(double offsetDist)
        {
            if (Enumerable.Range(0, SegmentCount).Any(i => _Bulges[i] != 0))
                throw new NotSupportedException("Der Stellvertreter versetzt nur gerade Segmente.");
            List<Point2d> pts = new List<Point2d>();
            foreach (Point2d p in _Points)
                if (pts.Count == 0 || p.X != pts[pts.Count - 1].X || p.Y != pts[pts.Count - 1].Y) pts.Add(p);
            if (Closed && pts.Count > 1 && pts[0].X == pts[pts.Count - 1].X && pts[0].Y == pts[pts.Count - 1].Y)
                pts.RemoveAt(pts.Count - 1);
            int n = pts.Count;
            Polyline result = new Polyline { Closed = Closed };
            for (int i = 0; i < n; i++)
            {
                // The right-hand normals of the segments before and after the vertex; at the ends
                // of an open polyline only the one segment counts.
                Point2d? before = Closed || i > 0 ? Normal(pts[(i + n - 1) % n], pts[i]) : (Point2d?)null;
                Point2d? after = Closed || i < n - 1 ? Normal(pts[i], pts[(i + 1) % n]) : (Point2d?)null;
                Point2d n1 = before ?? after.Value, n2 = after ?? before.Value;
                double f = offsetDist / (1 + n1.X * n2.X + n1.Y * n2.Y);
                result.AddVertexAt(i, new Point2d(pts[i].X + (n1.X + n2.X) * f, pts[i].Y + (n1.Y + n2.Y) * f), 0, 0, 0);
            }
            DBObjectCollection col = new DBObjectCollection();
            col.Add(result);
            return col;
        }

        internal override Point3d[] Outline
        {
            get
            {
                List<Point3d> pts = new List<Point3d>();
                for (int i = 0; i < _Points.Count; i++)
                {
                    pts.Add(GetPoint3dAt(i));
                    if (i >= SegmentCount || _Bulges[i] == 0) continue;
                    Arc(i, out Point3d center, out double radius, out double startAngle, out double angle);
                    int steps = (int)Math.Ceiling(Math.Abs(angle) / (Math.PI / 36));
                    for (int k = 1; k < steps; k++)
                    {
                        double a = startAngle + angle * k / steps;
                        pts.Add(new Point3d(center.X + radius * Math.Cos(a), center.Y + radius * Math.Sin(a), 0));
                    }
                }
                return pts.ToArray();
            }
        }

        private static Point2d Normal(Point2d a, Point2d b)
        {
            double len = Math.Sqrt((b.X - a.X) * (b.X - a.X) + (b.Y - a.Y) * (b.Y - a.Y));
            return new Point2d((b.Y - a.Y) / len, -(b.X - a.X) / len);
        }

        /// <summary>The arc of segment i: centre, radius, angle of the start point and the signed angle swept.</summary>
        private void Arc(int i, out Point3d center, out double radius, out double startAngle, out double angle)
        {
            Point2d a = _Points[i], b = _Points[(i + 1) % _Points.Count];
            angle = 4 * Math.Atan(_Bulges[i]);
            double dx = b.X - a.X, dy = b.Y - a.Y, c = Math.Sqrt(dx * dx + dy * dy);
            double h = c / 2 / Math.Tan(angle / 2);
            center = new Point3d((a.X + b.X) / 2 - dy / c * h, (a.Y + b.Y) / 2 + dx / c * h, 0);
            radius = Math.Sqrt((a.X - center.X) * (a.X - center.X) + (a.Y - center.Y) * (a.Y - center.Y));
            startAngle = Math.Atan2(a.Y - center.Y, a.X - center.X);
        }
    }

    /// <summary>A point.</summary>
    public class DBPoint : Entity
    {
        public DBPoint(Point3d position)
        {
            Position = position;
        }

        public Point3d Position { get; }

        public override RXClass GetRXClass() => new RXClass("AcDbPoint", "POINT");

        internal override Point3d[] Outline => new[] { Position };
    }

    /// <summary>An inserted block (a symbol) at its insertion point.</summary>
    public class BlockReference : Entity
    {
        public BlockReference(Point3d position, ObjectId blockTableRecord)
        {
            Position = position;
        }

        public Point3d Position { get; }

        public override RXClass GetRXClass() => new RXClass("AcDbBlockReference", "INSERT");

        internal override Point3d[] Outline => new[] { Position };
    }

    /// <summary>A hatch; the stand-in keeps no boundary, so it is found by SelectAll only.</summary>
    public class Hatch : Entity
    {
        public override RXClass GetRXClass() => new RXClass("AcDbHatch", "HATCH");

        internal override Point3d[] Outline => new Point3d[0];
    }
}
