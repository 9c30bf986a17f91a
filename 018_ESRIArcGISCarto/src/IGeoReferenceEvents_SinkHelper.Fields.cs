// Written from its callers.
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Carto
{
    public sealed partial class IGeoReferenceEvents_SinkHelper
    {
        /// <summary>
        /// Delegates held by this sink, one for each event of the source interface.
        /// </summary>
        public IGeoReferenceEvents_GeoReferenceModifiedEventHandler m_GeoReferenceModifiedDelegate;
        public IGeoReferenceEvents_GeoReferenceResetEventHandler m_GeoReferenceResetDelegate;
        /// <summary>
        /// Advise cookie; Finalize passes it to Unadvise.
        /// </summary>
        public int m_dwCookie;
    }
}
