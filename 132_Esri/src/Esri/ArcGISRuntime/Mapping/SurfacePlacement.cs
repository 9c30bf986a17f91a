namespace Esri.ArcGISRuntime.Mapping
{
    /// <summary>
    /// Written from its callers: members and values as in CoreSurfacePlacement, which callers cast to and from this enum.
    /// </summary>
    public enum SurfacePlacement
    {
        DrapedBillboarded = 0,
        Absolute = 1,
        Relative = 2,
        RelativeToScene = 3,
        DrapedFlat = 4
    }
}
