using System;

namespace ESRI.ArcGIS.Mobile.ClientManager.Models
{
    /// <summary>
    /// Enum returned when caching-related operation are done on project related data
    /// </summary>
    public enum CachingOperation
    {
        /// <summary>
        /// project related data are cached
        /// </summary>
        Cache,
        
        /// <summary>
        /// project related data are removed
        /// </summary>
        DeleteAll,
        
        /// <summary>
        /// no operation has been done currently
        /// </summary>
        None
    }
}
