/*
 * Zooms the active view onto an entity only when its extents leave the current view, keeping the
 * view's aspect ratio and adding a margin.
 */
using System;
using Bricscad.EditorInput;
using Teigha.DatabaseServices;
using Teigha.Geometry;

namespace braraVia.AutoCAD
{
    public static class View
    {
        /// <summary>
        /// Zooms to the entity where it is not wholly in the current view, so that selections by
        /// window find it.
        /// </summary>
        public static void EnsureVisible(Entity oEnt)
        {
            if (null == oEnt) return;
            Extents3d ext = oEnt.GeometricExtents;
            Editor ed = Docs.CurrentEd;
            using (ViewTableRecord view = ed.GetCurrentView())
            {
                Point2d c = view.CenterPoint;
                // Extents that fit wholly within the view's centre plus half its width and height
                // leave the view unchanged.
                if (ext.MinPoint.X >= c.X - view.Width / 2 && ext.MaxPoint.X <= c.X + view.Width / 2 &&
                    ext.MinPoint.Y >= c.Y - view.Height / 2 && ext.MaxPoint.Y <= c.Y + view.Height / 2)
                    return;
                double ratio = view.Width / view.Height;
                // A ratio of 2 and extents 10 by 8 give width max(10, 16) * 1.1 = 17.6 and height
                // 8.8.
                double width = Math.Max(ext.MaxPoint.X - ext.MinPoint.X, (ext.MaxPoint.Y - ext.MinPoint.Y) * ratio) * 1.1;
                view.CenterPoint = new Point2d((ext.MinPoint.X + ext.MaxPoint.X) / 2, (ext.MinPoint.Y + ext.MaxPoint.Y) / 2);
                view.Width = width;
                view.Height = width / ratio;
                ed.SetCurrentView(view);
            }
        }
    }
}
