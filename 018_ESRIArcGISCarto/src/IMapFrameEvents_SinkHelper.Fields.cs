// Written from its callers.
using System.Runtime.InteropServices;
using Microsoft.Win32;

namespace ESRI.ArcGIS.Carto
{
    public sealed partial class IMapFrameEvents_SinkHelper
    {
        public IMapFrameEvents_MapFrameResizedEventHandler m_MapFrameResizedDelegate;
        /// <summary>
        /// The cookie of this helper's connection, which Unadvise needs in order to disconnect it.
        /// </summary>
        public int m_dwCookie;
    }
}
