// Written from its callers.


namespace ESRI.ArcGIS.Carto
{
    internal sealed partial class IDynamicMapEvents_EventProvider
    {
        /// <summary>
        /// Is null while no sinks are connected. Finalize unadvises each helper's cookie through
        /// it, then releases it and sets it to null.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one IDynamicMapEvents_SinkHelper per advised sink.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
    }
}
