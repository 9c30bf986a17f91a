namespace Esri.ArcGISRuntime.Symbology
{
    /// <summary>
    /// Written from its callers: only the members they use; values in the order written here.
    /// </summary>
    public enum ColorMixMode
    {
    }
}
