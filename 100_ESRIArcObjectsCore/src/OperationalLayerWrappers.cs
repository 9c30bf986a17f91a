namespace ESRI.ArcObjects.Core {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using stdole;

    
    /// <summary>
    /// Because of ComImport with this Guid, a plain `new` creates the COM object from this CLSID
    /// instead of building a managed object. FCanCreate marks the coclass as creatable.
    /// ClassInterface None means no class interface is generated, so every call goes through one of
    /// the listed interfaces.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("56FD87F7-DDCE-11D1-8778-0000F8751720"), ClassInterface(ClassInterfaceType.None)]
    public class GraphicSnapEnvironmentClass : GraphicSnapEnvironment, IGraphicSnapEnvironment, IPersistStream, IPersist {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AddSnapAgent([MarshalAs(UnmanagedType.Interface), In] IGraphicSnap SnapAgent);
        /// <summary>
        /// The extern InternalCall bodies have no managed code. The runtime forwards each call to
        /// the matching COM interface slot, and a failing HRESULT surfaces as a COMException.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ClearSnapAgents();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DeleteSnapAgent([MarshalAs(UnmanagedType.Interface), In] IGraphicSnap SnapAgent);
        /// <summary>
        /// The geometry is passed as an interface pointer. Any change the snap agents make happens
        /// on that same object, since nothing is returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SnapShape([MarshalAs(UnmanagedType.Interface), In] IGeometry Shape);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetClassID(out Guid pClassID);
        /// <summary>
        /// The return type is void, so only a failure HRESULT is observable here and a success code
        /// carries no value back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void IsDirty();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Load([MarshalAs(UnmanagedType.Interface), In] IStream pstm);
        /// <summary>
        /// The int parameter is a COM BOOL. Any nonzero value asks the object to clear its dirty
        /// state once the stream is written.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Save([MarshalAs(UnmanagedType.Interface), In] IStream pstm, [In] int fClearDirty);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

        /// <summary>
        /// IPersist.GetClassID has the same signature as the public GetClassID, which belongs to
        /// the IPersistStream slot. An explicit implementation is needed so the runtime can bind
        /// the IPersist slot separately. Removing it would leave that slot unmapped.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IPersist.GetClassID(out Guid pClassID);
    }

    [ComImport]
    [Guid("F891FE57-E796-11D2-9F31-00C04F6BC709"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class GraduatedSymbolPropertyPageClass : GraduatedSymbolPropertyPage, IPropertyPage, IComPropertyPage2, IPropertyPageContext, IRendererPropertyPage, IComPropertyPage {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetPageSite([MarshalAs(UnmanagedType.Interface), In] IPropertyPageSite pPageSite);
        /// <summary>
        /// This overload serves IPropertyPage. The handle is passed by ref as a wire handle
        /// structure, not as an IntPtr. bModal is a COM BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Activate([ComAliasName("ESRI.ArcObjects.Core.wireHWND"), In] ref _RemotableHandle hWndParent, [In] ref tagRECT pRect, [In] int bModal);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Deactivate();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetPageInfo(out tagPROPPAGEINFO pPageInfo);
        /// <summary>
        /// This parameterless Activate has the same name as the IPropertyPage one but a different
        /// signature. It returns the page window as an OLE_HANDLE in a 32-bit int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")]
        public virtual extern int Activate();
        /// <summary>
        /// Marshalling as Struct sends the object as a VARIANT. The caller has to supply something
        /// that converts to a VARIANT the page accepts, such as an array of IUnknown.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool Applies([MarshalAs(UnmanagedType.Struct), In] object unkArray);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Hide();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Apply();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Cancel();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool QueryCancel();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool CanEdit([MarshalAs(UnmanagedType.Interface), In] IFeatureRenderer obj);
        /// <summary>
        /// This Applies overload takes an ISet. It exists alongside the VARIANT overload because C#
        /// tells them apart by parameter type, while COM sees them on different interfaces.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool Applies([MarshalAs(UnmanagedType.Interface), In] ISet Objects);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetObjects([MarshalAs(UnmanagedType.Interface), In] ISet Objects);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Show();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void IsPageDirty();
        /// <summary>
        /// The count and a single object passed by ref stand for the IPropertyPage pointer array.
        /// With the ref form only the first element is addressed directly, so a count above one
        /// depends on how the runtime lays out the argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetObjects([In] uint cObjects, [MarshalAs(UnmanagedType.IUnknown), In] ref object ppUnk);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Move([In] ref tagRECT pRect);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Show([In] uint nCmdShow);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Help([MarshalAs(UnmanagedType.LPWStr), In] string pszHelpDir);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void TranslateAccelerator([In] ref tagMSG pMsg);
        /// <summary>
        /// Both the argument and the result cross as VARIANTs. The result type therefore depends on
        /// what the page returns for the given kind.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object CreateCompatibleObject([MarshalAs(UnmanagedType.Struct), In] object kind);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void QueryObject([MarshalAs(UnmanagedType.Struct), In] object theObject);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetHelpFile([In] int controlID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetHelpId([In] int controlID);

        /// <summary>
        /// The IComPropertyPage members below are explicit implementations. They map that
        /// interface's slots even where a public member of the same name already serves another
        /// interface. Without them the same-named slots on this interface would have no
        /// implementation.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")]
        extern int IComPropertyPage.Activate();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern bool IComPropertyPage.Applies([MarshalAs(UnmanagedType.Interface), In] ISet Objects);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IComPropertyPage.Apply();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IComPropertyPage.Cancel();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IComPropertyPage.Deactivate();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IComPropertyPage.Hide();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IComPropertyPage.Show();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IComPropertyPage.SetObjects([MarshalAs(UnmanagedType.Interface), In] ISet Objects);
        /// <summary>
        /// IComPropertyPage2 repeats Apply and Deactivate. Each interface needs its own explicit
        /// entry so its slot is bound.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IComPropertyPage2.Apply();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IComPropertyPage2.Deactivate();
        /// <summary>
        /// IPropertyPageContext has its own Cancel slot, separate from the one on IComPropertyPage.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IPropertyPageContext.Cancel();
    }

    /// <summary>
    /// This wrapper declares the same interface set and member layout as the graduated symbol page.
    /// Any change to a signature here has to follow the COM definition of that interface, not the
    /// other class.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    [Guid("683C994F-A17B-11D1-8816-080009EC732A")]
    public class GraduatedColorPropertyPageClass : GraduatedColorPropertyPage, IPropertyPage, IComPropertyPage2, IPropertyPageContext, IRendererPropertyPage, IComPropertyPage {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetPageSite([MarshalAs(UnmanagedType.Interface), In] IPropertyPageSite pPageSite);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Activate([ComAliasName("ESRI.ArcObjects.Core.wireHWND"), In] ref _RemotableHandle hWndParent, [In] ref tagRECT pRect, [In] int bModal);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Deactivate();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetPageInfo(out tagPROPPAGEINFO pPageInfo);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")]
        public virtual extern int Activate();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool Applies([MarshalAs(UnmanagedType.Struct), In] object unkArray);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Hide();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Apply();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Cancel();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool QueryCancel();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool CanEdit([MarshalAs(UnmanagedType.Interface), In] IFeatureRenderer obj);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool Applies([MarshalAs(UnmanagedType.Interface), In] ISet Objects);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetObjects([MarshalAs(UnmanagedType.Interface), In] ISet Objects);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Show();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void IsPageDirty();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetObjects([In] uint cObjects, [MarshalAs(UnmanagedType.IUnknown), In] ref object ppUnk);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Move([In] ref tagRECT pRect);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Show([In] uint nCmdShow);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Help([MarshalAs(UnmanagedType.LPWStr), In] string pszHelpDir);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void TranslateAccelerator([In] ref tagMSG pMsg);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object CreateCompatibleObject([MarshalAs(UnmanagedType.Struct), In] object kind);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void QueryObject([MarshalAs(UnmanagedType.Struct), In] object theObject);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetHelpFile([In] int controlID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetHelpId([In] int controlID);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")]
        extern int IComPropertyPage.Activate();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern bool IComPropertyPage.Applies([MarshalAs(UnmanagedType.Interface), In] ISet Objects);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IComPropertyPage.Apply();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IComPropertyPage.Cancel();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IComPropertyPage.Deactivate();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IComPropertyPage.Hide();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IComPropertyPage.Show();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IComPropertyPage.SetObjects([MarshalAs(UnmanagedType.Interface), In] ISet Objects);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IComPropertyPage2.Apply();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IComPropertyPage2.Deactivate();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IPropertyPageContext.Cancel();
    }

    /// <summary>
    /// Besides drawing, this coclass exposes persistence, cloning and property support, so one
    /// instance can be queried for any of the listed interfaces.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("7914E609-C892-11D0-8BB6-080009EE4E41")]
    public class GradientFillSymbolClass : GradientFillSymbol, IGradientFillSymbol, IMapLevel, ISymbol, IPropertySupport, IPersistStream, IPersist, IClone, IDisplayName {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool Applies([MarshalAs(UnmanagedType.IUnknown), In] object pUnk);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool CanApply([MarshalAs(UnmanagedType.IUnknown), In] object pUnk);
        /// <summary>
        /// The clone comes back as IClone, so a cast is needed to reach the symbol interfaces.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IClone Clone();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Assign([MarshalAs(UnmanagedType.Interface), In] IClone src);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool IsEqual([MarshalAs(UnmanagedType.Interface), In] IClone other);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool IsIdentical([MarshalAs(UnmanagedType.Interface), In] IClone other);
        /// <summary>
        /// Apply takes and returns raw IUnknown pointers. What comes back is the object that
        /// received the properties, which may not be the one passed in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object Apply([MarshalAs(UnmanagedType.IUnknown), In] object NewObject);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ResetDC();
        /// <summary>
        /// Under the ISymbol contract, Draw is called between SetupDC and ResetDC. Calling it
        /// outside that pair leaves it without a device context to draw on.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Draw([MarshalAs(UnmanagedType.Interface), In] IGeometry Geometry);
        /// <summary>
        /// The device context handle is carried as a 32-bit OLE_HANDLE int. The transformation sets
        /// how geometry coordinates map to device units during drawing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetupDC([ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE"), In] int hDC, [MarshalAs(UnmanagedType.Interface), In] ITransformation Transformation);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void IsDirty();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Load([MarshalAs(UnmanagedType.Interface), In] IStream pstm);
        /// <summary>
        /// The boundary polygon is an in-parameter that the symbol fills. The caller has to create
        /// it beforehand and read it back afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void QueryBoundary([ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE"), In] int hDC, [MarshalAs(UnmanagedType.Interface), In] ITransformation displayTransform, [MarshalAs(UnmanagedType.Interface), In] IGeometry Geometry, [MarshalAs(UnmanagedType.Interface), In] IPolygon Boundary);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Save([MarshalAs(UnmanagedType.Interface), In] IStream pstm, [In] int fClearDirty);
        /// <summary>
        /// The maximum size comes back as a ULARGE_INTEGER struct, a 64-bit unsigned byte count
        /// split into two parts, not as a managed long.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

        /// <summary>
        /// This gives the IPersist slot its own binding, separate from the public GetClassID that
        /// serves IPersistStream, as in the snap environment class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IPersist.GetClassID(out Guid pClassID);
    }
}
