// Written from its callers.
using ESRI.ArcGIS.Geodatabase;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Carto
{
    public sealed partial class IMapEvents_SinkHelper
    {
        public IMapEvents_FeatureClassChangedEventHandler m_FeatureClassChangedDelegate;
        public IMapEvents_VersionChangedEventHandler m_VersionChangedDelegate;
        /// <summary>
        /// The connection cookie that Finalize passes to Unadvise; each helper in the provider's
        /// list carries its own.
        /// </summary>
        public int m_dwCookie;
    }
}
