/*
 * Binds a native dockable window that serves as a history viewer and listens to document,
 * active-view and map events. The framework sets it up through IDockableWindowDef: OnCreate
 * receives a hook object, ChildHWND gives the handle of the window to dock, Name and Caption
 * identify and label it, UserData returns a variant, and OnDestroy ends it. The event members let
 * the window follow document changes, view contents and selection, drawing phases, focus-map and
 * spatial-reference changes, and version or feature-class switches. Every member is an
 * InternalCall extern, so the viewer's state lives in the native object.
 */
namespace ESRI.ArcGIS.ArcMapUI {
    using System.Runtime.InteropServices;
    using ESRI.ArcGIS.ArcMapUI;
    
    
    /// <summary>
    /// ComImport with this Guid makes constructing the class create the native coclass;
    /// ClassInterfaceType.None exposes only the interfaces listed on the class.
    /// </summary>
    [Guid("91496775-5D9E-4F01-B1EF-C6B33C34FAA5")]
    [ComImport()]
    [TypeLibType(((short)(TypeLibTypeFlags.FCanCreate)))]
    [ClassInterface(ClassInterfaceType.None)]
    public class HistoryViewerWindowClass : HistoryViewerWindow, ESRI.ArcGIS.Framework.IDockableWindowDef, IHistoryViewerWindow, IDocumentEvents, ESRI.ArcGIS.Carto.IActiveViewEvents, ESRI.ArcGIS.Carto.IMapEvents {
        
        /// <summary>
        /// hook is marshalled as an IDispatch pointer, so it has to be an automation-capable
        /// object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OnCreate([In()] [MarshalAs(UnmanagedType.IDispatch)] object hook);
        
        /// <summary>
        /// The handle is a 32-bit int aliased to OLE_HANDLE, not an IntPtr.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: ComAliasName("esriSystem.OLE_HANDLE")]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern int get_ChildHWND();
        
        /// <summary>
        /// Name and Caption both come back as BSTRs converted to .NET strings; the explicit
        /// IDockableWindowDef properties below expose the same members to interface callers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern string get_Name();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern string get_Caption();
        
        /// <summary>
        /// Takes no arguments; after it runs, the window handle from ChildHWND should not be used.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OnDestroy();
        
        /// <summary>
        /// UserData is returned as a VARIANT, so the caller gets whatever value or object the
        /// native side wraps, or null for an empty variant.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern object get_UserData();
        
        /// <summary>
        /// parentWindow is a handle passed as an int; this Show takes a parent handle, whereas
        /// GenericWindowClass.Show takes a bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Show([In()] [ComAliasName("stdole.OLE_HANDLE")] int parentWindow);
        
        /// <summary>
        /// ActiveViewChanged and MapsChanged come from IDocumentEvents and carry no arguments, so
        /// the native side queries the document itself.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ActiveViewChanged();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void MapsChanged();
        
        /// <summary>
        /// x and y give the menu position, and the bool result goes back to the event source.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool OnContextMenu([In()] int x, [In()] int y);
        
        /// <summary>
        /// NewDocument, OpenDocument and CloseDocument return nothing; of the document events, only
        /// BeforeCloseDocument returns a bool to the sender.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void NewDocument();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OpenDocument();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool BeforeCloseDocument();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CloseDocument();
        
        /// <summary>
        /// From here to SpatialReferenceChanged are the IActiveViewEvents members; ContentsChanged
        /// and ContentsCleared carry no arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ContentsChanged();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ContentsCleared();
        
        /// <summary>
        /// Item arrives as a VARIANT, so it can be any COM object or value; ItemDeleted receives
        /// its item the same way.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ItemAdded([In()] [MarshalAs(UnmanagedType.Struct)] object Item);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ItemDeleted([In()] [MarshalAs(UnmanagedType.Struct)] object Item);
        
        /// <summary>
        /// toIndex is the position Item is being moved to.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ItemReordered([In()] [MarshalAs(UnmanagedType.Struct)] object Item, [In()] int toIndex);
        
        /// <summary>
        /// SelectionChanged carries no arguments, so the current selection has to be read from the
        /// view.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SelectionChanged();
        
        /// <summary>
        /// View, phase, Data and envelope tell which view refreshed, in which draw phase and over
        /// which area; Data is a VARIANT and may be empty.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ViewRefreshed([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IActiveView View, [In()] ESRI.ArcGIS.Carto.esriViewDrawPhase phase, [In()] [MarshalAs(UnmanagedType.Struct)] object Data, [In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope envelope);
        
        /// <summary>
        /// AfterDraw uses the Carto esriViewDrawPhase, while AfterItemDraw below uses
        /// esriSystem.esriDrawPhase; the two enums are distinct types.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AfterDraw([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In()] ESRI.ArcGIS.Carto.esriViewDrawPhase phase);
        
        /// <summary>
        /// Index is a 16-bit short, so it only covers item positions up to 32767.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AfterItemDraw([In()] short Index, [In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, ESRI.ArcGIS.esriSystem.esriDrawPhase phase);
        
        /// <summary>
        /// FocusMapChanged and SpatialReferenceChanged carry no arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void FocusMapChanged();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SpatialReferenceChanged();
        
        /// <summary>
        /// From IMapEvents: the previous version comes first and the new one second.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void VersionChanged([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IVersion oldVersion, [In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IVersion newVersion);
        
        /// <summary>
        /// Follows the same order as VersionChanged: the old feature class, then the new one.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void FeatureClassChanged([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureClass oldClass, [In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureClass newClass);

        // IDockableWindowDef members, as the interface declares them.
        [System.Runtime.InteropServices.ComAliasName("esriSystem.OLE_HANDLE")]
        extern int ESRI.ArcGIS.Framework.IDockableWindowDef.ChildHWND { [return: System.Runtime.InteropServices.ComAliasName("esriSystem.OLE_HANDLE")] get; }
        /// <summary>
        /// These explicit IDockableWindowDef getters give interface callers Name, Caption and
        /// UserData alongside the get_ methods above.
        /// </summary>
        extern string ESRI.ArcGIS.Framework.IDockableWindowDef.Name { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
        extern string ESRI.ArcGIS.Framework.IDockableWindowDef.Caption { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
        extern object ESRI.ArcGIS.Framework.IDockableWindowDef.UserData { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] get; }
    }
}
