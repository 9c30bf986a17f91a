// Written from its callers.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Reviewer.Public.Engine
{
    /// <summary>
    /// .NET event view of _IRevCheckRunTableEvents; the runtime sends subscriptions made through it
    /// to _IRevCheckRunTableEvents_EventProvider.
    /// </summary>
    [ComEventInterface(typeof(_IRevCheckRunTableEvents), typeof(_IRevCheckRunTableEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IRevCheckRunTableEvents_Event
    {
        /// <summary>
        /// There is one event for each source method, and each event's delegate has that method's
        /// parameter list and marshalling.
        /// </summary>
        event _IRevCheckRunTableEvents_InitTableEventHandler InitTable;
        event _IRevCheckRunTableEvents_OnRowAddEventHandler OnRowAdd;
        event _IRevCheckRunTableEvents_OnRowDeleteEventHandler OnRowDelete;
        event _IRevCheckRunTableEvents_OnRowUpdateEventHandler OnRowUpdate;
    }
}
