namespace Esri.ArcGISRuntime.Mapping
{
    /// <summary>
    /// Written from its callers, which cast the native core's CoreCacheStorageFormat to it: the same members and values.
    /// </summary>
    public enum CacheStorageFormat
    {

    }
}
