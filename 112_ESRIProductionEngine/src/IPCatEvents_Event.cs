// Written from its callers.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// ComEventInterface makes the runtime route add and remove on this interface to
    /// IPCatEvents_EventProvider, which connects to the native IPCatEvents source.
    /// </summary>
    [ComEventInterface(typeof(IPCatEvents), typeof(IPCatEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IPCatEvents_Event
    {
        event IPCatEvents_OnPCatChangeEventHandler OnPCatChange;
    }
}
