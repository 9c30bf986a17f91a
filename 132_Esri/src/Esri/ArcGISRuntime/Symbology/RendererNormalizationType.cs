namespace Esri.ArcGISRuntime.Symbology
{
    /// <summary>
    /// Written from its callers: members and values as in CoreRendererNormalizationType, which callers cast to and from this enum.
    /// </summary>
    public enum RendererNormalizationType
    {
        ByField = 0,
        ByLog = 1,
        ByPercentOfTotal = 2,
        None = 3
    }
}
