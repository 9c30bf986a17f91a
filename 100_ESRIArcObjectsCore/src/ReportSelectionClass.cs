/*
 * Wraps a creatable COM object that implements two event sink interfaces, for document events and
 * active view events, so it can be attached to a document and to a view to receive their
 * notifications. Each handler is an extern member that the runtime forwards to the COM object, so
 * whatever the object does in response to an event happens in native code. The explicit
 * IDocumentEvents.OnContextMenu member returns its handled flag as a bool, while the public
 * overload returns that flag through an out parameter.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Only the sink interfaces are listed, so the object exposes no methods of its own beyond the
    /// event handlers.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("69DE6E2E-F9A2-11D2-9F4C-00C04F6BC886"), ComImport]
    public class ReportSelectionClass : ReportSelection, IDocumentEvents, IActiveViewEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ActiveViewChanged();
        /// <summary>
        /// The phase is an esriViewDrawPhase enum value that tells which drawing pass has just
        /// finished on the given display.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AfterDraw([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, ComAliasName("ESRI.ArcObjects.Core.esriViewDrawPhase")] esriViewDrawPhase phase);
        /// <summary>
        /// AfterItemDraw takes the item position as a short and the phase as an esriDrawPhase, not
        /// the view phase that AfterDraw uses.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AfterItemDraw([In] short Index, [In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [ComAliasName("ESRI.ArcObjects.Core.esriDrawPhase")] esriDrawPhase phase);
        /// <summary>
        /// BeforeCloseDocument returns a bool to the code that raises the event.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool BeforeCloseDocument();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CloseDocument();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ContentsChanged();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ContentsCleared();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void FocusMapChanged();
        /// <summary>
        /// ItemAdded and ItemDeleted receive the item as a VARIANT, so it can arrive as any type
        /// the caller passes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ItemAdded([In, MarshalAs(UnmanagedType.Struct)] object Item);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ItemDeleted([In, MarshalAs(UnmanagedType.Struct)] object Item);
        /// <summary>
        /// toIndex is the position the item has been moved to.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ItemReordered([In, MarshalAs(UnmanagedType.Struct)] object Item, [In] int toIndex);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void MapsChanged();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void NewDocument();
        /// <summary>
        /// The handled flag comes back through the out parameter, so the caller needs no initial
        /// value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void OnContextMenu([In] int X, [In] int Y, out bool handled);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void OpenDocument();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SelectionChanged();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SpatialReferenceChanged();
        /// <summary>
        /// The refreshed view, the phase, a VARIANT of extra data and the refreshed envelope are
        /// all passed to the object unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ViewRefreshed([In, MarshalAs(UnmanagedType.Interface)] IActiveView View, [In, ComAliasName("ESRI.ArcObjects.Core.esriViewDrawPhase")] esriViewDrawPhase phase, [In, MarshalAs(UnmanagedType.Struct)] object data, [In, MarshalAs(UnmanagedType.Interface)] IEnvelope Envelope);
        // Members of interfaces the class lists, as their declaring library has them.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern bool global::ESRI.ArcGIS.ArcMapUI.IDocumentEvents.OnContextMenu([In]int x, [In]int y);
    }
}
