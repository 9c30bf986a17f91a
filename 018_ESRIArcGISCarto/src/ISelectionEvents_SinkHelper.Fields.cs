// Written from its callers.
using Microsoft.Win32;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Carto
{
    public sealed partial class ISelectionEvents_SinkHelper
    {
        public ISelectionEvents_SelectionChangedEventHandler m_SelectionChangedDelegate;
        /// <summary>
        /// Cookie returned when this sink was advised. Finalize passes it to Unadvise.
        /// </summary>
        public int m_dwCookie;
    }
}
