// Written from its callers.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// Lets managed code subscribe to the graph-modified COM event: the attribute routes these add
    /// and remove calls to ITopologyGraphEvents_EventProvider, whose Finalize unadvises every
    /// remaining sink and releases the connection point.
    /// </summary>
    [ComVisible(false), ComEventInterface(typeof(ITopologyGraphEvents), typeof(ITopologyGraphEvents_EventProvider))]
    public interface ITopologyGraphEvents_Event
    {
        void add_OnTopologyGraphModified(ITopologyGraphEvents_OnTopologyGraphModifiedEventHandler p_delegate);
        void remove_OnTopologyGraphModified(ITopologyGraphEvents_OnTopologyGraphModifiedEventHandler p_delegate);
    }
}
