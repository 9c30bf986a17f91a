/*
 * Lists the legacy basemap choices as an enum that is obsolete as a whole and hidden from editor
 * completion. Each member carries its own obsolete message naming a BasemapStyle replacement.
 * Members take implicit values 0 through 17 in declaration order, which line up one for one with
 * the explicit values of CoreBasemapType.
 */
namespace Esri.ArcGISRuntime.Mapping
{
    /// <summary>
    /// Because the whole type is obsolete, any code that names BasemapType gets a compiler warning.
    /// </summary>
    [System.Obsolete("Use BasemapStyle.")]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public enum BasemapType
    {
#pragma warning disable 612,618
        /// <summary>
        /// Warnings 612 and 618, which report uses of obsolete members, are switched off across the
        /// member list and back on after the enum. Imagery is 0 and each later member adds one, so
        /// inserting or reordering members would break the match with CoreBasemapType.
        /// </summary>
        [System.Obsolete("Use BasemapStyle.ArcGISImageryStandard")]
        Imagery,
        [System.Obsolete("This basemap is in Mature Support and will no longer be updated. Use BasemapStyle.ArcGISImagery")]
        ImageryWithLabels,
        [System.Obsolete("This basemap is in Mature Support and will no longer be updated. Use BasemapStyle.ArcGISStreets")]
        Streets,
        [System.Obsolete("This basemap is in Mature Support and will no longer be updated. Use BasemapStyle.Topographic")]
        Topographic,
        [System.Obsolete("Use BasemapStyle.ArcGISTerrain")]
        TerrainWithLabels,
        [System.Obsolete("This basemap is in Mature Support and will no longer be updated. Use BasemapStyle.LightGrayCanvas")]
        LightGrayCanvas,
        [System.Obsolete("This basemap is in Mature Support and will no longer be updated. Use the National Geographic Style Map. https://www.arcgis.com/home/item.html?id=f33a34de3a294590ab48f246e99958c9")]
        NationalGeographic,
        [System.Obsolete("This basemap is in Mature Support and will no longer be updated. Use BasemapStyle.ArcGISOceans")]
        Oceans,
        [System.Obsolete("Use BasemapStyle.OSMStandard")]
        OpenStreetMap,
        [System.Obsolete("Use BasemapStyle.ArcGISImagery")]
        ImageryWithLabelsVector,
        [System.Obsolete(" This basemap is in Mature Support and will no longer be updated. Use BasemapStyle.ArcGISStreets")]
        StreetsVector,
        [System.Obsolete("Use BasemapStyle.ArcGISTopographic")]
        TopographicVector,
        [System.Obsolete("Use BasemapStyle.ArcGISTerrain")]
        TerrainWithLabelsVector,
        [System.Obsolete("Use BasemapStyle.ArcGISLightGray")]
        LightGrayCanvasVector,
        [System.Obsolete("Use BasemapStyle.ArcGISNavigation")]
        NavigationVector,
        [System.Obsolete("Use BasemapStyle.ArcGISStreetsNight")]
        StreetsNightVector,
        [System.Obsolete("Use BasemapStyle.ArcGISStreetsRelief")]
        StreetsWithReliefVector,
        [System.Obsolete("Use BasemapStyle.ArcGISDarkGray")]
        DarkGrayCanvasVector
    }
#pragma warning restore 612,618
}
