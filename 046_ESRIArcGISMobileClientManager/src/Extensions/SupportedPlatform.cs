namespace ESRI.ArcGIS.Mobile.ClientManager.Extensions
{
    /// <summary>
    /// Client platforms a project can target for. No current UI usage.
    /// </summary>
    public enum SupportedPlatform
    {
        /// <summary>
        /// target for Win32 only
        /// </summary>
        Win32,
        
        /// <summary>
        /// target for WindowsMobile platforms only
        /// </summary>
        WindowsMobile,
        
        /// <summary>
        /// target for all platform
        /// </summary>
        All
        
    }
}
