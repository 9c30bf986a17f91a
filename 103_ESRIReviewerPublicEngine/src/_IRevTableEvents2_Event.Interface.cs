// Written from its callers.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Reviewer.Public.Engine
{
    /// <summary>
    /// Event view of _IRevTableEvents2; subscriptions go through _IRevTableEvents2_EventProvider.
    /// </summary>
    [ComEventInterface(typeof(_IRevTableEvents2), typeof(_IRevTableEvents2_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IRevTableEvents2_Event
    {
        /// <summary>
        /// The first four events reuse the _IRevTableEvents delegate types without the _2 suffix,
        /// so handlers written for the base row notifications also fit here.
        /// </summary>
        event _IRevTableEvents_InitTableEventHandler InitTable;
        event _IRevTableEvents_OnRowAddEventHandler OnRowAdd;
        event _IRevTableEvents_OnRowDeleteEventHandler OnRowDelete;
        event _IRevTableEvents_OnRowUpdateEventHandler OnRowUpdate;
        /// <summary>
        /// The remaining seven events carry edit-operation start, stop and abort notifications and
        /// before and after field updates, each with its own _IRevTableEvents2 delegate.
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
