using System.Linq;
using Teigha.DatabaseServices;
using Teigha.Geometry;

namespace braraVia.AutoCAD
{
    public static class Pline
    {
        /// <summary>
        /// The points of the polyline from its start to its end, arcs split in steps of at most the
        /// angle (degrees); a closed polyline ends at its start point again.
        /// </summary>
        public static Point3dCollection GetPoints(Curve oCurve, double angle)
        {
            Point3dCollection points = new Point3dCollection();
            PlineSegmentCollection segs = new PlineSegmentCollection(oCurve);
            foreach (PlineSegment seg in segs)
                foreach (Point3d p in seg.GetPoints(angle))
                    points.Add(p);
            if (segs.Count > 0) points.Add(segs[segs.Count - 1].EndPoint);
            return points;
        }

        /// <summary>
        /// Whether the polyline runs clockwise (its signed area is negative).
        /// </summary>
        public static bool IsClockwise(Curve oCurve)
        {
            Point3d[] pts = GetPoints(oCurve, 5).ToArray();
            double area = 0;
            for (int i = 0; i < pts.Length; i++)
                area += pts[i].X * pts[(i + 1) % pts.Length].Y - pts[(i + 1) % pts.Length].X * pts[i].Y;
            return area < 0;
        }
    }
}
