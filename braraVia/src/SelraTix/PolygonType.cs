namespace braraVia.SelraTix
{
    /// <summary>
    /// The overlay type of an area (UEBERL 0 to 3), see ScObj.GetOvlText.
    /// </summary>
    public enum PolygonType
    {
        Island = 0,
        Overlay = 1,
        AbsoluteIsland = 2,
        Exclusion = 3
    }
}
