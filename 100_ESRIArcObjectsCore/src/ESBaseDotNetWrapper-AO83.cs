namespace ESRI.ArcObjects.Core {

    using System.Runtime.InteropServices;

    /// <summary>
    /// The GUID is the class identifier the runtime uses to create the native object, so it must
    /// match the registered class exactly. With ClassInterfaceType.None, only the interfaces listed
    /// on the class are exposed to COM.
    /// </summary>
    [ComImport()]
    [Guid("FB5216EC-6AC6-11D3-9F4E-00C04F6BC8DD")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class FontMappingPropertyPageClass : ESRI.ArcObjects.Core.FontMappingPropertyPage, ESRI.ArcObjects.Core.IPropertyPage, ESRI.ArcObjects.Core.IComPropertyPage, ESRI.ArcObjects.Core.IComPropertyPage2, ESRI.ArcObjects.Core.IPropertyPageContext {
        /// <summary>
        /// The InternalCall externs have no managed body. Each call is routed to the matching
        /// member of the native object's interface, so parameter types and marshalling attributes
        /// must stay as declared.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetPageSite([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcObjects.Core.IPropertyPageSite pPageSite);
        
        /// <summary>
        /// This IPropertyPage Activate takes a parent window handle and a rectangle and returns
        /// nothing. The parameterless Activate further down belongs to the component property page
        /// interfaces and returns a handle instead.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Activate([In] [ComAliasName("ESRI.ArcObjects.Core.wireHWND")] ref ESRI.ArcObjects.Core._RemotableHandle hWndParent, [In] ref ESRI.ArcObjects.Core.tagRECT pRect, [In] int bModal);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Deactivate();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetPageInfo(out ESRI.ArcObjects.Core.tagPROPPAGEINFO pPageInfo);
        
        /// <summary>
        /// The count is passed alongside a single ref object, so the native side receives a pointer
        /// to the first unknown. The caller must supply at least cObjects contiguous entries.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetObjects([In] uint cObjects, [In] [MarshalAs(UnmanagedType.IUnknown)] ref object ppUnk);
        
        /// <summary>
        /// nCmdShow is forwarded as an unsigned show command. The parameterless Show below is the
        /// component page variant and takes none.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Show([In] uint nCmdShow);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Move([In] ref ESRI.ArcObjects.Core.tagRECT pRect);
        
        /// <summary>
        /// The return is void, so a failure HRESULT comes back as an exception. Success codes,
        /// including one that means not dirty, are not visible to the caller here.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void IsPageDirty();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Apply();
        
        /// <summary>
        /// The help directory is marshalled as a null-terminated wide string rather than a BSTR,
        /// unlike the strings on the other classes.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Help([In] [MarshalAs(UnmanagedType.LPWStr)] string pszHelpDir);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void TranslateAccelerator([In] ref ESRI.ArcObjects.Core.tagMSG pMsg);
        
        /// <summary>
        /// The value is an OLE_HANDLE held in an int. It is 32 bits wide, so it must not be widened
        /// or stored as a pointer-sized type without matching the interface.
        /// </summary>
        [return: ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int Activate();
        
        /// <summary>
        /// IComPropertyPage.Deactivate and Apply are explicit implementations. They are reachable
        /// only through a cast to that interface, and the public Deactivate and Apply above serve
        /// IPropertyPage.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcObjects.Core.IComPropertyPage.Deactivate();
        
        /// <summary>
        /// This Applies takes a set of objects. The overload further down takes a VARIANT array and
        /// belongs to the context interface.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Applies([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcObjects.Core.ISet Objects);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetObjects([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcObjects.Core.ISet Objects);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Show();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Hide();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcObjects.Core.IComPropertyPage.Apply();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Cancel();
        
        /// <summary>
        /// Every IComPropertyPage2 member is implemented explicitly, so calls through the class
        /// name go to the public IComPropertyPage or IPropertyPage members instead.
        /// </summary>
        [return: ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern int ESRI.ArcObjects.Core.IComPropertyPage2.Activate();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcObjects.Core.IComPropertyPage2.Deactivate();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern bool ESRI.ArcObjects.Core.IComPropertyPage2.Applies([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcObjects.Core.ISet Objects);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcObjects.Core.IComPropertyPage2.SetObjects([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcObjects.Core.ISet Objects);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcObjects.Core.IComPropertyPage2.Show();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcObjects.Core.IComPropertyPage2.Hide();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcObjects.Core.IComPropertyPage2.Apply();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcObjects.Core.IComPropertyPage2.Cancel();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool QueryCancel();
        
        /// <summary>
        /// The object parameter is marshalled as a VARIANT, so a managed array passed here reaches
        /// the native side as a SAFEARRAY inside a VARIANT.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Applies([In] [MarshalAs(UnmanagedType.Struct)] object unkArray);
        
        /// <summary>
        /// Both the kind argument and the result travel as VARIANTs. The caller must cast the
        /// returned object to the interface it expects.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern object CreateCompatibleObject([In] [MarshalAs(UnmanagedType.Struct)] object kind);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void QueryObject([In] [MarshalAs(UnmanagedType.Struct)] object theObject);
        
        /// <summary>
        /// The help file name comes back as a BSTR that interop turns into a managed string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string GetHelpFile([In] int controlID);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int GetHelpId([In] int controlID);

        /// <summary>
        /// Cancel from the context interface is explicit, so the public Cancel above serves only
        /// IComPropertyPage.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcObjects.Core.IPropertyPageContext.Cancel();        
    }
}
namespace ESRI.ArcObjects.Core {

    using System.Runtime.InteropServices;
    
    /// <summary>
    /// The class identifier must match the registered font size class. FCanCreate lets managed code
    /// instantiate it with new.
    /// </summary>
    [ComImport()]
    [Guid("936CE290-0971-11D3-BCAD-0080C7E04196")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class FontSizeClass : ESRI.ArcObjects.Core.FontSize, ESRI.ArcObjects.Core.IFontSize, ESRI.ArcObjects.Core.IPersistStream, ESRI.ArcObjects.Core.IPersist, ESRI.ArcObjects.Core.IClone {
    
        /// <summary>
        /// The public GetClassID serves IPersistStream. The IPersist version below is explicit and
        /// reached only through that interface.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out System.Guid pClassID);
        
        /// <summary>
        /// Only a failure HRESULT shows up, as an exception. Whether the object is dirty is not
        /// returned to the caller.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcObjects.Core.IStream pstm);
        
        /// <summary>
        /// fClearDirty is an int flag and any nonzero value requests clearing. Load on a new object
        /// should read what Save wrote to the same stream position.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcObjects.Core.IStream pstm, [In] int fClearDirty);
        
        /// <summary>
        /// The size comes back in a two-part unsigned large integer struct rather than a ulong.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out ESRI.ArcObjects.Core._ULARGE_INTEGER pcbSize);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcObjects.Core.IPersist.GetClassID(out System.Guid pClassID);
        
        /// <summary>
        /// Clone returns the IClone interface. The caller casts it back to IFontSize or another
        /// listed interface.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcObjects.Core.IClone Clone();
        
        /// <summary>
        /// Assign copies state from src into this object, so src must be of a type the native class
        /// accepts.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Assign([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcObjects.Core.IClone src);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcObjects.Core.IClone other);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcObjects.Core.IClone other);
    }
}
namespace ESRI.ArcObjects.Core {

    using System.Runtime.InteropServices;
    
    /// <summary>
    /// The format list class exposes only the three interfaces listed here.
    /// </summary>
    [ComImport()]
    [Guid("43E890D2-5ED9-11D3-80EA-00500462E955")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class FormatListClass : ESRI.ArcObjects.Core.FormatList, ESRI.ArcObjects.Core.IFormatList, ESRI.ArcObjects.Core.IFormatData, ESRI.ArcObjects.Core.IFormatTest {
    
        /// <summary>
        /// Index is passed straight through as an int. Valid values depend on the native list, and
        /// an out-of-range index surfaces as a COM exception.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ESRI.ArcObjects.Core.IFormatData Item([In] int Index);
        
        /// <summary>
        /// Path and title are marshalled as BSTRs. The result reports whether the data at that path
        /// and title matches this format.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool FormatVerify([In] [MarshalAs(UnmanagedType.BStr)] string Path, [In] [MarshalAs(UnmanagedType.BStr)] string Title);
        
        /// <summary>
        /// The returned format data is an interface pointer and may be null when no format is
        /// identified.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ESRI.ArcObjects.Core.IFormatData FormatIdentify([In] [MarshalAs(UnmanagedType.BStr)] string Path);
    }
}
namespace ESRI.ArcObjects.Core {

    using System.Runtime.InteropServices;
    
    /// <summary>
    /// The class identifier must match the registered formatted grid label class.
    /// </summary>
    [ComImport()]
    [Guid("CE41C507-9DF9-11D2-AADE-000000000000")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class FormattedGridLabelClass : ESRI.ArcObjects.Core.FormattedGridLabel, ESRI.ArcObjects.Core.IGridLabel, ESRI.ArcObjects.Core.IGridLabel2, ESRI.ArcObjects.Core.IFormattedGridLabel, ESRI.ArcObjects.Core.IGridLabelExport, ESRI.ArcObjects.Core.IPersistStream {

        /// <summary>
        /// CreateElement, QueryTextExtent and Draw all take the same value, location, axis and
        /// display arguments, so a label created, measured and drawn from identical inputs refers
        /// to the same text.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ESRI.ArcObjects.Core.IElement CreateElement([In] double labelValue, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcObjects.Core.IPoint Location, [In] ESRI.ArcObjects.Core.esriGridAxisEnum axis, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcObjects.Core.IDisplay Display);        

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out System.Guid pClassID);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcObjects.Core.IStream pstm);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcObjects.Core.IStream pstm, [In] int fClearDirty);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out ESRI.ArcObjects.Core._ULARGE_INTEGER pcbSize);
        
        /// <summary>
        /// These two accessors carry SpecialName so that together they form an axis-indexed
        /// property. C# cannot declare such a property directly and calls the get_ and set_ methods
        /// instead.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public virtual extern bool get_LabelAlignment([In] ESRI.ArcObjects.Core.esriGridAxisEnum axis);
        
        /// <summary>
        /// Horizontal is stored per axis, so setting it for one axis leaves the others unchanged.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public virtual extern void set_LabelAlignment([In] ESRI.ArcObjects.Core.esriGridAxisEnum axis, [In] bool Horizontal);
        
        /// <summary>
        /// Extent has no In or Out attribute and the method returns nothing. The caller must pass
        /// an existing envelope, and any result is written into that object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void QueryTextExtent([In] double labelValue, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcObjects.Core.IPoint Location, [In] ESRI.ArcObjects.Core.esriGridAxisEnum axis, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcObjects.Core.IDisplay Display, [MarshalAs(UnmanagedType.Interface)] ESRI.ArcObjects.Core.IEnvelope Extent);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Draw([In] double labelValue, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcObjects.Core.IPoint Location, [In] ESRI.ArcObjects.Core.esriGridAxisEnum axis, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcObjects.Core.IDisplay Display);
        
        /// <summary>
        /// hDC is an OLE_HANDLE carried in an int. The rectangle is passed by reference and gives
        /// the preview area on that device context.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Preview([In] [ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC, [In] ref ESRI.ArcObjects.Core.tagRECT rectangle);

        /// <summary>
        /// The IGridLabel2 members are explicit implementations. DisplayName is read-only and
        /// returns a BSTR converted to a managed string.
        /// </summary>
        extern string ESRI.ArcObjects.Core.IGridLabel2.DisplayName {
            [return: MarshalAs(UnmanagedType.BStr)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// This indexer is keyed by a map grid and is get-only. It is reachable only through the
        /// IGridLabel2 interface.
        /// </summary>
        extern bool ESRI.ArcObjects.Core.IGridLabel2.this[[In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcObjects.Core.IMapGrid grid] {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// EditObject is marshalled as a raw IUnknown in both directions, so the caller casts the
        /// result to the interface it needs.
        /// </summary>
        extern object ESRI.ArcObjects.Core.IGridLabel2.EditObject {
            [return: MarshalAs(UnmanagedType.IUnknown)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.IUnknown)]
            set;
        }
        
        /// <summary>
        /// The font uses the standard OLE font dispatch interface from stdole, so fonts from other
        /// OLE sources can be assigned.
        /// </summary>
        [ComAliasName("stdole.IFontDisp")]
        extern stdole.IFontDisp ESRI.ArcObjects.Core.IGridLabel2.Font {
            [return: MarshalAs(UnmanagedType.Interface)]
            [return: ComAliasName("stdole.IFontDisp")]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            [param: ComAliasName("stdole.IFontDisp")]
            set;
        }
        
        /// <summary>
        /// Color is exchanged as an interface pointer. The getter returns the native object's color
        /// object rather than a copy made in managed code.
        /// </summary>
        extern ESRI.ArcObjects.Core.IColor ESRI.ArcObjects.Core.IGridLabel2.Color {
            [return: MarshalAs(UnmanagedType.Interface)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// LabelOffset is a plain double with no unit conversion in this wrapper. Its units are
        /// whatever the native object uses.
        /// </summary>
        extern double ESRI.ArcObjects.Core.IGridLabel2.LabelOffset {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
                
        /// <summary>
        /// The IGridLabel2 versions of QueryTextExtent, Draw and Preview share signatures with the
        /// public methods above. They are separate explicit slots reached only through the
        /// interface.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcObjects.Core.IGridLabel2.QueryTextExtent([In] double labelValue, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcObjects.Core.IPoint Location, [In] ESRI.ArcObjects.Core.esriGridAxisEnum axis, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcObjects.Core.IDisplay Display, [MarshalAs(UnmanagedType.Interface)] ESRI.ArcObjects.Core.IEnvelope Extent);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcObjects.Core.IGridLabel2.Draw([In] double labelValue, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcObjects.Core.IPoint Location, [In] ESRI.ArcObjects.Core.esriGridAxisEnum axis, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcObjects.Core.IDisplay Display);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcObjects.Core.IGridLabel2.Preview([In] [ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC, [In] ref ESRI.ArcObjects.Core.tagRECT rectangle);
    }
}
