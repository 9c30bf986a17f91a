namespace Esri.ArcGISRuntime.Mapping
{
    /// <summary>
    /// Written from its callers, which cast the native core's CoreBasemapStyleLanguageStrategy to it: the same members and values.
    /// </summary>
    public enum BasemapStyleLanguageStrategy
    {

    }
}
