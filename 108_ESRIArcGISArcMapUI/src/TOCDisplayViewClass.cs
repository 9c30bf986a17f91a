/*
 * Wraps the COM coclass TOCDisplayView, a contents view with the same activation, visibility,
 * selection and refresh members as TOCCatalogViewClass. It also implements IActiveViewEvents,
 * IComPropertySheetEvents and IPersist, but not IDocumentEvents, so it has no document open or
 * close callbacks. It also lacks ActiveViewChanged, MapsChanged and OnContextMenu. Values typed
 * object are marshaled as VARIANTs, and each extern member is forwarded by the runtime to the COM
 * object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.SystemUI;

namespace ESRI.ArcGIS.ArcMapUI {
    /// <summary>
    /// ClassInterfaceType.None means COM callers reach this view only through its listed
    /// interfaces.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("FDDB19F0-CB6F-11D2-9F38-00C04F6BC78E")]
    [ComImport]
    public class TOCDisplayViewClass : TOCDisplayView, IContentsView, ESRI.ArcGIS.Framework.IComPropertySheetEvents, IActiveViewEvents, IPersist, IContentsViewSelection {
        /// <summary>
        /// The parent window handle is passed as an int, and the document as an IMxDocument
        /// interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Activate([In][ComAliasName("stdole.OLE_HANDLE")] int parentHWnd, [In][MarshalAs(UnmanagedType.Interface)] IMxDocument Document);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Deactivate();
        public virtual extern string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        public virtual extern bool Visible { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// hWnd is a read-only window handle as int.
        /// </summary>
        [ComAliasName("stdole.OLE_HANDLE")]
        public virtual extern int hWnd { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("stdole.OLE_HANDLE")] get; }
        /// <summary>
        /// SelectedItem and ContextItem can be read and written as VARIANTs of any COM type.
        /// </summary>
        public virtual extern object SelectedItem { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
        public virtual extern object ContextItem { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
        public virtual extern bool ShowLines { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// ProcessEvents is write-only, so its current state cannot be read back here.
        /// </summary>
        public virtual extern bool ProcessEvents { [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Refresh([In][MarshalAs(UnmanagedType.Struct)] object item);
        /// <summary>
        /// Items added to or removed from the selection cross as VARIANTs, the same form
        /// SelectedItem uses.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddToSelectedItems([In][MarshalAs(UnmanagedType.Struct)] object item);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveFromSelectedItems([In][MarshalAs(UnmanagedType.Struct)] object item);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnApply();
        /// <summary>
        /// From here through SpatialReferenceChanged the methods match the IActiveViewEvents
        /// callbacks.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ContentsChanged();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ContentsCleared();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ItemAdded([In][MarshalAs(UnmanagedType.Struct)] object Item);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ItemDeleted([In][MarshalAs(UnmanagedType.Struct)] object Item);
        /// <summary>
        /// toIndex is the destination position as an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ItemReordered([In][MarshalAs(UnmanagedType.Struct)] object Item, [In] int toIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SelectionChanged();
        /// <summary>
        /// Data arrives as a VARIANT, and the envelope as an IEnvelope interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ViewRefreshed([In][MarshalAs(UnmanagedType.Interface)] IActiveView View, [In] esriViewDrawPhase phase, [In][MarshalAs(UnmanagedType.Struct)] object Data, [In][MarshalAs(UnmanagedType.Interface)] IEnvelope envelope);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AfterDraw([In][MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In] esriViewDrawPhase phase);
        /// <summary>
        /// Index is a 16-bit short, and phase is esriDrawPhase rather than the esriViewDrawPhase
        /// used by AfterDraw.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AfterItemDraw([In] short Index, [In][MarshalAs(UnmanagedType.Interface)] IDisplay Display, esriDrawPhase phase);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FocusMapChanged();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SpatialReferenceChanged();
        /// <summary>
        /// This IPersist member fills pClassID with the object's COM class identifier.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);
    }
}
