// Stand-in for the CAD host's geometry API (Teigha.Geometry): points in the plane and in space.
using System;
using System.Collections.ObjectModel;

namespace Teigha.Geometry
{
    /// <summary>A point in the plane.</summary>
    public struct Point2d
    {
        public double X { get; }
        public double Y { get; }

        public Point2d(double x, double y)
        {
            X = x;
            Y = y;
        }
    }

    /// <summary>A point in space.</summary>
    public struct Point3d
    {
        public double X { get; }
        public double Y { get; }
        public double Z { get; }

        public Point3d(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public double DistanceTo(Point3d p)
        {
            return Math.Sqrt((X - p.X) * (X - p.X) + (Y - p.Y) * (Y - p.Y) + (Z - p.Z) * (Z - p.Z));
        }

        /// <summary>Equal within the tolerance 1e-10.</summary>
        public bool IsEqualTo(Point3d p)
        {
            return DistanceTo(p) <= 1e-10;
        }

        public override string ToString()
        {
            return FormattableString.Invariant($"({X},{Y},{Z})");
        }
    }

    /// <summary>A list of points.</summary>
    public class Point3dCollection : Collection<Point3d>
    {
    }
}
