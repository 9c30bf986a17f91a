namespace Esri.ArcGISRuntime.Tasks.Geoprocessing
{
    /// <summary>
    /// Written from its callers: members and values as in CoreGeoprocessingParameterType, which callers cast to and from this enum.
    /// </summary>
    public enum GeoprocessingParameterType
    {
        GeoprocessingBoolean = 0,
        GeoprocessingDataFile = 1,
        GeoprocessingDate = 2,
        GeoprocessingDouble = 3,
        GeoprocessingFeatures = 4,
        GeoprocessingLinearUnit = 5,
        GeoprocessingLong = 6,
        GeoprocessingMultiValue = 7,
        GeoprocessingRaster = 8,
        GeoprocessingString = 9,
        GeoprocessingUnknownParameter = 10
    }
}
