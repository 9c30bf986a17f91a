using ESRI.ArcGISExplorer.Geometry;
using ESRI.ArcGISExplorer.Mapping;
using ESRI.ArcGISExplorer.Data;


namespace ESRI.ArcGISExplorer.Application
{
    #region Internal Enumerations

    /// <summary>
    /// Portal mode - determines which REST api operations are called by ESRI.ArcGISExplorer.Application.ArcGISOnlineServices class
    /// </summary>
    public enum PortalMode
    {
        /// <summary>
        /// Legacy ArcGIS Online application
        /// </summary>
        SingleTenant,
        /// <summary>
        /// New version of ArcGIS Online that supports sign-in with enterprise accounts
        /// </summary>
        MultiTenant
    }

    #endregion


    #region Application Events

    /// <summary>
    /// Defines the Explorer presentation mode
    /// </summary>
    public enum PresentationMode
    {
        /// <summary>
        /// No presentation
        /// </summary>
        None,
        /// <summary>
        /// Full screen presentation mode
        /// </summary>
        Presenting,
        /// <summary>
        /// Edit presentation mode - allows users to navigate the map
        /// </summary>
        Editing
    }
    #endregion    
}

namespace ExplorerCore
{
    /// <summary>
    /// Chooses what kind of content is uploaded when sharing.
    /// </summary>
    internal enum ArcGISOnlineUploadMode
    {
        /// <summary>
        /// Share layers from a .eproject file
        /// </summary>
        Package,
        /// <summary>
        /// Share content downloaded using DownloadLayerContent
        /// </summary>
        MapContent,
        /// <summary>
        /// Share map as an online map
        /// </summary>
        Map,
        /// <summary>
        /// Share content downloaded using DownloadKmlContent
        /// </summary>
        Kml
    }        
}
