namespace ESRI.ArcGIS.Mobile.ClientManager.Models
{
    /// <summary>
    /// mark project data (extension and map layers) as new, modified, deleted and so on
    /// Data will be cached for new,modified and existing status only
    /// </summary>
    public enum CacheStatus
    {
        /// <summary>
        /// Cached for New, Modified and Existing only; Deleted and None are not cached.
        /// </summary>
        New,
        Modified,
        Deleted,
        Existing,
        Empty,
        None
    }
}
