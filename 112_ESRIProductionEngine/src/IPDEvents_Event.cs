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
    /// Links the IPDEvents source interface to IPDEvents_EventProvider, which performs the
    /// subscriptions; ComVisible(false) keeps this interface visible only to managed code.
    /// </summary>
    [ComEventInterface(typeof(IPDEvents), typeof(IPDEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IPDEvents_Event
    {
        event IPDEvents_OnPDWorkspaceChangedEventHandler OnPDWorkspaceChanged;
    }
}
