// Written from its callers.
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
    public sealed partial class IMapEvents2_SinkHelper
    {
        public IMapEvents2_ActiveGraphicsLayerChangedEventHandler m_ActiveGraphicsLayerChangedDelegate;
        public IMapEvents2_TableChangedEventHandler m_TableChangedDelegate;
        /// <summary>
        /// Finalize passes this cookie to Unadvise, so it must hold the value that Advise returned
        /// for this helper.
        /// </summary>
        public int m_dwCookie;
    }
}
