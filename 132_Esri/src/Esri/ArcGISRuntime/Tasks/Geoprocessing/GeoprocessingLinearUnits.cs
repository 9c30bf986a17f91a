namespace Esri.ArcGISRuntime.Tasks.Geoprocessing
{
    /// <summary>
    /// Written from its callers: members and values as in CoreGeoprocessingLinearUnits, which callers cast to and from this enum.
    /// </summary>
    public enum GeoprocessingLinearUnits
    {
        Unknown = -1,
        Centimeter = 0,
        Decimeter = 1,
        Kilometer = 2,
        Meter = 3,
        Millimeter = 4,
        Point = 5,
        USNauticalMile = 6,
        USSurveyFoot = 7,
        USSurveyInch = 8,
        USSurveyMile = 9,
        USSurveyYard = 10
    }
}
