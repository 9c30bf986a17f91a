namespace Esri.ArcGISRuntime.UtilityNetworks
{
    /// <summary>
    /// Written from its callers: members and values as in CoreUtilityMinimumStartingLocations, which callers cast to and from this enum.
    /// </summary>
    public enum UtilityMinimumStartingLocations
    {
        One = 1,
        Many = 2
    }
}
