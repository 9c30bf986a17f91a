namespace Esri.ArcGISRuntime.Tasks.Geoprocessing
{
    /// <summary>
    /// Written from its callers: members and values as in CoreGeoprocessingParameterDirection, which callers cast to and from this enum.
    /// </summary>
    public enum GeoprocessingParameterDirection
    {
        Input = 0,
        Output = 1
    }
}
