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
    /// Managed event surface over IProductEntryEvents, with one event per interface method and
    /// matching names and order. ComEventInterface names IProductEntryEvents_EventProvider as the
    /// implementing provider. ComVisible(false) and the FHidden flag keep it out of COM and the
    /// type library.
    /// </summary>
    [ComEventInterface(typeof(IProductEntryEvents), typeof(IProductEntryEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IProductEntryEvents_Event
    {
        /// <summary>
        /// Subscribing here lets managed code receive the COM notifications without implementing
        /// IProductEntryEvents itself.
        /// </summary>
        event IProductEntryEvents_BeforeEntryOpenEventHandler BeforeEntryOpen;
        event IProductEntryEvents_AfterEntryOpenEventHandler AfterEntryOpen;
        event IProductEntryEvents_BeforeEntryCloseEventHandler BeforeEntryClose;
        event IProductEntryEvents_AfterEntryCloseEventHandler AfterEntryClose;
        event IProductEntryEvents_BeforeEntryCheckInEventHandler BeforeEntryCheckIn;
        event IProductEntryEvents_AfterEntryCheckInEventHandler AfterEntryCheckIn;
        event IProductEntryEvents_BeforeEntryCheckOutEventHandler BeforeEntryCheckOut;
        event IProductEntryEvents_AfterEntryCheckOutEventHandler AfterEntryCheckOut;
        event IProductEntryEvents_BeforeEntryUndoCheckOutEventHandler BeforeEntryUndoCheckOut;
        event IProductEntryEvents_AfterEntryUndoCheckOutEventHandler AfterEntryUndoCheckOut;
        event IProductEntryEvents_BeforeEntryGetLocalCopyEventHandler BeforeEntryGetLocalCopy;
        event IProductEntryEvents_AfterEntryGetLocalCopyEventHandler AfterEntryGetLocalCopy;
    }
}
