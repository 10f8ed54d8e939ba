using System;
using System.Collections.Generic;
using Teigha.Geometry;

namespace braraVia.AutoCAD
{
    /// <summary>
    /// One segment of a polyline: straight, or an arc given by its bulge (tan of a quarter of the
    /// arc's angle, positive counter-clockwise).
    /// </summary>
    public class PlineSegment
    {
        private const double Tolerance = 1e-6;

        public Point3d StartPoint { get; private set; }
        public Point3d EndPoint { get; private set; }
        public double Bulge { get; private set; }
        public double Width { get; private set; }

        /// <summary>
        /// A straight segment.
        /// </summary>
        public PlineSegment(Point3d startPoint, Point3d endPoint)
            : this(startPoint, endPoint, 0.0, 0.0)
        {
        }

        public PlineSegment(Point3d startPoint, Point3d endPoint, double bulge, double width)
        {
            StartPoint = startPoint;
            EndPoint = endPoint;
            Bulge = bulge;
            Width = width;
        }

        /// <summary>
        /// The arc from the start through the point on the arc to the end (straight where the three
        /// points lie on a line).
        /// </summary>
        public PlineSegment(Point3d startPoint, Point3d endPoint, Point3d pointOnArc, double width)
            : this(startPoint, endPoint, 0.0, width)
        {
            double ax = startPoint.X - pointOnArc.X, ay = startPoint.Y - pointOnArc.Y;
            double bx = endPoint.X - pointOnArc.X, by = endPoint.Y - pointOnArc.Y;
            double cross = ax * by - ay * bx;
            if (Math.Abs(cross) > Tolerance * Tolerance)
            {
                // The angle at the point on the arc is half the angle of the other arc, so the arc
                // through it sweeps 2 * (pi - angle).
                double angle = Math.Abs(Math.Atan2(cross, ax * bx + ay * by));
                Bulge = Math.Tan((Math.PI - angle) / 2) * (cross < 0 ? 1 : -1);
            }
        }

        /// <summary>
        /// The start point and, for an arc, the points between in steps of at most the angle (degrees);
        /// the end point is not part of it.
        /// </summary>
        public List<Point3d> GetPoints(double angle)
        {
            List<Point3d> points = new List<Point3d> { StartPoint };
            if (Bulge != 0 && angle > 0)
            {
                Arc(out Point3d center, out double radius, out double start, out double sweep);
                int steps = (int)Math.Ceiling(Math.Abs(sweep) / (angle * Math.PI / 180));
                for (int i = 1; i < steps; i++)
                {
                    double a = start + sweep * i / steps;
                    points.Add(new Point3d(center.X + radius * Math.Cos(a), center.Y + radius * Math.Sin(a), StartPoint.Z));
                }
            }
            return points;
        }

        /// <summary>
        /// Whether the point lies on the segment (within 1e-6).
        /// </summary>
        public bool Contains(Point3d point)
        {
            if (Bulge == 0)
            {
                double dx = EndPoint.X - StartPoint.X, dy = EndPoint.Y - StartPoint.Y, len2 = dx * dx + dy * dy;
                double t = len2 == 0 ? 0 : Math.Max(0, Math.Min(1, ((point.X - StartPoint.X) * dx + (point.Y - StartPoint.Y) * dy) / len2));
                return point.DistanceTo(new Point3d(StartPoint.X + t * dx, StartPoint.Y + t * dy, point.Z)) <= Tolerance;
            }
            Arc(out Point3d center, out double radius, out double start, out double sweep);
            if (Math.Abs(point.DistanceTo(new Point3d(center.X, center.Y, point.Z)) - radius) > Tolerance) return false;
            // The angle from the start point, in the direction of the arc.
            double a = (Math.Atan2(point.Y - center.Y, point.X - center.X) - start) * Math.Sign(sweep);
            a = (a % (2 * Math.PI) + 2 * Math.PI) % (2 * Math.PI);
            return a <= Math.Abs(sweep) + Tolerance / radius || a >= 2 * Math.PI - Tolerance / radius;
        }

        private void Arc(out Point3d center, out double radius, out double start, out double sweep)
        {
            sweep = 4 * Math.Atan(Bulge);
            double dx = EndPoint.X - StartPoint.X, dy = EndPoint.Y - StartPoint.Y, c = Math.Sqrt(dx * dx + dy * dy);
            double h = c / 2 / Math.Tan(sweep / 2);
            center = new Point3d((StartPoint.X + EndPoint.X) / 2 - dy / c * h, (StartPoint.Y + EndPoint.Y) / 2 + dx / c * h, StartPoint.Z);
            radius = c / 2 / Math.Abs(Math.Sin(sweep / 2));
            start = Math.Atan2(StartPoint.Y - center.Y, StartPoint.X - center.X);
        }
    }
}
