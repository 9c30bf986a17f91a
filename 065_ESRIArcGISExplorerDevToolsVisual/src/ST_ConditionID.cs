namespace ESRI.ArcGISExplorer.DevTools.VisualStudio
{
    /// <summary>
    /// The following enum is defined is defined in ComLibrary (esriseComLibrary.idl)
    /// </summary>
    [System.Serializable]
    public enum ST_ConditionID
    {
        // Note is selected condition
        E3_NoteSelectedCondition,

        // Folder is selected condition
        E3_FolderSelectedCondition,

        // Link is selected condition
        E3_LinkSelectedCondition,

        // Feature Layer is selected condition
        E3_FeatureLayerSelectedCondition,

        // Service Layer is selected condition
        E3_ServiceLayerSelectedCondition,

        // KML file selected condition
        E3_KMLSelectedCondition,

        // KML node selected condition
        E3_KMLNodeSelectedCondition,

        // Item is selected condition
        E3_ItemsSelectedCondition,

        // Single Item is selected condition
        E3_SingleItemSelectedCondition,

        // Raster layer selected condition
        E3_RasterLayerSelectedCondition,

        // ArcGIS service selected condition
        E3_ArcGISLayerSelectedCondition,

        // Georss service selected condition
        E3_GeoRssLayerSelectedCondition,

        // Image overlay is selected condition
        E3_ImageOverlaySelectedCondition,

        // Presentation Tools are available condition
        E3_PresentationToolsAvailableCondition,

        // Has Slides condition
        E3_HasSlidesCondition,

        // Slide is selected condition
        E3_SingleSlideSelectedCondition,

        // Slide is selected condition (+1 container)
        E3_SlidesSelectedCondition,

        // View is selected (eg, a slide container)
        E3_ViewSelectedCondition,
    }
}
