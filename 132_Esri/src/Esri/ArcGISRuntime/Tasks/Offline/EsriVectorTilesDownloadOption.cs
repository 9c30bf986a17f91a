namespace Esri.ArcGISRuntime.Tasks.Offline
{
    /// <summary>
    /// Written from its callers, which cast the native core's CoreEsriVectorTilesDownloadOption to it: the same members and values.
    /// </summary>
    public enum EsriVectorTilesDownloadOption
    {
        UseOriginalService = 0,

        UseReducedFontsService = 1,
    }
}
