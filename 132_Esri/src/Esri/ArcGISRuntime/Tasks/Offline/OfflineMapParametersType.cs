namespace Esri.ArcGISRuntime.Tasks.Offline
{
    /// <summary>
    /// Written from its callers, which cast the native core's CoreOfflineMapParametersType to it: the same members and values.
    /// </summary>
    public enum OfflineMapParametersType
    {
        Unknown = -1,

        GenerateGeodatabase = 0,

        ExportVectorTiles = 1,

        ExportTileCache = 2,
    }
}
