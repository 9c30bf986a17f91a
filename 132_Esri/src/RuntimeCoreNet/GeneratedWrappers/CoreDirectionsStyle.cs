namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// Written from its callers: members and values as in DirectionsStyle, which callers cast to and from this enum.
    /// </summary>
    internal enum CoreDirectionsStyle
    {
        Desktop = 0,
        Campus = 1,
        Navigation = 2
    }
}
