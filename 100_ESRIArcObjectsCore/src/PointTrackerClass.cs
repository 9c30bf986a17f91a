/*
 * Exposes a COM point tracker to managed code as a ComImport class whose members have no managed
 * bodies: the runtime routes each extern InternalCall method to the COM object created from the
 * class Guid. Callers hand it a display, a drawing handle, and mouse and key input. They read back
 * hit locations, cursors and feedback objects. The ISelectionTracker properties are implemented
 * explicitly, so they are reached only through that interface.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// With ClassInterfaceType.None no class interface is generated, so callers work through the
    /// listed interfaces. FCanCreate marks the coclass as creatable, which lets new create the COM
    /// object.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("530FD714-EF0C-11d0-83A0-080009B996CC"), ComImport]
    public class PointTrackerClass : PointTracker, ISelectionTracker
    {
        /// <summary>
        /// The device context is passed as a plain int aliased to OLE_HANDLE rather than as a
        /// managed handle type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Draw([MarshalAs(UnmanagedType.Interface), In] IDisplay Display, [ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE"), In] int hDC, [ComAliasName("ESRI.ArcObjects.Core.esriTrackerStyle"), In] esriTrackerStyle Style);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Deactivate();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("ESRI.ArcObjects.Core.esriTrackerLocation")]
        public virtual extern esriTrackerLocation HitTest([In, MarshalAs(UnmanagedType.Interface)] IPoint Point);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool OnKeyDown([In] int keyCode, [In] int Shift);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool OnKeyUp([In] int keyCode, [In] int Shift);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnMouseDown([In] int Button, [In] int Shift, [In] int X, [In] int Y);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnMouseMove([In] int Button, [In] int Shift, [In] int X, [In] int Y);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnMouseUp([In] int Button, [In] int Shift, [In] int X, [In] int Y);
        /// <summary>
        /// The cursor comes back as an int aliased to OLE_HANDLE, so the managed side gets a raw
        /// handle value and not a cursor object.
        /// </summary>
        [return: ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int QueryCursor([In, MarshalAs(UnmanagedType.Interface)] IPoint Point);
        /// <summary>
        /// The parameter is marked In and Out and passed by ref, so the feedback reference the
        /// caller supplies is sent in and may be replaced by the one the COM object returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryMoveFeedback([In, Out, MarshalAs(UnmanagedType.Interface)] ref IDisplayFeedback moveFeedback);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryResizeFeedback([In, Out, MarshalAs(UnmanagedType.Interface)] ref IDisplayFeedback resizeFeedback);
        // Members of interfaces the class lists, as their declaring library has them.
        extern global::ESRI.ArcGIS.Geometry.IGeometry global::ESRI.ArcGIS.Display.ISelectionTracker.Geometry { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// These are explicit interface members, so a PointTrackerClass variable cannot read Locked
        /// or ShowHandles directly; cast it to ISelectionTracker first.
        /// </summary>
        extern bool global::ESRI.ArcGIS.Display.ISelectionTracker.Locked { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        extern bool global::ESRI.ArcGIS.Display.ISelectionTracker.ShowHandles { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    }
}
