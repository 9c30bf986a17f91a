namespace Esri.ArcGISRuntime.Security
{
    /// <summary>
    /// Written from its callers: members and values as in CoreUserInterfaceStyle, which callers cast to and from this enum.
    /// </summary>
    public enum UserInterfaceStyle
    {
        Unspecified = 0,
        Light = 1,
        Dark = 2
    }
}
