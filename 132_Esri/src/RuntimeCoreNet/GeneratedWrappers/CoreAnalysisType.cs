namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// Written from its callers: only the members they use; values in the order written here.
    /// </summary>
    internal enum CoreAnalysisType
    {
        GeoElementLineOfSight = 0,
        GeoElementViewshed = 1,
        LocationDistanceMeasurement = 2,
        LocationLineOfSight = 3,
        LocationViewshed = 4
    }
}
