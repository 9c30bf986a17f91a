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
    /// This ComEventInterface names _IRevTableEvents2_EventProvider, the provider used for
    /// _IRevTableEvents2_Event as well, so subscribing to these four events through either
    /// interface goes to one provider type.
    /// </summary>
    [ComEventInterface(typeof(_IRevTableEvents), typeof(_IRevTableEvents2_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IRevTableEvents_Event
    {
        event _IRevTableEvents_InitTableEventHandler InitTable;
        event _IRevTableEvents_OnRowAddEventHandler OnRowAdd;
        event _IRevTableEvents_OnRowDeleteEventHandler OnRowDelete;
        event _IRevTableEvents_OnRowUpdateEventHandler OnRowUpdate;
    }
}
