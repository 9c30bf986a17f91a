namespace Esri.ArcGISRuntime.Symbology
{
    /// <summary>
    /// Written from its callers: members and values as in CoreSimpleLineSymbolStyle, which callers cast to and from this enum.
    /// </summary>
    public enum SimpleLineSymbolStyle
    {
        Dash = 0,
        DashDot = 1,
        DashDotDot = 2,
        Dot = 3,
        Null = 4,
        Solid = 5,
        LongDash = 6,
        LongDashDot = 7,
        ShortDash = 8,
        ShortDashDot = 9,
        ShortDashDotDot = 10,
        ShortDot = 11
    }
}
