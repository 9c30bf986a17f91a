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
    /// Managed event surface over IPCatEntryEvents for entry add, delete and change. Add and delete
    /// each have Before and After events, but change has only an After event. ComEventInterface
    /// binds it to IPCatEntryEvents_EventProvider, and it is hidden and not COM-visible.
    /// </summary>
    [ComEventInterface(typeof(IPCatEntryEvents), typeof(IPCatEntryEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IPCatEntryEvents_Event
    {
        event IPCatEntryEvents_BeforeEntryAddEventHandler BeforeEntryAdd;
        event IPCatEntryEvents_AfterEntryAddEventHandler AfterEntryAdd;
        event IPCatEntryEvents_BeforeEntryDeleteEventHandler BeforeEntryDelete;
        event IPCatEntryEvents_AfterEntryDeleteEventHandler AfterEntryDelete;
        event IPCatEntryEvents_AfterEntryChangeEventHandler AfterEntryChange;
    }
}
