namespace Esri.ArcGISRuntime.Tasks.NetworkAnalyst
{
    /// <summary>
    /// How the lines of a route result are shaped. Written from its callers.
    /// </summary>
    public enum OutputLine
    {
        Default,
        None,
        Straight,
        TrueShape,
        TrueShapeWithMeasure
    }
}
