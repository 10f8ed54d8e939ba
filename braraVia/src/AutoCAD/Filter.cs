using Teigha.DatabaseServices;

namespace braraVia.AutoCAD
{
    /// <summary>
    /// Selection filters (DXF group codes: 0 entity type, 67 space, 1001 xdata application).
    /// </summary>
    public static class Filter
    {
        /// <summary>
        /// The polylines of the model space that carry a code.
        /// </summary>
        public static TypedValue[] AllScPolygonsOfModelspace
        {
            get { return new TypedValue[] { new TypedValue(0, "LWPOLYLINE"), new TypedValue(67, 0), new TypedValue(1001, "SelraTix_NT") }; }
        }

        /// <summary>
        /// All entities of the model space that carry a code.
        /// </summary>
        public static TypedValue[] AllScObjOfModelSpace
        {
            get { return new TypedValue[] { new TypedValue(67, 0), new TypedValue(1001, "SelraTix_NT") }; }
        }
    }
}
