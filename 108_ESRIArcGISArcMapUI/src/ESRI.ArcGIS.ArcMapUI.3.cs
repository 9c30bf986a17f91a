/*
 * Declares four COM classes as managed wrappers: a dockable window that reports measurement
 * results, a metafile clipboard format, a metadata viewer that also receives map and document
 * events, and a mosaic dataset extension. Every member is extern under ComImport and has no
 * managed body, so each call is forwarded to the COM object that `new` creates from the class
 * Guid. The classes share no managed state; all state lives in the COM objects. Each attribute and
 * MarshalAs setting fixes how arguments cross the boundary, so changing one changes the native
 * call the runtime makes.
 */
namespace ESRI.ArcGIS.ArcMapUI {
    /// <summary>
    /// ComImport with FCanCreate lets `new MensurationDockWinClass()` create the COM object for
    /// this Guid. ClassInterfaceType.None exposes no generated class interface, so COM clients
    /// reach the object only through the interfaces listed on the class.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("910103AF-8D36-4B11-829D-D1A00F5C6A2D")]
    [System.Runtime.InteropServices.TypeLibType((short)(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate | System.Runtime.InteropServices.TypeLibTypeFlags.FRestricted))]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class MensurationDockWinClass : ESRI.ArcGIS.ArcMapUI.MensurationDockWin, ESRI.ArcGIS.Framework.IDockableWindowDef, ESRI.ArcGIS.Framework.IDockableWindowInitialPlacement, ESRI.ArcGIS.Framework.IDockableWindowImageDef, ESRI.ArcGIS.Display.IConnectionPointContainer, ESRI.ArcGIS.ArcMapUI.IMensurationResult {
        /// <summary>
        /// The hook is marshalled as an IDispatch pointer. Whatever object is passed must therefore
        /// support IDispatch, or the marshaller cannot produce the pointer the native method
        /// expects.
        /// </summary>
        public virtual extern void OnCreate([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object hook);
        /// <summary>
        /// OLE_HANDLE values are carried as a plain int. The caller receives a window handle number
        /// and must convert it, for example to IntPtr, before handing it to managed window APIs.
        /// </summary>
        public virtual extern int ChildHWND { [return: System.Runtime.InteropServices.ComAliasName("esriSystem.OLE_HANDLE")] get; }
        /// <summary>
        /// Name and Caption are returned as BSTRs. The marshaller copies each one into a new
        /// managed string and frees the native buffer, so the caller owns nothing native
        /// afterwards.
        /// </summary>
        public virtual extern string Name { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
        public virtual extern string Caption { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
        /// <summary>
        /// OnDestroy is declared next to OnCreate on the same definition interface. Whatever the
        /// COM object set up on creation is its own to release here; no managed field holds any of
        /// it.
        /// </summary>
        public virtual extern void OnDestroy();
        /// <summary>
        /// UserData comes back as a VARIANT (UnmanagedType.Struct) and is unboxed into whatever
        /// managed type matches the variant's type tag, or null for an empty variant.
        /// </summary>
        public virtual extern object UserData { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] get; }
        public virtual extern int Height { get; }
        public virtual extern int Width { get; }
        /// <summary>
        /// DockPosition, Height, Width and Neighbor come from IDockableWindowInitialPlacement. They
        /// are read-only here, so the placement values are decided entirely inside the COM object.
        /// </summary>
        public virtual extern ESRI.ArcGIS.Framework.esriDockFlags DockPosition { get; }
        /// <summary>
        /// Neighbor returns a UID through an interface pointer. The wrapper the caller receives is
        /// a runtime callable wrapper around that COM object, not a copied value.
        /// </summary>
        public virtual extern ESRI.ArcGIS.esriSystem.UID Neighbor { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        /// <summary>
        /// Bitmap is an OLE_HANDLE, a bitmap handle carried as an int like ChildHWND above, and
        /// must be converted in the same way before managed drawing code can use it.
        /// </summary>
        public virtual extern int Bitmap { [return: System.Runtime.InteropServices.ComAliasName("esriSystem.OLE_HANDLE")] get; }
        /// <summary>
        /// EnumConnectionPoints and FindConnectionPoint come from IConnectionPointContainer. A
        /// client uses them to find the outgoing interface it wants and then subscribes through the
        /// returned IConnectionPoint.
        /// </summary>
        public virtual extern void EnumConnectionPoints([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcGIS.Display.IEnumConnectionPoints ppEnum);
        /// <summary>
        /// riid is `ref` with In, so it is marshalled as a pointer to a GUID. C# requires a
        /// variable here, for example `Guid g = typeof(IFoo).GUID; FindConnectionPoint(ref g, out
        /// cp);`, and a literal cannot be passed.
        /// </summary>
        public virtual extern void FindConnectionPoint([System.Runtime.InteropServices.In()] ref System.Guid riid, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcGIS.Display.IConnectionPoint ppCP);
        /// <summary>
        /// All five strings are In BSTRs, so each is copied into a native BSTR for the call only.
        /// Nothing the callee does changes the caller's managed strings.
        /// </summary>
        public virtual extern void UpdateMessage([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Type, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string comment, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string id, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string result, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string headline);
        /// <summary>
        /// The four arrays pass as interface pointers and are not copied. Any agreement in length
        /// or order between comments, ids, types and selections is left to the COM implementation,
        /// because this declaration only forwards the pointers.
        /// </summary>
        public virtual extern void UpdateResultList([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStringArray pComments, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStringArray pIDs, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStringArray pTypes, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ILongArray pSelections);
    }
    /// <summary>
    /// The Guid is separate from MensurationDockWinClass. FCanCreate without FRestricted marks this
    /// type library class as creatable and visible to type-library browsers.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.Guid("A584BEB7-F834-11D2-9F5B-00C04F6BC8DD")]
    [System.Runtime.InteropServices.TypeLibType((short)(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate))]
    public class MetaFileClipboardFormatClass : ESRI.ArcGIS.ArcMapUI.MetaFileClipboardFormat, ESRI.ArcGIS.ArcMapUI.IClipboardFormat, ESRI.ArcGIS.ArcMapUI.IClipboardFormat2 {
        /// <summary>
        /// Results come back through out parameters instead of return values. The caller must
        /// declare a variable, for example `int f; Format(out f);`, and the COM object fills it.
        /// </summary>
        public virtual extern void Format(out int Format);
        /// <summary>
        /// Priority is a 16-bit short on the native side. Widening it to int here would change the
        /// stack layout of the native call.
        /// </summary>
        public virtual extern void Priority(out short Priority);
        public virtual extern void Description([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string Description);
        /// <summary>
        /// tymed is an out int holding the storage medium value the COM object reports. The
        /// declaration only carries the number; what it means is not fixed here.
        /// </summary>
        public virtual extern void StorageMedium(out int tymed);
        /// <summary>
        /// Copy and Paste take the map document as an In interface pointer. The COM object works on
        /// the same document instance the caller holds, so its changes are visible through the
        /// caller's reference.
        /// </summary>
        public virtual extern void Copy([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.ArcMapUI.IMxDocument MxDocument);
        public virtual extern void Paste([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.ArcMapUI.IMxDocument MxDocument);
        /// <summary>
        /// These explicit IClipboardFormat2 members repeat the IClipboardFormat ones. A call made
        /// through an IClipboardFormat2 reference lands here, and a call through the class type
        /// lands on the public members above. Both sets are extern and forward to the COM object.
        /// </summary>
        extern void ESRI.ArcGIS.ArcMapUI.IClipboardFormat2.Format(out int Format);
        extern void ESRI.ArcGIS.ArcMapUI.IClipboardFormat2.Priority(out short Priority);
        extern void ESRI.ArcGIS.ArcMapUI.IClipboardFormat2.Description([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string Description);
        extern void ESRI.ArcGIS.ArcMapUI.IClipboardFormat2.StorageMedium(out int tymed);
        extern void ESRI.ArcGIS.ArcMapUI.IClipboardFormat2.Copy([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.ArcMapUI.IMxDocument MxDocument);
        extern void ESRI.ArcGIS.ArcMapUI.IClipboardFormat2.Paste([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.ArcMapUI.IMxDocument MxDocument);
        /// <summary>
        /// CopyMap is public and has no explicit twin. Calling it requires a reference typed as the
        /// class, or as an interface that declares it.
        /// </summary>
        public virtual extern void CopyMap([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.ArcMapUI.IMxDocument MxDocument);
    }
    /// <summary>
    /// Creatable COM class for the metadata viewer. It implements three generations of the viewer
    /// interface, plus active-view and document event interfaces through which the host can notify
    /// it.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.Guid("513FB19D-AC27-4AD0-9101-1C3DC4ADD609")]
    [System.Runtime.InteropServices.TypeLibType((short)(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate))]
    public class MetadataViewWindowClass : ESRI.ArcGIS.ArcMapUI.MetadataViewWindow, ESRI.ArcGIS.ArcMapUI.IMetadataViewWindow, ESRI.ArcGIS.ArcMapUI.IMetadataViewWindow2, ESRI.ArcGIS.ArcMapUI.IMetadataViewWindow3, ESRI.ArcGIS.Carto.IActiveViewEvents, ESRI.ArcGIS.ArcMapUI.IDocumentEvents {
        /// <summary>
        /// FindViaLayer and FindViaStandaloneTable return another IMetadataViewWindow. The result
        /// is a separate COM object reached through its interface, not necessarily this instance.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.ArcMapUI.IMetadataViewWindow FindViaLayer([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer pLayer);
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.ArcMapUI.IMetadataViewWindow FindViaStandaloneTable([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IStandaloneTable pStandaloneTable);
        /// <summary>
        /// The parameter marshals as a default Win32 BOOL (4 bytes) because no MarshalAs overrides
        /// it.
        /// </summary>
        public virtual extern void Show([System.Runtime.InteropServices.In()] bool Show);
        public virtual extern void Refresh();

        /// <summary>
        /// Application has only a setter, which takes an IDispatch pointer. Callers can hand the
        /// viewer an application object but cannot read it back through this interface.
        /// </summary>
        extern object ESRI.ArcGIS.ArcMapUI.IMetadataViewWindow2.Application { [param: System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] set; }
        extern ESRI.ArcGIS.Carto.ILayer ESRI.ArcGIS.ArcMapUI.IMetadataViewWindow2.Layer { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [param: System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set; }
        extern ESRI.ArcGIS.Carto.IStandaloneTable ESRI.ArcGIS.ArcMapUI.IMetadataViewWindow2.StandaloneTable { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [param: System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set; }
        /// <summary>
        /// DataSource is write-only, unlike Layer and StandaloneTable, which have getters. The
        /// dataset name cannot be read back through IMetadataViewWindow2.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.IDatasetName ESRI.ArcGIS.ArcMapUI.IMetadataViewWindow2.DataSource { [param: System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set; }
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern ESRI.ArcGIS.ArcMapUI.IMetadataViewWindow ESRI.ArcGIS.ArcMapUI.IMetadataViewWindow2.FindViaLayer([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer pLayer);
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern ESRI.ArcGIS.ArcMapUI.IMetadataViewWindow ESRI.ArcGIS.ArcMapUI.IMetadataViewWindow2.FindViaStandaloneTable([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IStandaloneTable pStandaloneTable);
        /// <summary>
        /// hWnd is an OLE_HANDLE carried as int, like the dock window handles. Convert it before
        /// passing it to managed window APIs.
        /// </summary>
        [System.Runtime.InteropServices.ComAliasName("stdole.OLE_HANDLE")]
        extern int ESRI.ArcGIS.ArcMapUI.IMetadataViewWindow2.hWnd { [return: System.Runtime.InteropServices.ComAliasName("stdole.OLE_HANDLE")] get; }
        extern string ESRI.ArcGIS.ArcMapUI.IMetadataViewWindow2.StylesheetPath { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
        extern string ESRI.ArcGIS.ArcMapUI.IMetadataViewWindow2.SelectedStylesheet { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
        /// <summary>
        /// Metadata returns an IPropertySet interface pointer, so changes made through it act on
        /// the COM object's own property set, not on a copy.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.IPropertySet ESRI.ArcGIS.ArcMapUI.IMetadataViewWindow2.Metadata { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        extern ESRI.ArcGIS.CatalogUI.IMetadataHelper ESRI.ArcGIS.ArcMapUI.IMetadataViewWindow2.MetadataHelper { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        extern void ESRI.ArcGIS.ArcMapUI.IMetadataViewWindow2.Show([System.Runtime.InteropServices.In()] bool Show);
        extern void ESRI.ArcGIS.ArcMapUI.IMetadataViewWindow2.Refresh();

        /// <summary>
        /// IMetadataViewWindow3 redeclares every IMetadataViewWindow2 member explicitly. Each
        /// interface gets its own vtable slots, and a call resolves by the static type of the
        /// reference used.
        /// </summary>
        extern object ESRI.ArcGIS.ArcMapUI.IMetadataViewWindow3.Application { [param: System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] set; }
        extern ESRI.ArcGIS.Carto.ILayer ESRI.ArcGIS.ArcMapUI.IMetadataViewWindow3.Layer { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [param: System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set; }
        extern ESRI.ArcGIS.Carto.IStandaloneTable ESRI.ArcGIS.ArcMapUI.IMetadataViewWindow3.StandaloneTable { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [param: System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set; }
        extern ESRI.ArcGIS.Geodatabase.IDatasetName ESRI.ArcGIS.ArcMapUI.IMetadataViewWindow3.DataSource { [param: System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set; }
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern ESRI.ArcGIS.ArcMapUI.IMetadataViewWindow ESRI.ArcGIS.ArcMapUI.IMetadataViewWindow3.FindViaLayer([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer pLayer);
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern ESRI.ArcGIS.ArcMapUI.IMetadataViewWindow ESRI.ArcGIS.ArcMapUI.IMetadataViewWindow3.FindViaStandaloneTable([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IStandaloneTable pStandaloneTable);
        [System.Runtime.InteropServices.ComAliasName("stdole.OLE_HANDLE")]
        extern int ESRI.ArcGIS.ArcMapUI.IMetadataViewWindow3.hWnd { [return: System.Runtime.InteropServices.ComAliasName("stdole.OLE_HANDLE")] get; }
        extern string ESRI.ArcGIS.ArcMapUI.IMetadataViewWindow3.StylesheetPath { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
        extern string ESRI.ArcGIS.ArcMapUI.IMetadataViewWindow3.SelectedStylesheet { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
        extern ESRI.ArcGIS.esriSystem.IPropertySet ESRI.ArcGIS.ArcMapUI.IMetadataViewWindow3.Metadata { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        extern ESRI.ArcGIS.CatalogUI.IMetadataHelper ESRI.ArcGIS.ArcMapUI.IMetadataViewWindow3.MetadataHelper { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        extern void ESRI.ArcGIS.ArcMapUI.IMetadataViewWindow3.Show([System.Runtime.InteropServices.In()] bool Show);
        extern void ESRI.ArcGIS.ArcMapUI.IMetadataViewWindow3.Refresh();

        /// <summary>
        /// Metadata_2 is a public write-only property. Its name differs from the read-only Metadata
        /// members declared explicitly above, so callers holding the class type use this name to
        /// assign a property set.
        /// </summary>
        public virtual extern ESRI.ArcGIS.esriSystem.IPropertySet Metadata_2 { [param: System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set; }
        /// <summary>
        /// From here down, the members are event handlers the host calls on this object. Code that
        /// calls them directly fires the COM object's handler as if the event had occurred.
        /// </summary>
        public virtual extern void ContentsChanged();
        public virtual extern void ContentsCleared();
        /// <summary>
        /// Item arrives as a VARIANT. Null, boxed values and COM objects all pass through, and the
        /// handler must tell them apart itself.
        /// </summary>
        public virtual extern void ItemAdded([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Item);
        public virtual extern void ItemDeleted([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Item);
        /// <summary>
        /// toIndex is a 32-bit int passed by value; the handler receives the destination index the
        /// event source supplies.
        /// </summary>
        public virtual extern void ItemReordered([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Item, [System.Runtime.InteropServices.In()] int toIndex);
        public virtual extern void SelectionChanged();
        /// <summary>
        /// View and envelope pass as interface pointers, Data as a VARIANT and phase as an enum
        /// value. The envelope is the caller's object, not a copy.
        /// </summary>
        public virtual extern void ViewRefreshed([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IActiveView View, [System.Runtime.InteropServices.In()] ESRI.ArcGIS.Carto.esriViewDrawPhase phase, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Data, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope envelope);
        public virtual extern void AfterDraw([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [System.Runtime.InteropServices.In()] ESRI.ArcGIS.Carto.esriViewDrawPhase phase);
        /// <summary>
        /// Index is a 16-bit short, and phase uses esriSystem.esriDrawPhase rather than the Carto
        /// esriViewDrawPhase used by AfterDraw. Values of one enum cannot be assumed to match the
        /// other.
        /// </summary>
        public virtual extern void AfterItemDraw([System.Runtime.InteropServices.In()] short Index, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, ESRI.ArcGIS.esriSystem.esriDrawPhase phase);
        public virtual extern void FocusMapChanged();
        public virtual extern void SpatialReferenceChanged();
        public virtual extern void ActiveViewChanged();
        public virtual extern void MapsChanged();
        /// <summary>
        /// x and y are plain ints. The bool result returns to whichever code raised the
        /// context-menu event.
        /// </summary>
        public virtual extern bool OnContextMenu([System.Runtime.InteropServices.In()] int x, [System.Runtime.InteropServices.In()] int y);
        public virtual extern void NewDocument();
        public virtual extern void OpenDocument();
        /// <summary>
        /// BeforeCloseDocument returns a bool to the event source. CloseDocument is a separate
        /// handler for the close itself.
        /// </summary>
        public virtual extern bool BeforeCloseDocument();
        public virtual extern void CloseDocument();
    }
    /// <summary>
    /// Creatable but FRestricted. The class implements only IExtension, so the host reaches it
    /// through Name, Startup and Shutdown.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("55A00062-4728-4807-BBF4-4A082B288FA5")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType((short)(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate | System.Runtime.InteropServices.TypeLibTypeFlags.FRestricted))]
    public class MosaicDatasetExtensionClass : ESRI.ArcGIS.ArcMapUI.MosaicDatasetExtension, ESRI.ArcGIS.esriSystem.IExtension {
        public virtual extern string Name { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
        /// <summary>
        /// initializationData is a VARIANT passed by ref. The caller must supply a variable, and
        /// any value the COM object writes back replaces the caller's value after the call.
        /// </summary>
        public virtual extern void Startup([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object initializationData);
        /// <summary>
        /// Shutdown takes no arguments; any state Startup set up exists only inside the COM object.
        /// </summary>
        public virtual extern void Shutdown();
    }
}
