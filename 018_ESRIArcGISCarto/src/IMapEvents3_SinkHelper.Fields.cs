// Written from its callers.


namespace ESRI.ArcGIS.Carto
{
    public sealed partial class IMapEvents3_SinkHelper
    {
        public IMapEvents3_BeginBuildCacheEventHandler m_BeginBuildCacheDelegate;
        public IMapEvents3_EndBuildCacheEventHandler m_EndBuildCacheDelegate;
        /// <summary>
        /// The cookie that Finalize passes to Unadvise when the provider drops its connections.
        /// </summary>
        public int m_dwCookie;
    }
}
