namespace braraVia.SelraTix
{
    /// <summary>
    /// The topology of an object, as stored in OBJEKTE.FLAECHE and OBJ_TOPOL: 1 area, 2 line, 3 point.
    /// </summary>
    public enum GeometryType
    {
        Polygon = 1,
        Polyline = 2,
        Point = 3
    }
}
