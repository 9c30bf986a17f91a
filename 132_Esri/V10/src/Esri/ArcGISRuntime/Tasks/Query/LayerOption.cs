namespace Esri.ArcGISRuntime.Tasks.Query
{
    /// <summary>
    /// Which layers an identify searches (sent lower-cased: top, visible, all). Written from its callers.
    /// </summary>
    public enum LayerOption
    {
        Top,
        Visible,
        All
    }
}
