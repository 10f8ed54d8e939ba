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
        /// <summary>Polygons that the outline's fence finds and whose points all lie on or inside the outline, so islands touching it are found too.</summary>
        UsingFence
    }
}
