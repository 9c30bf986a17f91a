namespace Esri.ArcGISRuntime.Symbology
{
    /// <summary>
    /// Written from its callers: members and values as in CoreExtrusionMode, which callers cast to and from this enum.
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
