/*
 * Declares managed wrappers for COM classes. Each class carries ComImport and a Guid, so
 * constructing one with new asks COM to create the object with that class id. Each extern member
 * marked InternalCall has no managed body: the runtime forwards the call to the matching slot of
 * the COM object behind the wrapper, and a failing HRESULT comes back as an exception rather than
 * a return value. The MarshalAs and In attributes set how each argument crosses: object as a
 * VARIANT, string as a BSTR or wide-char pointer, interface types as COM interface pointers.
 * Classes that name an event interface in ComSourceInterfaces also list IConnectionPointContainer,
 * which is how COM event sinks find the source.
 */
namespace ESRI.ArcObjects.Core
{
    
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("ESRI.ArcObjects.Core.IMetadataEvents\0\0")]
    [System.Runtime.InteropServices.GuidAttribute("055B2B99-F2C9-11d2-9FC1-00C04F8ED211")]
    public partial class MetadataExtensionClass : ESRI.ArcObjects.Core.MetadataExtension, ESRI.ArcGIS.esriSystem.IExtension, ESRI.ArcObjects.Core.IMetadataEvents_Event, ESRI.ArcGIS.CatalogUI.IMetadataHelper, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.Display.IConnectionPointContainer
    {
        
        /// <summary>
        /// The argument is a VARIANT passed by reference (Struct on an object ref). The In
        /// attribute limits marshaling to the inbound direction, so the caller should not rely on
        /// changes made on the COM side coming back in its variable.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Startup([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object initializationData);
        
        /// <summary>
        /// Takes nothing and returns nothing. The only outcome the caller sees is an exception,
        /// raised when the COM object reports a failing HRESULT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Shutdown();
        
        /// <summary>
        /// The catalog object is marshaled as a COM interface pointer to the same object, not a
        /// copy, so the COM side works on the caller's instance.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Refresh([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Catalog.IGxObject ipObject);
        
        /// <summary>
        /// The out Guid is filled by the COM object. In stream persistence this is the class id a
        /// reader uses to know which class to recreate before calling Load.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out System.Guid pClassID);
        
        /// <summary>
        /// Belongs to the stream persistence group with Load, Save and GetSizeMax below, all acting
        /// on the state of the same COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        
        /// <summary>
        /// Reads state from the stream starting at its current seek position, as the stream
        /// persistence contract does. A caller restoring several objects from one stream must load
        /// them in the order they were saved.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Load([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
        
        /// <summary>
        /// fClearDirty is a COM BOOL carried as int: any nonzero value, such as 1, asks the object
        /// to clear its dirty state after writing, and 0 leaves it unchanged. Data is written at
        /// the stream's current position, so a later Load must start from the same offset.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Save([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [System.Runtime.InteropServices.InAttribute()] int fClearDirty);
        
        /// <summary>
        /// Returns, through the out struct, an upper bound in bytes on what Save would write, as a
        /// 64-bit unsigned value. This lets a caller size a buffer or stream before saving.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
        
        /// <summary>
        /// Hands back an enumerator over the object's connection points, one per outgoing
        /// interface, as a COM interface pointer the caller walks.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void EnumConnectionPoints([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcGIS.Display.IEnumConnectionPoints ppEnum);
        
        /// <summary>
        /// riid is a ref only because the COM signature takes a pointer to the interface id; with
        /// In it travels one way. Passing the IID of the event interface named in
        /// ComSourceInterfaces returns the point a sink calls Advise on. An IID the object does not
        /// source makes the COM call fail, which surfaces here as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void FindConnectionPoint([System.Runtime.InteropServices.InAttribute()] ref System.Guid riid, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcGIS.Display.IConnectionPoint ppCP);
        // Members of interfaces the class lists, as their declaring library has them.
        extern string global::ESRI.ArcGIS.esriSystem.IExtension.Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
    }
    
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("ESRI.ArcObjects.Core.ISearchEngineEvents\0\0")]
    [System.Runtime.InteropServices.GuidAttribute("D40F0567-7ADE-480B-B77B-87DB16CB3D78")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public partial class MetadataServiceEngineClass : ESRI.ArcObjects.Core.MetadataServiceEngine, ESRI.ArcGIS.Display.IConnectionPointContainer, ESRI.ArcObjects.Core.ISearchEngineEvents_Event, ESRI.ArcObjects.Core.ISearchEngine, ESRI.ArcObjects.Core.ISearchEngineProperties
    {
        
        /// <summary>
        /// Same enumeration as on the metadata extension class, here for the search engine object
        /// whose event interface ComSourceInterfaces names.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void EnumConnectionPoints([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcGIS.Display.IEnumConnectionPoints ppEnum);
        
        /// <summary>
        /// Locates the connection point for an event IID in the same way as FindConnectionPoint on
        /// the metadata extension class.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void FindConnectionPoint([System.Runtime.InteropServices.InAttribute()] ref System.Guid riid, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcGIS.Display.IConnectionPoint ppCP);
        
        /// <summary>
        /// Returns nothing to the caller. Apart from an exception on a failing HRESULT, no result
        /// comes back through this call itself.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ExecuteAsynchronous();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Stop();
        
        /// <summary>
        /// The parent window handle travels as a plain 32-bit int under the OLE_HANDLE alias. A
        /// caller holding an IntPtr must convert it first, for instance with handle.ToInt32().
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Edit([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.OLE_HANDLE")] int parentHWnd);
        
        /// <summary>
        /// Takes its settings from a property set interface rather than a stream. Save below also
        /// receives a property set from the caller as an in parameter, so the caller creates the
        /// set before calling Save.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Load([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet pPropertySet);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Save([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet pPropertySet);
    }
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("205733E3-0C63-4DC9-A3C5-A44397FA881F")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public partial class MgrsGridFactoryClass : ESRI.ArcObjects.Core.MgrsGridFactory, ESRI.ArcObjects.Core.IMapGridFactory
    {
        
        /// <summary>
        /// The map frame goes in, and the new grid comes out, as COM interface pointers. The caller
        /// receives a wrapper around the COM grid object, not a managed copy of it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Carto.IMapGrid Create([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IMapFrame MapFrame);
    }
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("B6021439-7B2E-4CDF-906A-DD0AF5E6C6D8")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public partial class MgrsGridPropertyPageClass : ESRI.ArcObjects.Core.MgrsGridPropertyPage, ESRI.ArcGIS.Framework.IPropertyPage, ESRI.ArcGIS.Framework.IPropertyPageContext, ESRI.ArcGIS.Framework.IComPropertyPage2, ESRI.ArcGIS.Framework.IComPropertyPage
    {
        
        /// <summary>
        /// Gives the page the site interface it reports back to. In the OLE property page protocol,
        /// the host calls this before Activate.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetPageSite([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Framework.IPropertyPageSite pPageSite);
        
        /// <summary>
        /// The parent window travels as a remotable handle struct and the rectangle as a tagRECT,
        /// both by reference but In-only. bModal is a COM BOOL, nonzero for a modal frame. This
        /// overload is separate from the parameterless Activate further down, which returns a
        /// handle instead.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Activate([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.wireHWND")] ref _RemotableHandle hWndParent, [System.Runtime.InteropServices.InAttribute()] ref tagRECT pRect, [System.Runtime.InteropServices.InAttribute()] int bModal);
        
        /// <summary>
        /// IComPropertyPage2 and IComPropertyPage each have an explicit Deactivate below. This
        /// public method therefore receives only calls made through the class or through another
        /// listed interface that it matches.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Deactivate();
        
        /// <summary>
        /// Fills the OLE page info struct (title, size and help entries) and returns it by value
        /// through out, for the host frame to lay out the page.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetPageInfo(out tagPROPPAGEINFO pPageInfo);
        
        /// <summary>
        /// cObjects is the count, and ppUnk is marshaled as one IUnknown pointer passed by
        /// reference. In the OLE page protocol, a count of 0 tells the page to release the objects
        /// it holds.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetObjects([System.Runtime.InteropServices.InAttribute()] uint cObjects, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] ref object ppUnk);
        
        /// <summary>
        /// nCmdShow takes a Win32 show-window command, such as 0 to hide or 5 to show. The
        /// parameterless Show and Hide further down are a separate pair.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Show([System.Runtime.InteropServices.InAttribute()] uint nCmdShow);
        
        /// <summary>
        /// Moves the page to the rectangle given in tagRECT, which is passed by reference but
        /// marshaled inbound only.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Move([System.Runtime.InteropServices.InAttribute()] ref tagRECT pRect);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void IsPageDirty();
        
        /// <summary>
        /// As with Deactivate, both COM page interfaces have explicit Apply members below, so a
        /// call through either of those interfaces does not reach this method.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Apply();
        
        /// <summary>
        /// The help directory is marshaled as a null-terminated UTF-16 pointer (LPWStr) rather than
        /// a BSTR, matching the OLE signature. A null string passes a null pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Help([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string pszHelpDir);
        
        /// <summary>
        /// Hands the page a keyboard message as a tagMSG struct by reference, so the page can
        /// process its own accelerator keys.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void TranslateAccelerator([System.Runtime.InteropServices.InAttribute()] ref tagMSG pMsg);
        
        /// <summary>
        /// Takes the candidate objects as one VARIANT. The overload below that takes ISet is chosen
        /// by the argument's static type: an ISet held in a variable typed object calls this
        /// overload, while the same set in an ISet variable calls the other.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Applies([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object unkArray);
        
        /// <summary>
        /// Both the kind argument and the result travel as VARIANTs. The caller gets whatever
        /// managed type the runtime converts the returned VARIANT into, and must cast it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object CreateCompatibleObject([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object kind);
        
        /// <summary>
        /// theObject is passed in as a VARIANT. When it holds a COM object, the VARIANT carries a
        /// reference to that object, so the COM side sees the caller's instance.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void QueryObject([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object theObject);
        
        /// <summary>
        /// Looks up by control id and returns a BSTR converted to a managed string. It pairs with
        /// GetHelpId below, which takes the same control id and returns an int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetHelpFile([System.Runtime.InteropServices.InAttribute()] int controlID);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int GetHelpId([System.Runtime.InteropServices.InAttribute()] int controlID);
        
        /// <summary>
        /// Both COM page interfaces have explicit Cancel members below. This public one is reached
        /// only through the class itself or another listed interface with a matching Cancel.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Cancel();
        
        /// <summary>
        /// Returns the page's window handle as a 32-bit int under the OLE_HANDLE alias, which a
        /// caller can wrap with new IntPtr(value). Calls made through IComPropertyPage go to the
        /// explicit Activate below, not here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.OLE_HANDLE")]
        public virtual extern int Activate();
        
        /// <summary>
        /// Reached only through an IComPropertyPage2 reference. The cast in
        /// ((IComPropertyPage2)page).Deactivate() selects this member over the public Deactivate
        /// above.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Framework.IComPropertyPage2.Deactivate();
        
        /// <summary>
        /// Chosen when the argument's static type is ISet; the VARIANT overload of Applies above
        /// covers arguments typed object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Applies([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet Objects);
        
        /// <summary>
        /// Set-based counterpart of the count-and-pointer SetObjects above: the whole set is handed
        /// over as one interface pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetObjects([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet Objects);
        
        /// <summary>
        /// Show and Hide without arguments form their own pair, separate from Show(uint).
        /// IComPropertyPage has its own explicit Show and Hide below.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Show();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Hide();
        
        /// <summary>
        /// Bound to IComPropertyPage2. Calls through the class go to the public Apply above
        /// instead.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Framework.IComPropertyPage2.Apply();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Framework.IComPropertyPage2.Cancel();
        
        /// <summary>
        /// Unlike Cancel, this returns a bool to the caller rather than returning nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool QueryCancel();
        
        /// <summary>
        /// Same shape as the public Activate, but bound to IComPropertyPage. Both return the window
        /// handle as a 32-bit int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.OLE_HANDLE")]
        extern int ESRI.ArcGIS.Framework.IComPropertyPage.Activate();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Framework.IComPropertyPage.Deactivate();
        
        /// <summary>
        /// Through an IComPropertyPage reference, this ISet form is the Applies that a call
        /// resolves to.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern bool ESRI.ArcGIS.Framework.IComPropertyPage.Applies([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet Objects);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Framework.IComPropertyPage.SetObjects([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet Objects);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Framework.IComPropertyPage.Show();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Framework.IComPropertyPage.Hide();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Framework.IComPropertyPage.Apply();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Framework.IComPropertyPage.Cancel();
        // Members of interfaces the class lists, as their declaring library has them.
        extern int global::ESRI.ArcGIS.Framework.IPropertyPageContext.Priority { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Every property in this block is an explicit interface member, so each is reached only
        /// through a reference of its interface type. Here the int-by-control-id lookup takes the
        /// form of an indexer, read as ((IComPropertyPage2)page)[controlId]. IComPropertyPage
        /// declares its matching lookup as the get_HelpContextID method below.
        /// </summary>
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage2.this[[System.Runtime.InteropServices.In] int controlID] { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Readable and writable; the string is converted to and from a BSTR in both directions.
        /// </summary>
        extern string global::ESRI.ArcGIS.Framework.IComPropertyPage2.Title { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.In] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Unlike the read-only Priority of IPropertyPageContext above, this one can also be set.
        /// </summary>
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage2.Priority { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In] set; }
        /// <summary>
        /// Width and Height are read-only ints supplied by the COM object.
        /// </summary>
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage2.Width { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage2.Height { [System.Runtime.InteropServices.DispId(1610678277), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Has only a setter, so the site can be handed to the page but not read back through this
        /// interface.
        /// </summary>
        extern global::ESRI.ArcGIS.Framework.IComPropertyPageSite global::ESRI.ArcGIS.Framework.IComPropertyPage2.PageSite { [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Read-only bool that reports through this interface whether the page holds unapplied
        /// changes.
        /// </summary>
        extern bool global::ESRI.ArcGIS.Framework.IComPropertyPage2.IsPageDirty { [System.Runtime.InteropServices.DispId(1610678279), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern string global::ESRI.ArcGIS.Framework.IComPropertyPage2.HelpFile { [System.Runtime.InteropServices.DispId(1610678280), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
        /// <summary>
        /// Takes a control id and returns an int, like the IComPropertyPage2 indexer above, but
        /// declared as an ordinary method.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage.get_HelpContextID([System.Runtime.InteropServices.In] int controlID);
        /// <summary>
        /// The IComPropertyPage properties below mirror the IComPropertyPage2 ones above in name
        /// and accessors, and they too are reached only through an interface reference.
        /// </summary>
        extern string global::ESRI.ArcGIS.Framework.IComPropertyPage.Title { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set; }
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage.Priority { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In] set; }
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage.Width { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage.Height { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern global::ESRI.ArcGIS.Framework.IComPropertyPageSite global::ESRI.ArcGIS.Framework.IComPropertyPage.PageSite { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set; }
        extern bool global::ESRI.ArcGIS.Framework.IComPropertyPage.IsPageDirty { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern string global::ESRI.ArcGIS.Framework.IComPropertyPage.HelpFile { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    }
}
