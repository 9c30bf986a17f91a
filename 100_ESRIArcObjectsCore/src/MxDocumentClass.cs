/*
 * Exposes a native COM document object that holds maps, a page layout, contents views, data graphs
 * and default symbols. Every member is an extern InternalCall stub, so each call or property
 * access is forwarded through COM to the object created from the class's Guid, and no logic runs
 * in C#. Many members are explicit implementations, so callers reach them only through the
 * matching interface. The public virtual members answer for the class and for any listed interface
 * whose signature they match. Handlers for document events are attached and detached through the
 * add_/remove_ pairs, which work through the event source interfaces named in the class
 * attributes.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid is the CLSID that COM uses when the class is created with new. ComSourceInterfaces
    /// packs two event source interface names into one string: each name ends with \0, and a second
    /// \0 closes the list. ClassInterface None means no class interface is generated, so COM
    /// clients see the object only through the interfaces it implements.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ComSourceInterfaces("ESRI.ArcGIS.ArcMapUI.IDocumentEventsDisp\0ESRI.ArcObjects.Core.IDocumentEvents\0\0"), ClassInterface(ClassInterfaceType.None), Guid("006B1AFE-C66C-11D0-B94C-080009EE4E51")]
    public class MxDocumentClass : IDocument, MxDocument, IDocumentEventsDisp_Event, IMxDocument, IDocumentDirty, IDocumentDirty2, IPropertySupport, IChangeLayout, IDocumentDefaultSymbols, IContentsViewEdit, IDataGraphs, IDocumentDatasets, IDocumentInfo, IReportUnitFormat, IPersist, IDocumentEvents_Event
    {
        /// <summary>
        /// This is an explicit implementation, so it is reachable only after casting to the
        /// Framework IDocument interface, not through a variable typed as the class. The MarshalAs
        /// Interface return hands back a native interface pointer wrapped in a runtime callable
        /// wrapper.
        /// </summary>
        extern ESRI.ArcGIS.Framework.IAcceleratorTable ESRI.ArcGIS.Framework.IDocument.Accelerators { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        extern ESRI.ArcGIS.Framework.ICommandBars ESRI.ArcGIS.Framework.IDocument.CommandBars { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        /// <summary>
        /// The setter passes an interface pointer into the native document. This property works
        /// alongside get_ContentsView and ContentsViewCount, which read the document's list of
        /// contents views.
        /// </summary>
        extern ESRI.ArcGIS.ArcMapUI.IContentsView ESRI.ArcGIS.ArcMapUI.IMxDocument.CurrentContentsView { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set; }
        /// <summary>
        /// FocusMap can be read and written only through IMxDocument. ActiveView, declared further
        /// down, is a separate read-write property with its own setter.
        /// </summary>
        extern ESRI.ArcGIS.Carto.IMap ESRI.ArcGIS.ArcMapUI.IMxDocument.FocusMap { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set; }
        extern ESRI.ArcGIS.Carto.IMaps ESRI.ArcGIS.ArcMapUI.IMxDocument.Maps { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        extern ESRI.ArcGIS.Geodatabase.IEnumDataset ESRI.ArcGIS.CatalogUI.IDocumentDatasets.Datasets { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        /// <summary>
        /// This count pairs with get_ContentsView when a caller walks the document's contents
        /// views.
        /// </summary>
        extern int ESRI.ArcGIS.ArcMapUI.IMxDocument.ContentsViewCount { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern ESRI.ArcGIS.SystemUI.IOperationStack ESRI.ArcGIS.ArcMapUI.IMxDocument.OperationStack { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        extern ESRI.ArcGIS.Carto.IPageLayout ESRI.ArcGIS.ArcMapUI.IMxDocument.PageLayout { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set; }
        /// <summary>
        /// The setter's parameter carries In, so the marshaler passes the symbol into native code
        /// and copies nothing back.
        /// </summary>
        extern ESRI.ArcGIS.Display.IFillSymbol ESRI.ArcGIS.ArcMapUI.IDocumentDefaultSymbols.FillSymbol { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set; }
        /// <summary>
        /// The layer travels as an interface pointer and the call returns nothing. No member here
        /// uses PreserveSig, so a failing HRESULT reaches the caller as an exception rather than as
        /// a return code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddLayer([In, MarshalAs(UnmanagedType.Interface)] ILayer Layer);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UpdateContents();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InsertObject();

        /// <summary>
        /// The answer comes back through the ref parameter, not through a return value, so the
        /// caller's variable is overwritten when the call returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CanInsertObject(ref bool pEnabled);

        /// <summary>
        /// SpecialName marks this method as the getter of an indexed property. It is exposed as a
        /// method because C# cannot declare a named indexed property, and Index chooses which
        /// contents view is returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IContentsView get_ContentsView([In] int Index);

        /// <summary>
        /// This public SetDirty serves the class and every listed interface with a matching
        /// signature except IDocumentDirty2. IDocumentDirty2 is bound to the explicit version
        /// below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetDirty();

        /// <summary>
        /// A call made through IDocumentDirty2 lands here, not on the public SetDirty, although
        /// both forward to native code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDocumentDirty2.SetDirty();

        /// <summary>
        /// SetClean is a separate native call; nothing in C# links it to either SetDirty.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetClean();

        /// <summary>
        /// Applies, CanApply and Apply all take their argument marshaled as IUnknown, so any COM
        /// object can be passed without naming a specific interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Applies([In, MarshalAs(UnmanagedType.IUnknown)] object pUnk);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanApply([In, MarshalAs(UnmanagedType.IUnknown)] object pUnk);

        /// <summary>
        /// The result is marshaled as IUnknown and arrives as a plain object, so the caller must
        /// cast it to the interface it needs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object Apply([In, MarshalAs(UnmanagedType.IUnknown)] object NewObject);

        /// <summary>
        /// The bool result is returned directly, unlike CanInsertObject, which reports through a
        /// ref parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool ChangeLayout();

        /// <summary>
        /// This call and AddContentsView together change the list that ContentsViewCount and
        /// get_ContentsView read.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ClearContentsViews();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddContentsView([In, MarshalAs(UnmanagedType.Interface)] IContentsView ContentsView);

        /// <summary>
        /// Create returns a new IDataGraph as an interface pointer. Adding it to the document is a
        /// separate call to Add.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDataGraph Create();

        /// <summary>
        /// Remove picks the graph by object reference, while RemoveAt picks it by index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Remove([In, MarshalAs(UnmanagedType.Interface)] IDataGraph graph);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Add([In, MarshalAs(UnmanagedType.Interface)] IDataGraph graph);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveAt([In] int Index);

        /// <summary>
        /// Reset takes no arguments and returns nothing, so any effect it has is visible only
        /// through later calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Reset();

        /// <summary>
        /// The CLSID is written into the out parameter. This method serves IPersist.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);
        // Members of interfaces the class lists, as their declaring library has them.
        extern global::ESRI.ArcGIS.Carto.IActiveView global::ESRI.ArcGIS.ArcMapUI.IMxDocument.ActiveView { [return: MarshalAs(UnmanagedType.Interface)]  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [param: In, MarshalAs(UnmanagedType.Interface)]  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// This explicit IPropertySupport getter takes any COM object as IUnknown and returns an
        /// IUnknown-marshaled object, so the result needs a cast before use.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IUnknown)]
        extern object global::ESRI.ArcGIS.esriSystem.IPropertySupport.get_Current([In] [MarshalAs(UnmanagedType.IUnknown)] object pUnk);
        /// <summary>
        /// Each add_/remove_ pair attaches or detaches a delegate for one document event. Detach
        /// with the same delegate instance, or the handler stays attached.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::ESRI.ArcGIS.ArcMapUI.IDocumentEvents_Event.add_ActiveViewChanged(global::ESRI.ArcGIS.ArcMapUI.IDocumentEvents_ActiveViewChangedEventHandler A_1);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::ESRI.ArcGIS.ArcMapUI.IDocumentEvents_Event.remove_ActiveViewChanged(global::ESRI.ArcGIS.ArcMapUI.IDocumentEvents_ActiveViewChangedEventHandler A_1);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::ESRI.ArcGIS.ArcMapUI.IDocumentEvents_Event.add_MapsChanged(global::ESRI.ArcGIS.ArcMapUI.IDocumentEvents_MapsChangedEventHandler A_1);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::ESRI.ArcGIS.ArcMapUI.IDocumentEvents_Event.remove_MapsChanged(global::ESRI.ArcGIS.ArcMapUI.IDocumentEvents_MapsChangedEventHandler A_1);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::ESRI.ArcGIS.ArcMapUI.IDocumentEvents_Event.add_OnContextMenu(global::ESRI.ArcGIS.ArcMapUI.IDocumentEvents_OnContextMenuEventHandler A_1);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::ESRI.ArcGIS.ArcMapUI.IDocumentEvents_Event.remove_OnContextMenu(global::ESRI.ArcGIS.ArcMapUI.IDocumentEvents_OnContextMenuEventHandler A_1);
        /// <summary>
        /// NewDocument and OpenDocument each take their own delegate type, so one handler method
        /// cannot be attached to both events as the same delegate.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::ESRI.ArcGIS.ArcMapUI.IDocumentEvents_Event.add_NewDocument(global::ESRI.ArcGIS.ArcMapUI.IDocumentEvents_NewDocumentEventHandler A_1);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::ESRI.ArcGIS.ArcMapUI.IDocumentEvents_Event.remove_NewDocument(global::ESRI.ArcGIS.ArcMapUI.IDocumentEvents_NewDocumentEventHandler A_1);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::ESRI.ArcGIS.ArcMapUI.IDocumentEvents_Event.add_OpenDocument(global::ESRI.ArcGIS.ArcMapUI.IDocumentEvents_OpenDocumentEventHandler A_1);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::ESRI.ArcGIS.ArcMapUI.IDocumentEvents_Event.remove_OpenDocument(global::ESRI.ArcGIS.ArcMapUI.IDocumentEvents_OpenDocumentEventHandler A_1);
        /// <summary>
        /// BeforeCloseDocument and CloseDocument are separate events with separate delegate types,
        /// each attached and detached on its own.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::ESRI.ArcGIS.ArcMapUI.IDocumentEvents_Event.add_BeforeCloseDocument(global::ESRI.ArcGIS.ArcMapUI.IDocumentEvents_BeforeCloseDocumentEventHandler A_1);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::ESRI.ArcGIS.ArcMapUI.IDocumentEvents_Event.remove_BeforeCloseDocument(global::ESRI.ArcGIS.ArcMapUI.IDocumentEvents_BeforeCloseDocumentEventHandler A_1);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::ESRI.ArcGIS.ArcMapUI.IDocumentEvents_Event.add_CloseDocument(global::ESRI.ArcGIS.ArcMapUI.IDocumentEvents_CloseDocumentEventHandler A_1);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::ESRI.ArcGIS.ArcMapUI.IDocumentEvents_Event.remove_CloseDocument(global::ESRI.ArcGIS.ArcMapUI.IDocumentEvents_CloseDocumentEventHandler A_1);
        /// <summary>
        /// These four properties have getters only, so they can be read but not assigned through
        /// the class.
        /// </summary>
        public virtual extern double SearchTolerance { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// The point comes back as a wrapped COM interface pointer.
        /// </summary>
        public virtual extern ESRI.ArcGIS.Geometry.IPoint CurrentLocation { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        public virtual extern string Title { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        public virtual extern ESRI.ArcGIS.Framework.IApplication Parent { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    }
}
