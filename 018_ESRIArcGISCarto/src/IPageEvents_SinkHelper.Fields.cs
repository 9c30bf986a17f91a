// Written from its callers.
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Carto
{
    public sealed partial class IPageEvents_SinkHelper
    {
        /// <summary>
        /// One delegate per page event: color, margins, size and units changed.
        /// </summary>
        public IPageEvents_PageColorChangedEventHandler m_PageColorChangedDelegate;
        public IPageEvents_PageMarginsChangedEventHandler m_PageMarginsChangedDelegate;
        public IPageEvents_PageSizeChangedEventHandler m_PageSizeChangedDelegate;
        public IPageEvents_PageUnitsChangedEventHandler m_PageUnitsChangedDelegate;
        /// <summary>
        /// Cookie for this sink's connection. IPageEvents_EventProvider's Finalize passes it to
        /// Unadvise for each helper in its list.
        /// </summary>
        public int m_dwCookie;
    }
}
