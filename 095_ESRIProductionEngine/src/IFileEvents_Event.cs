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
    /// Managed event surface over IFileEvents, hidden from COM and the type library.
    /// ComEventInterface names IFileEvents_EventProvider as the class that implements these events.
    /// Its explicit accessors forward each delegate to its add_ and remove_ methods.
    /// </summary>
    [ComEventInterface(typeof(IFileEvents), typeof(IFileEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IFileEvents_Event
    {
        /// <summary>
        /// Each event's name and position mirror the IFileEvents method it stands for.
        /// </summary>
        event IFileEvents_BeforeFileAddEventHandler BeforeFileAdd;
        event IFileEvents_AfterFileAddEventHandler AfterFileAdd;
        event IFileEvents_BeforeFileDeleteEventHandler BeforeFileDelete;
        event IFileEvents_AfterFileDeleteEventHandler AfterFileDelete;
        event IFileEvents_BeforeFileCheckInEventHandler BeforeFileCheckIn;
        event IFileEvents_AfterFileCheckInEventHandler AfterFileCheckIn;
        event IFileEvents_BeforeFileCheckOutEventHandler BeforeFileCheckOut;
        event IFileEvents_AfterFileCheckOutEventHandler AfterFileCheckOut;
        event IFileEvents_BeforeFileUndoCheckOutEventHandler BeforeFileUndoCheckOut;
        event IFileEvents_AfterFileUndoCheckOutEventHandler AfterFileUndoCheckOut;
        event IFileEvents_BeforeFileGetLocalCopyEventHandler BeforeFileGetLocalCopy;
        event IFileEvents_AfterFileGetLocalCopyEventHandler AfterFileGetLocalCopy;
        event IFileEvents_BeforeFilePublishEventHandler BeforeFilePublish;
        event IFileEvents_BeforeDeleteFileVersionEventHandler BeforeDeleteFileVersion;
        event IFileEvents_BeforeRestoreFileVersionEventHandler BeforeRestoreFileVersion;
        event IFileEvents_BeforeUnpublishFileEventHandler BeforeUnpublishFile;
    }
}
