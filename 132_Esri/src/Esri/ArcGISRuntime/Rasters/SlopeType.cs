namespace Esri.ArcGISRuntime.Rasters
{
    /// <summary>
    /// Written from its callers: members and values as in CoreSlopeType, which callers cast to and from this enum.
    /// </summary>
    public enum SlopeType
    {
        None = -1,
        Degree = 0,
        PercentRise = 1,
        Scaled = 2
    }
}
