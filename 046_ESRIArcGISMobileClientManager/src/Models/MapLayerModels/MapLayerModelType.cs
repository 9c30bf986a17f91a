namespace ESRI.ArcGIS.Mobile.ClientManager.Models.MapLayerModels
{   
    /// <summary>
    /// six type of MapLayerModels
    /// </summary>
    public enum MapLayerModelType
    {
        /// <summary>
        /// Kinds of map layer model; None is not a layer type.
        /// </summary>
        MobileCache,
        MobileServer,
        StreetData,
        TileCache,
        TileService,
        FeatureService,
        None
    }
}
