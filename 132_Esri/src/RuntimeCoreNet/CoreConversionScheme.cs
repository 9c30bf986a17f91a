namespace RuntimeCoreNet
{
    /// <summary>
    /// Written from its callers: the notations the native core converts coordinates to and from (CoreSpatialReference).
    /// </summary>
    internal enum CoreConversionScheme
    {
        DD = 0,
        DDM = 1,
        DMS = 2,
        GARS = 3,
        GEOREF = 4,
        MGRS = 5,
        USNG = 6,
        UTM = 7
    }
}
