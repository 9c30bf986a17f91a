/*
 * Wraps the COM coclass TOCCatalogView, a contents view that .NET code activates inside a parent
 * window for a given IMxDocument and then drives through IContentsView and IContentsViewSelection.
 * The same object implements IActiveViewEvents, IDocumentEvents and IComPropertySheetEvents, so it
 * carries callbacks for view changes, document open and close, and property-sheet apply. Arguments
 * and properties typed object are marshaled as VARIANTs, so any value COM can hold in a VARIANT
 * fits. Each member is an extern that the runtime routes to the COM object.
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
    /// Without a class interface, COM callers reach this view only through the interfaces listed on
    /// the class.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("089874FB-CC18-11D2-9F39-00C04F6BC78E")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class TOCCatalogViewClass : TOCCatalogView, IContentsView, ESRI.ArcGIS.Framework.IComPropertySheetEvents, IActiveViewEvents, IDocumentEvents, IPersist, IContentsViewSelection {
        /// <summary>
        /// parentHWnd is a window handle passed as an int. The document crosses as an IMxDocument
        /// interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Activate([In][ComAliasName("stdole.OLE_HANDLE")] int parentHWnd, [In][MarshalAs(UnmanagedType.Interface)] IMxDocument Document);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Deactivate();
        /// <summary>
        /// Name is read-only and returned from a BSTR.
        /// </summary>
        public virtual extern string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        public virtual extern bool Visible { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// hWnd is read-only. It is a window handle as int, not a managed window object.
        /// </summary>
        [ComAliasName("stdole.OLE_HANDLE")]
        public virtual extern int hWnd { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("stdole.OLE_HANDLE")] get; }
        /// <summary>
        /// SelectedItem and ContextItem are get-and-set VARIANTs, so the value read back may be any
        /// COM type, not only a layer or map.
        /// </summary>
        public virtual extern object SelectedItem { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
        public virtual extern object ContextItem { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
        public virtual extern bool ShowLines { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// ProcessEvents has only a setter, so its current value cannot be read through this class.
        /// </summary>
        public virtual extern bool ProcessEvents { [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Refresh([In][MarshalAs(UnmanagedType.Struct)] object item);
        /// <summary>
        /// Adding and removing selected items take the item as a VARIANT, the same form as
        /// SelectedItem.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddToSelectedItems([In][MarshalAs(UnmanagedType.Struct)] object item);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveFromSelectedItems([In][MarshalAs(UnmanagedType.Struct)] object item);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnApply();
        /// <summary>
        /// The methods from ContentsChanged through SpatialReferenceChanged match the
        /// IActiveViewEvents callbacks, so they receive notifications from a view.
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
        /// toIndex is the destination position, passed as an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ItemReordered([In][MarshalAs(UnmanagedType.Struct)] object Item, [In] int toIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SelectionChanged();
        /// <summary>
        /// Data arrives as a VARIANT and envelope as an IEnvelope interface pointer. phase uses
        /// esriViewDrawPhase.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ViewRefreshed([In][MarshalAs(UnmanagedType.Interface)] IActiveView View, [In] esriViewDrawPhase phase, [In][MarshalAs(UnmanagedType.Struct)] object Data, [In][MarshalAs(UnmanagedType.Interface)] IEnvelope envelope);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AfterDraw([In][MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In] esriViewDrawPhase phase);
        /// <summary>
        /// Index is a 16-bit short, and phase here is esriDrawPhase, not the esriViewDrawPhase that
        /// AfterDraw uses.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AfterItemDraw([In] short Index, [In][MarshalAs(UnmanagedType.Interface)] IDisplay Display, esriDrawPhase phase);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FocusMapChanged();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SpatialReferenceChanged();
        /// <summary>
        /// ActiveViewChanged and MapsChanged have no counterpart in TOCDisplayViewClass.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ActiveViewChanged();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MapsChanged();
        /// <summary>
        /// OnContextMenu returns a bool to whoever raises it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool OnContextMenu([In] int x, [In] int y);
        /// <summary>
        /// NewDocument through CloseDocument are the IDocumentEvents callbacks. Of these, only
        /// BeforeCloseDocument returns a value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void NewDocument();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OpenDocument();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool BeforeCloseDocument();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CloseDocument();
        /// <summary>
        /// This IPersist member writes the object's COM class identifier into pClassID.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);
    }
}
