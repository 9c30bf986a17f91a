namespace Esri.ArcGISRuntime.Rasters
{
    /// <summary>
    /// Written from its callers: members and values as in CoreMosaicOperation, which callers cast to and from this enum.
    /// </summary>
    public enum MosaicOperation
    {
        First = 0,
        Last = 1,
        Min = 2,
        Max = 3,
        Mean = 4,
        Blend = 5,
        Sum = 6
    }
}
