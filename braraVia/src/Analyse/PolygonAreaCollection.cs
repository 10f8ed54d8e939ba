/*
 * Lists polygons with their areas and finds an entry by its object id.
 */
using System.Collections.Generic;
using Teigha.DatabaseServices;

namespace braraVia.Analyse
{
    public class PolygonAreaCollection : List<PolygonArea>
    {
        public void Add(ObjectId polygon, double area)
        {
            Add(new PolygonArea(polygon, area));
        }

        /// <summary>
        /// The entry of the polygon, or null.
        /// </summary>
        public PolygonArea this[ObjectId polygon]
        {
            // Linear search; for a polygon added twice, the first entry wins.
            get { return Find(p => p.Polygon == polygon); }
        }
    }
}
