namespace Esri.ArcGISRuntime.Mapping
{
    /// <summary>
    /// What a tiled layer shows where a tile has no data. Written from its callers; values as in CoreNoDataTileBehavior.
    /// </summary>
    public enum NoDataTileBehavior
    {
        Unknown = -1,
        UpSample = 0,
        Blank = 1,
        Show = 2,
    }
}
