using System;
using System.Collections.Generic;
using System.Linq;
using Teigha.DatabaseServices;
using Teigha.Geometry;

namespace braraVia.AutoCAD
{
    /// <summary>
    /// The segments of a polyline, in order.
    /// </summary>
    public class PlineSegmentCollection : List<PlineSegment>
    {
        public bool Closed { get; set; }

        public PlineSegmentCollection()
        {
        }

        /// <summary>
        /// The segments of a polyline.
        /// </summary>
        public PlineSegmentCollection(Curve oCurve)
        {
            Polyline pl = oCurve as Polyline;
            if (null == pl) throw new ArgumentException("Keine Polylinie", "oCurve");
            int n = pl.NumberOfVertices;
            for (int i = 0; i < (pl.Closed ? n : n - 1); i++)
                Add(new PlineSegment(pl.GetPoint3dAt(i), pl.GetPoint3dAt((i + 1) % n), pl.GetBulgeAt(i), 0.0));
            Closed = pl.Closed;
        }

        /// <summary>
        /// The straight segments between the points.
        /// </summary>
        public PlineSegmentCollection(Point3dCollection points)
        {
            AddRange(points);
        }

        /// <summary>
        /// Adds the straight segments between the points.
        /// </summary>
        public void AddRange(Point3dCollection points)
        {
            for (int i = 1; i < points.Count; i++)
                Add(new PlineSegment(points[i - 1], points[i]));
        }

        /// <summary>
        /// Whether a segment does not start where the one before ends.
        /// </summary>
        public bool HasGaps
        {
            get { return Enumerable.Range(1, Math.Max(0, Count - 1)).Any(i => !this[i - 1].EndPoint.IsEqualTo(this[i].StartPoint)); }
        }

        /// <summary>
        /// The runs of connected segments, each an open collection.
        /// </summary>
        public List<PlineSegmentCollection> SplitAtGaps()
        {
            List<PlineSegmentCollection> result = new List<PlineSegmentCollection>();
            for (int i = 0; i < Count; i++)
            {
                if (i == 0 || !this[i - 1].EndPoint.IsEqualTo(this[i].StartPoint)) result.Add(new PlineSegmentCollection());
                result[result.Count - 1].Add(this[i]);
            }
            return result;
        }

        /// <summary>
        /// Whether the point lies on one of the segments or, for a closed collection, inside
        /// (even-odd rule, arcs in steps of one degree).
        /// </summary>
        public bool Contains(Point3d point)
        {
            if (this.Any(s => s.Contains(point))) return true;
            if (!Closed) return false;
            List<Point3d> pts = this.SelectMany(s => s.GetPoints(1.0)).ToList();
            bool inside = false;
            for (int i = 0, j = pts.Count - 1; i < pts.Count; j = i++)
                if ((pts[i].Y > point.Y) != (pts[j].Y > point.Y) &&
                    point.X < pts[i].X + (pts[j].X - pts[i].X) * (point.Y - pts[i].Y) / (pts[j].Y - pts[i].Y))
                    inside = !inside;
            return inside;
        }

        /// <summary>
        /// Draws the segments as one polyline in the current space of the active drawing.
        /// </summary>
        public void Draw()
        {
            if (Count == 0) return;
            Polyline pl = new Polyline();
            foreach (PlineSegment seg in this)
                pl.AddVertexAt(pl.NumberOfVertices, new Point2d(seg.StartPoint.X, seg.StartPoint.Y), seg.Bulge, seg.Width, seg.Width);
            PlineSegment last = this[Count - 1];
            if (!Closed || !last.EndPoint.IsEqualTo(this[0].StartPoint))
                pl.AddVertexAt(pl.NumberOfVertices, new Point2d(last.EndPoint.X, last.EndPoint.Y), 0, 0, 0);
            pl.Closed = Closed;
            Database db = Docs.CurrentDoc.Database;
            TransactionHelper.RunIn(db, (Transaction tr) =>
                {
                    BlockTableRecord space = (BlockTableRecord)tr.GetObject(db.CurrentSpaceId, OpenMode.ForWrite);
                    space.AppendEntity(pl);
                    tr.AddNewlyCreatedDBObject(pl, true);
                });
        }
    }
}
