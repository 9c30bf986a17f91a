// Written from its callers.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Reviewer.Public.Engine
{
    /// <summary>
    /// Event view of _IRevTableEvents; subscriptions go through _IRevTableEvents_EventProvider.
    /// </summary>
    [ComEventInterface(typeof(_IRevTableEvents), typeof(_IRevTableEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IRevTableEvents_Event
    {
        /// <summary>
        /// These events use the _2-suffixed delegate types, which differ from those
        /// _IRevTableEvents2_Event uses for the same event names, so a delegate of one type cannot
        /// be attached to the other interface as it stands.
        /// </summary>
        event _IRevTableEvents_InitTableEventHandler_2 InitTable;
        event _IRevTableEvents_OnRowAddEventHandler_2 OnRowAdd;
        event _IRevTableEvents_OnRowDeleteEventHandler_2 OnRowDelete;
        event _IRevTableEvents_OnRowUpdateEventHandler_2 OnRowUpdate;
    }
}
