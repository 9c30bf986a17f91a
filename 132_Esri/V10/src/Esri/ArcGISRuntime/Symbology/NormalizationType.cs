namespace Esri.ArcGISRuntime.Symbology
{
    /// <summary>
    /// How class-breaks values are normalized (REST name "esriNormalizeBy" + name); Null for none. Written from its callers.
    /// </summary>
    public enum NormalizationType
    {
        Null,
        Field,
        Log,
        PercentOfTotal
    }
}
