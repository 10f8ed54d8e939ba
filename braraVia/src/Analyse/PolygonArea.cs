using braraVia.AutoCAD;
using Teigha.DatabaseServices;
using Teigha.Geometry;

namespace braraVia.Analyse
{
    /// <summary>
    /// A polygon of the drawing with its area (and its points, where opened in a transaction).
    /// </summary>
    public class PolygonArea
    {
        public ObjectId Polygon { get; private set; }
        public double Area { get; private set; }
        public Point3dCollection Points { get; private set; }

        public PolygonArea(ObjectId polygon, double area)
        {
            Polygon = polygon;
            Area = area;
        }

        /// <summary>
        /// Reads the area and the points of the polygon (arcs split by the island settings).
        /// </summary>
        public PolygonArea(ObjectId polygon, Transaction tr)
        {
            Curve curve = (Curve)tr.GetObject(polygon, OpenMode.ForRead);
            Polygon = polygon;
            Area = curve.Area;
            Points = Pline.GetPoints(curve, IslandSettings.FromDatabase(curve.Database).AngleForSegmentation);
        }
    }
}
