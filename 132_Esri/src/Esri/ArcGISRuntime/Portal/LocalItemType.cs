namespace Esri.ArcGISRuntime.Portal
{
    /// <summary>
    /// Written from its callers: members and values as in CoreLocalItemType, which callers cast to and from this enum.
    /// </summary>
    public enum LocalItemType
    {
        Unknown = -1,
        MobileMap = 0,
        MobileScene = 1,
        MobileMapPackage = 2,
        MobileScenePackage = 3
    }
}
