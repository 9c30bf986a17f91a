namespace Esri.ArcGISRuntime.WebMap
{
    /// <summary>
    /// The kind of a web map layer: the member names are the web map's "layerType" strings.
    /// Written from its callers (WebMapLayer, WebMapLayerLoader).
    /// </summary>
    public enum WebMapLayerType
    {
        Unknown = 0,
        ArcGISFeatureLayer,
        ArcGISImageServiceLayer,
        ArcGISMapServiceLayer,
        ArcGISTiledImageServiceLayer,
        ArcGISTiledMapServiceLayer,
        BingMapsAerial,
        BingMapsRoad,
        BingMapsHybrid,
        CSV,
        FeatureCollection,
        GeoRSS,
        KML,
        OpenStreetMap,
        WebTiledLayer,
        WMS,
    }
}
