// Written from its callers.
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
    internal sealed partial class IMapEvents_EventProvider
    {
        /// <summary>
        /// Finalize sets this to null after it unadvises each helper's cookie and releases the
        /// object.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        private System.Collections.ArrayList m_aEventSinkHelpers;
    }
}
