namespace braraVia.Analyse
{
    /// <summary>
    /// How the islands inside an area are searched.
    /// </summary>
    public enum IslandSettingsType
    {
        /// <summary>Polygons wholly inside the outline.</summary>
        UsingWindow,
        /// <summary>Polygons wholly inside the outline moved outwards by the offset, so that islands on the outline are found.</summary>
        UsingOffset,
        /// <summary>Polygons inside the outline and polygons that the outline crosses or touches.</summary>
        UsingFence
    }
}
