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
    /// Adding or removing a handler through this interface goes to IPNEvents_EventProvider, which
    /// works with the object's IPNEvents connection point.
    /// </summary>
    [ComEventInterface(typeof(IPNEvents), typeof(IPNEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IPNEvents_Event
    {
        event IPNEvents_OnPNChangeEventHandler OnPNChange;
    }
}
