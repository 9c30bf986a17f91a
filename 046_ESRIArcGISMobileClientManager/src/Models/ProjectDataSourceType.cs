using System;

namespace ESRI.ArcGIS.Mobile.ClientManager.Models
{
    /// <summary>
    /// Data Source Type: arcgis.com and windows file/azure storage
    /// </summary>
    public enum ProjectDataSourceType
    {
        /// <summary>
        /// Web is arcgis.com, File is file or azure storage.
        /// </summary>
        Web,
        File,
        None
    }
}
