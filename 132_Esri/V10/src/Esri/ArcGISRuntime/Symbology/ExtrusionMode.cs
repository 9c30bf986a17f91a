namespace Esri.ArcGISRuntime.Symbology
{
    /// <summary>
    /// How a scene extrudes features; the values match the native CoreExtrusionMode. Written from
    /// its callers (TemporalRenderer).
    /// </summary>
    public enum ExtrusionMode
    {
        None = 0,

        Minimum = 1,

        Maximum = 2,

        AbsoluteHeight = 3,

        BaseHeight = 4
    }
}
