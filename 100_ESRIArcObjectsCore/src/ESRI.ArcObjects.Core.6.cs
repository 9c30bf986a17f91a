namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with this Guid makes "new" create the COM class registered under this CLSID.
    /// Changing the Guid makes creation fail or reach another class. ClassInterfaceType.None means
    /// no class interface is generated, so callers work through the listed interfaces. Every member
    /// is an extern runtime call forwarded to the COM object. PreserveSig is not set, so a failing
    /// HRESULT surfaces as an exception.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("6CA416B0-E160-11D2-9F4E-00C04F6BC78E"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class CalibratedMapGridBorderClass : CalibratedMapGridBorder, IMapGridBorder, ICalibratedMapGridBorder, IGraphicsComposite, IPersistStream
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Draw([MarshalAs(UnmanagedType.Interface), In] IDisplay Display, [MarshalAs(UnmanagedType.Interface), In] IGeometry frameGeometry, [MarshalAs(UnmanagedType.Interface), In] IGeometry mapGeometry);
        /// <summary>
        /// Only IPersistStream is listed on this class, so the single public GetClassID serves it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void IsDirty();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Load([MarshalAs(UnmanagedType.Interface), In] IStream pstm);
        /// <summary>
        /// fClearDirty is a Win32 BOOL. Nonzero asks the object to clear its dirty flag once the
        /// save succeeds, per IPersistStream.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Save([MarshalAs(UnmanagedType.Interface), In] IStream pstm, [In] int fClearDirty);
        /// <summary>
        /// pcbSize receives the most bytes Save may write, per IPersistStream, so a stream can be
        /// sized before saving.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
    }

    /// <summary>
    /// A creatable COM wrapper implementing ICalloutFeedback and ICalloutFeedback2. The members a
    /// caller reaches depend on which interface it casts to.
    /// </summary>
    [ComImport, Guid("E4543892-040C-11D4-8267-0080C79F0371"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class CalloutFeedbackClass : CalloutFeedback, ICalloutFeedback, ICalloutFeedback2
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Refresh([In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void MoveTo([MarshalAs(UnmanagedType.Interface), In] IPoint Point);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Start([MarshalAs(UnmanagedType.Interface), In] ISymbol Symbol, [MarshalAs(UnmanagedType.Interface), In] IGeometry Geometry, [MarshalAs(UnmanagedType.Interface), In] IPoint Point);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPolyline Stop();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void MoveAnchorTo([MarshalAs(UnmanagedType.Interface), In] IPoint Point);

        /// <summary>
        /// Symbol exists only on ICalloutFeedback2 and has no public member on the class. Code must
        /// cast to ICalloutFeedback2 to read or set it.
        /// </summary>
        extern ISymbol ICalloutFeedback2.Symbol
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In, MarshalAs(UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// Display has a setter only, so it can be assigned through ICalloutFeedback2 but never
        /// read back from this wrapper.
        /// </summary>
        extern IScreenDisplay ICalloutFeedback2.Display
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In, MarshalAs(UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// ICalloutFeedback2 repeats the ICalloutFeedback members with the same signatures. Its
        /// copies are implemented explicitly so that a call through ICalloutFeedback2 binds to that
        /// interface's own slot. The public members serve ICalloutFeedback.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ICalloutFeedback2.Refresh([In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ICalloutFeedback2.MoveTo([MarshalAs(UnmanagedType.Interface), In] IPoint Point);
        /// <summary>
        /// This four-argument Start has no same-signature twin on ICalloutFeedback, so it stays
        /// public. ReferenceScale is the extra argument that tells it apart from the three-argument
        /// Start.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Start([MarshalAs(UnmanagedType.Interface), In] ISymbol Symbol, [MarshalAs(UnmanagedType.Interface), In] IGeometry Geometry, [MarshalAs(UnmanagedType.Interface), In] IPoint Point, [In] double ReferenceScale);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IPolyline ICalloutFeedback2.Stop();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ICalloutFeedback2.MoveAnchorTo([MarshalAs(UnmanagedType.Interface), In] IPoint Point);
    }

    /// <summary>
    /// A creatable COM wrapper for ICalloutTracker. Every handle crosses as a 32-bit int tagged
    /// OLE_HANDLE.
    /// </summary>
    [ComImport, Guid("A761D651-065F-11D4-826F-0080C79F0371"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class CalloutTrackerClass : CalloutTracker, ICalloutTracker
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")]
        public virtual extern int QueryCursor([MarshalAs(UnmanagedType.Interface), In] IPoint Point);
        /// <summary>
        /// The location comes back as an esriTrackerLocation value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: ComAliasName("ESRI.ArcObjects.Core.esriTrackerLocation")]
        public virtual extern esriTrackerLocation HitTest([In, MarshalAs(UnmanagedType.Interface)] IPoint Point);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Draw([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC, [In, ComAliasName("ESRI.ArcObjects.Core.esriTrackerStyle")] esriTrackerStyle Style);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void OnMouseDown([In] int Button, [In] int Shift, [In] int X, [In] int Y);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void OnMouseMove([In] int Button, [In] int Shift, [In] int X, [In] int Y);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void OnMouseUp([In] int Button, [In] int Shift, [In] int X, [In] int Y);
        /// <summary>
        /// Under COM interop the bool result marshals as a VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool OnKeyDown([In] int keyCode, [In] int Shift);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool OnKeyUp([In] int keyCode, [In] int Shift);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool Deactivate();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void QueryMoveFeedback([In, MarshalAs(UnmanagedType.Interface)] ref IDisplayFeedback moveFeedback);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void QueryResizeFeedback([In, MarshalAs(UnmanagedType.Interface)] ref IDisplayFeedback resizeFeedback);
    }

    /// <summary>
    /// A creatable COM wrapper for ITrackCancel. Calls go straight to the COM object, and a failing
    /// HRESULT is thrown as an exception.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("EB16E597-B4F7-11D0-865F-0000F8751720"), ClassInterface(ClassInterfaceType.None)]
    public class CancelTrackerClass : CancelTracker, ITrackCancel
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Cancel();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Reset();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool Continue();
        /// <summary>
        /// hWnd carries the window handle as a 32-bit int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void StartTimer([In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hWnd, [In] int milliseconds);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void StopTimer();
    }

    /// <summary>
    /// A creatable COM wrapper exposing the page through the OLE IPropertyPage contract and through
    /// IComPropertyPage and IComPropertyPage2.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("4ACA10B0-FF0E-11D1-975E-0080C7E04196"), ClassInterface(ClassInterfaceType.None)]
    public class CartographicLinePropertyPageClass : CartographicLinePropertyPage, IPropertyPage, IPropertyPageContext, ISymbolPropertyPage, IComPropertyPage2, IComPropertyPage
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetPageSite([MarshalAs(UnmanagedType.Interface), In] IPropertyPageSite pPageSite);
        /// <summary>
        /// bModal is a Win32 BOOL; nonzero means the page sits in a modal dialog. pRect places the
        /// page inside hWndParent, per IPropertyPage.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Activate([ComAliasName("ESRI.ArcObjects.Core.wireHWND"), In] ref _RemotableHandle hWndParent, [In] ref tagRECT pRect, [In] int bModal);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Deactivate();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetPageInfo(out tagPROPPAGEINFO pPageInfo);
        /// <summary>
        /// cObjects is the count of IUnknown pointers the page is given, per IPropertyPage.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetObjects([In] uint cObjects, [In, MarshalAs(UnmanagedType.IUnknown)] ref object ppUnk);
        /// <summary>
        /// nCmdShow takes a Win32 ShowWindow value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Show([In] uint nCmdShow);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Move([In] ref tagRECT pRect);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void IsPageDirty();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Apply();
        /// <summary>
        /// pszHelpDir crosses as a null-terminated UTF-16 string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Help([MarshalAs(UnmanagedType.LPWStr), In] string pszHelpDir);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void TranslateAccelerator([In] ref tagMSG pMsg);
        /// <summary>
        /// This Applies takes a VARIANT, while the IComPropertyPage2 one takes an ISet interface.
        /// C# picks by static type, so an ISet held in an object variable calls this overload.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool Applies([In, MarshalAs(UnmanagedType.Struct)] object unkArray);
        /// <summary>
        /// Both kind and the result cross as VARIANTs because of UnmanagedType.Struct.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object CreateCompatibleObject([In, MarshalAs(UnmanagedType.Struct)] object kind);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void QueryObject([In, MarshalAs(UnmanagedType.Struct)] object theObject);
        /// <summary>
        /// The marshaler copies the returned BSTR into a managed string and frees the native one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetHelpFile([In] int controlID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetHelpId([In] int controlID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Cancel();
        /// <summary>
        /// IPropertyPage, IComPropertyPage2 and IComPropertyPage share member names. The
        /// parameterised Activate and public Deactivate answer IPropertyPage. This parameterless
        /// Activate answers IComPropertyPage2. The explicit members bind each remaining
        /// same-signature call to its own interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")]
        public virtual extern int Activate();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IComPropertyPage2.Deactivate();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool Applies([In, MarshalAs(UnmanagedType.Interface)] ISet Objects);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetObjects([In, MarshalAs(UnmanagedType.Interface)] ISet Objects);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Show();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Hide();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IComPropertyPage2.Apply();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IComPropertyPage2.Cancel();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool QueryCancel();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")]
        extern int IComPropertyPage.Activate();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IComPropertyPage.Deactivate();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern bool IComPropertyPage.Applies([In, MarshalAs(UnmanagedType.Interface)] ISet Objects);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IComPropertyPage.SetObjects([In, MarshalAs(UnmanagedType.Interface)] ISet Objects);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IComPropertyPage.Show();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IComPropertyPage.Hide();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IComPropertyPage.Apply();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IComPropertyPage.Cancel();
    }

    /// <summary>
    /// A creatable COM wrapper for the symbol. IClone, IPersistStream and IPropertySupport members
    /// are forwarded unchanged to the COM object.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("7914E5FB-C892-11D0-8BB6-080009EE4E41")]
    public class CartographicLineSymbolClass : CartographicLineSymbol, ICartographicLineSymbol, IMapLevel, ISymbol, ILineProperties, IPropertySupport, IPersist, IPersistStream, IClone, IDisplayName
    {
        /// <summary>
        /// ISymbol drawing runs as SetupDC, then Draw for each geometry, then ResetDC. hDC carries
        /// the device context handle as a 32-bit int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetupDC([In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC, [MarshalAs(UnmanagedType.Interface), In] ITransformation Transformation);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ResetDC();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Draw([MarshalAs(UnmanagedType.Interface), In] IGeometry Geometry);
        /// <summary>
        /// Nothing is returned, so the result can arrive only by filling the Boundary polygon the
        /// caller passes in. The caller must create that polygon before the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void QueryBoundary([In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC, [MarshalAs(UnmanagedType.Interface), In] ITransformation displayTransform, [In, MarshalAs(UnmanagedType.Interface)] IGeometry Geometry, [MarshalAs(UnmanagedType.Interface), In] IPolygon Boundary);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool Applies([MarshalAs(UnmanagedType.IUnknown), In] object pUnk);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool CanApply([In, MarshalAs(UnmanagedType.IUnknown)] object pUnk);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object Apply([In, MarshalAs(UnmanagedType.IUnknown)] object NewObject);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetClassID(out Guid pClassID);
        /// <summary>
        /// The class lists both IPersist and IPersistStream, so GetClassID appears twice. The
        /// public one answers IPersist, and this explicit one answers IPersistStream.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IPersistStream.GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void IsDirty();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Load([MarshalAs(UnmanagedType.Interface), In] IStream pstm);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Save([MarshalAs(UnmanagedType.Interface), In] IStream pstm, [In] int fClearDirty);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IClone Clone();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Assign([MarshalAs(UnmanagedType.Interface), In] IClone src);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool IsEqual([MarshalAs(UnmanagedType.Interface), In] IClone other);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool IsIdentical([MarshalAs(UnmanagedType.Interface), In] IClone other);
    }

}
