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
    /// Links the IPLEvents source interface to IPLEvents_EventProvider, which carries out
    /// subscriptions; ComVisible(false) keeps this interface visible only to managed code.
    /// </summary>
    [ComEventInterface(typeof(IPLEvents), typeof(IPLEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IPLEvents_Event
    {
        event IPLEvents_OnPLWorkspaceChangedEventHandler OnPLWorkspaceChanged;
    }
}
