// Written from its callers.
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Carto
{
    internal sealed partial class ISelectionEvents_EventProvider
    {
        /// <summary>
        /// Finalize unadvises through this, releases it, then sets it to null.
        /// </summary>
        private UCOMIConnectionPoint m_ConnectionPoint;
        private UCOMIConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds the sink helpers whose cookies Finalize unadvises.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
    }
}
