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
    /// Managed event surface over IDataModelEvents, with one event per interface method and
    /// matching names. ComEventInterface names IDataModelEvents_EventProvider as the class that
    /// implements the add and remove accessors. ComVisible(false) and the FHidden flag keep it out
    /// of COM and the type library, so only managed subscribers use it.
    /// </summary>
    [ComEventInterface(typeof(IDataModelEvents), typeof(IDataModelEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IDataModelEvents_Event
    {
        event IDataModelEvents_OnAfterDataModelChangeEventHandler OnAfterDataModelChange;
        event IDataModelEvents_OnAfterDataModelCreateEventHandler OnAfterDataModelCreate;
        event IDataModelEvents_OnBeforeDataModelDeleteEventHandler OnBeforeDataModelDelete;
        event IDataModelEvents_OnAfterDataModelDeleteEventHandler OnAfterDataModelDelete;
        event IDataModelEvents_OnAfterModelVersionCreateEventHandler OnAfterModelVersionCreate;
        event IDataModelEvents_OnBeforeModelVersionDeleteEventHandler OnBeforeModelVersionDelete;
        event IDataModelEvents_OnAfterModelVersionDeleteEventHandler OnAfterModelVersionDelete;
    }
}
