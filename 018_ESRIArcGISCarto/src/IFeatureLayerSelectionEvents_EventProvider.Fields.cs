// Written from its callers.
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace ESRI.ArcGIS.Carto
{
    internal sealed partial class IFeatureLayerSelectionEvents_EventProvider
    {
        /// <summary>
        /// Is null until connected and again after Finalize, which unadvises each helper's cookie,
        /// releases the connection point and clears it.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Is weak, so the provider does not keep the connection point container alive. Its Target
        /// can be null once that object is collected.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;
    }
}
