namespace Esri.ArcGISRuntime.Mapping
{
    /// <summary>
    /// Written from its callers: only the members they use; values in the order written here.
    /// </summary>
    public enum BasemapStyle
    {
        ArcGISDarkGray = 0,
        ArcGISImagery = 1,
        ArcGISImageryStandard = 2,
        ArcGISLightGray = 3,
        ArcGISNavigation = 4,
        ArcGISOceans = 5,
        ArcGISStreets = 6,
        ArcGISStreetsNight = 7,
        ArcGISStreetsRelief = 8,
        ArcGISTerrain = 9,
        ArcGISTopographic = 10,
        LightGrayCanvas = 11,
        OSMStandard = 12,
        Topographic = 13
    }
}
