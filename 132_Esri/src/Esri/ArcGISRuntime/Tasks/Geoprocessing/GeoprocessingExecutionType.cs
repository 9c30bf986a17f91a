namespace Esri.ArcGISRuntime.Tasks.Geoprocessing
{
    /// <summary>
    /// Written from its callers: members and values as in CoreGeoprocessingExecutionType, which callers cast to and from this enum.
    /// </summary>
    public enum GeoprocessingExecutionType
    {
        Unknown = -1,
        AsynchronousSubmit = 0,
        SynchronousExecute = 1
    }
}
