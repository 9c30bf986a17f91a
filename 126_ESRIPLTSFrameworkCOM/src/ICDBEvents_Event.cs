// Written from its callers.
using ESRI.Production.Engine;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.PLTS.Framework.COM
{
    /// <summary>
    /// Managed event view of the ICDBEvents source interface; ComEventInterface makes the runtime
    /// run add and remove of these events through ICDBEvents_EventProvider, which advises sinks on
    /// the COM connection point.
    /// </summary>
    [ComEventInterface(typeof(ICDBEvents), typeof(ICDBEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface ICDBEvents_Event
    {
        event ICDBEvents_OnCKBChangeEventHandler OnCKBChange;
        event ICDBEvents_OnCDRChangeEventHandler OnCDRChange;
    }
}
