using System.Collections.Generic;
using Bricscad.EditorInput;
using Teigha.DatabaseServices;
using Teigha.Geometry;

namespace braraVia.AutoCAD
{
    public static class Selection
    {
        /// <summary>
        /// The objects of the filter that lie wholly inside the polygon of the points; none for
        /// fewer than three points.
        /// </summary>
        public static IEnumerable<ObjectId> WindowByFilter(Point3dCollection points, SelectionFilter filter)
        {
            if (points.Count < 3) return new ObjectId[0];
            PromptSelectionResult res = Docs.CurrentEd.SelectWindowPolygon(points, filter);
            return res.Status == PromptStatus.OK ? res.Value.GetObjectIds() : new ObjectId[0];
        }
    }
}
