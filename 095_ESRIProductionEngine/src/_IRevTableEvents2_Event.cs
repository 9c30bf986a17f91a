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
    /// Inherits _IRevTableEvents_Event, so subscribers see all eleven events; both interfaces name
    /// _IRevTableEvents2_EventProvider in ComEventInterface, so handlers attached through either
    /// one are routed to the same provider type.
    /// </summary>
    [ComEventInterface(typeof(_IRevTableEvents2), typeof(_IRevTableEvents2_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IRevTableEvents2_Event : _IRevTableEvents_Event
    {
        /// <summary>
        /// The five edit operation events take no arguments; only the two field update events carry
        /// data, matching the delegate types declared for them.
        /// </summary>
        event _IRevTableEvents2_OnBeforeStartEditOperationEventHandler OnBeforeStartEditOperation;
        event _IRevTableEvents2_OnAfterStartEditOperationEventHandler OnAfterStartEditOperation;
        event _IRevTableEvents2_OnBeforeStopEditOperationEventHandler OnBeforeStopEditOperation;
        event _IRevTableEvents2_OnAfterStopEditOperationEventHandler OnAfterStopEditOperation;
        event _IRevTableEvents2_OnAbortEditOperationEventHandler OnAbortEditOperation;
        event _IRevTableEvents2_OnBeforeFieldUpdateEventHandler OnBeforeFieldUpdate;
        event _IRevTableEvents2_OnAfterFieldUpdateEventHandler OnAfterFieldUpdate;
    }
}
