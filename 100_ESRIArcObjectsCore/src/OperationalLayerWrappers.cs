/*
 * Declares two creatable COM class wrappers for renderer property pages. Each one is bound to its
 * coclass by a fixed GUID. Constructing either class with new makes the runtime create the COM
 * object for that CLSID. Every member is an extern stub whose body the runtime supplies,
 * forwarding the call to the matching interface slot of that object. The pages expose both the OLE
 * IPropertyPage protocol (site, objects, activate, show, apply) and the IComPropertyPage and
 * IComPropertyPage2 style. Explicit implementations keep same-named members on separate interface
 * slots, and no state is held on the managed side.
 */
namespace ESRI.ArcObjects.Core {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using stdole;

    
    /// <summary>
    /// ComImport with this Guid ties the class to one CLSID, so new
    /// GraduatedSymbolPropertyPageClass() creates that COM object instead of a managed instance.
    /// FCanCreate marks the coclass as creatable. ClassInterfaceType.None stops the runtime from
    /// generating a class interface, so callers reach members only through the listed interfaces or
    /// these public stubs.
    /// </summary>
    [ComImport]
    [Guid("F891FE57-E796-11D2-9F31-00C04F6BC709"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class GraduatedSymbolPropertyPageClass : GraduatedSymbolPropertyPage, IPropertyPage, IComPropertyPage2, IPropertyPageContext, IRendererPropertyPage, IComPropertyPage {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetPageSite([MarshalAs(UnmanagedType.Interface), In] IPropertyPageSite pPageSite);
        /// <summary>
        /// This is the OLE activation entry: the page is placed under hWndParent within pRect.
        /// bModal is a COM BOOL, so any nonzero value means modal and 0 means modeless. Both
        /// structs pass by reference because the native signature takes pointers, and the In marks
        /// mean nothing is copied back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Activate([ComAliasName("ESRI.ArcObjects.Core.wireHWND"), In] ref _RemotableHandle hWndParent, [In] ref tagRECT pRect, [In] int bModal);
        /// <summary>
        /// Under the OLE protocol this tears down what the three-argument Activate set up, so it
        /// follows that call. The explicit IComPropertyPage and IComPropertyPage2 Deactivate stubs
        /// below bind to other slots.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Deactivate();
        /// <summary>
        /// The tagPROPPAGEINFO comes back through an out parameter, so the caller passes an
        /// unassigned struct and reads it after the call. Without PreserveSig, a failing HRESULT
        /// surfaces as a COMException instead of a filled struct.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetPageInfo(out tagPROPPAGEINFO pPageInfo);
        /// <summary>
        /// The parameterless overload returns a handle as an int under the OLE_HANDLE alias. It
        /// shares its name with the OLE Activate but is a separate slot, told apart only by its
        /// empty parameter list.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")]
        public virtual extern int Activate();
        /// <summary>
        /// unkArray is marshalled as a VARIANT (UnmanagedType.Struct), so a managed object array
        /// crosses as a SAFEARRAY inside it. The page answers with a bool marshalled from the COM
        /// boolean.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool Applies([MarshalAs(UnmanagedType.Struct), In] object unkArray);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Hide();
        /// <summary>
        /// The public Apply answers calls made on the class type. Calls through IComPropertyPage or
        /// IComPropertyPage2 bind to the explicit Apply stubs below instead, because C# maps an
        /// interface member to its explicit implementation first.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Apply();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Cancel();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool QueryCancel();
        /// <summary>
        /// The renderer crosses as a plain COM interface pointer. This lets a caller holding an
        /// IFeatureRenderer ask the page whether it handles that renderer before showing it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool CanEdit([MarshalAs(UnmanagedType.Interface), In] IFeatureRenderer obj);
        /// <summary>
        /// This overload is picked when the argument's static type is ISet. A value typed as object
        /// goes to the VARIANT overload above, so the caller's declared type decides which COM slot
        /// runs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool Applies([MarshalAs(UnmanagedType.Interface), In] ISet Objects);
        /// <summary>
        /// Hands the page its objects as a single ISet interface pointer. The two-argument
        /// SetObjects below is the OLE form of the same step.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetObjects([MarshalAs(UnmanagedType.Interface), In] ISet Objects);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Show();
        /// <summary>
        /// This stub returns nothing. The boolean dirty state is read through the IsPageDirty
        /// property of IComPropertyPage or IComPropertyPage2, reached by casting the instance to
        /// that interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void IsPageDirty();
        /// <summary>
        /// This is the OLE form: cObjects is a count and ppUnk crosses by reference as an IUnknown
        /// pointer, so the caller must pass a variable, not a literal or expression.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetObjects([In] uint cObjects, [MarshalAs(UnmanagedType.IUnknown), In] ref object ppUnk);
        /// <summary>
        /// Repositions the active page to the rectangle passed by reference, using the same tagRECT
        /// layout the three-argument Activate takes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Move([In] ref tagRECT pRect);
        /// <summary>
        /// nCmdShow carries a Win32 show-window code as an unsigned int. The parameterless Show
        /// above is a different slot, and overload resolution between them depends only on whether
        /// an argument is given.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Show([In] uint nCmdShow);
        /// <summary>
        /// pszHelpDir crosses as a null-terminated UTF-16 string (LPWStr), unlike the BSTR strings
        /// that the help-file and title members use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Help([MarshalAs(UnmanagedType.LPWStr), In] string pszHelpDir);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void TranslateAccelerator([In] ref tagMSG pMsg);
        /// <summary>
        /// Both kind and the result cross as VARIANTs. Any managed value that marshals to a VARIANT
        /// can go in, and the return arrives as an object the caller must cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object CreateCompatibleObject([MarshalAs(UnmanagedType.Struct), In] object kind);
        /// <summary>
        /// theObject crosses as a VARIANT. With a void return, the only outcome a caller can see is
        /// a COMException raised for a failing HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void QueryObject([MarshalAs(UnmanagedType.Struct), In] object theObject);
        /// <summary>
        /// This works per control: it takes a control ID and returns a BSTR converted to a managed
        /// string, as GetHelpId does for the numeric ID. The HelpFile properties below take no ID.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetHelpFile([In] int controlID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetHelpId([In] int controlID);

        /// <summary>
        /// From here on, explicit implementations give each interface its own binding.
        /// ((IComPropertyPage)page).Activate() reaches this stub, while page.Activate() on the
        /// class type reaches the public int Activate() above. Each forwards through its own
        /// interface slot.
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
        /// IComPropertyPage2 gets its own Apply and Deactivate stubs here. Any other
        /// IComPropertyPage2 method with a matching public signature binds to the public stub of
        /// that signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IComPropertyPage2.Apply();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IComPropertyPage2.Deactivate();
        /// <summary>
        /// Only Cancel gets an explicit method stub for IPropertyPageContext. Its Priority getter
        /// is declared with the properties below, and any other member with a matching public
        /// signature binds to the public stub.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IPropertyPageContext.Cancel();
        // Members of interfaces the class lists, as their declaring library has them.
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage2.this[[In] int controlID] { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Title is read and written as a BSTR. This declaration and the IComPropertyPage one
        /// further down are separate slots, so each is reached only after a cast to its own
        /// interface.
        /// </summary>
        extern string global::ESRI.ArcGIS.Framework.IComPropertyPage2.Title { [return: MarshalAs(UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [param: MarshalAs(UnmanagedType.BStr), In] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Priority has a setter on IComPropertyPage2 and IComPropertyPage but only a getter on
        /// IPropertyPageContext. None of the three is public on the class, so each is reached only
        /// by casting.
        /// </summary>
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage2.Priority { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// Width and Height are read-only ints with no public counterpart on the class. Read them
        /// after casting to IComPropertyPage2 or IComPropertyPage.
        /// </summary>
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage2.Width { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// The DispId matters only when the member is called through IDispatch late binding; calls
        /// through the interface vtable ignore it.
        /// </summary>
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage2.Height { [DispId(1610678277), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// PageSite has only a setter: the host hands the page its IComPropertyPageSite here, and
        /// nothing on this class reads it back.
        /// </summary>
        extern global::ESRI.ArcGIS.Framework.IComPropertyPageSite global::ESRI.ArcGIS.Framework.IComPropertyPage2.PageSite { [param: MarshalAs(UnmanagedType.Interface), In] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// This is the readable bool form of the dirty state, which the public void IsPageDirty()
        /// does not return.
        /// </summary>
        extern bool global::ESRI.ArcGIS.Framework.IComPropertyPage2.IsPageDirty { [DispId(1610678279), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern string global::ESRI.ArcGIS.Framework.IComPropertyPage2.HelpFile { [DispId(1610678280), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// Only a getter is declared for IPropertyPageContext, so code holding that interface can
        /// read the priority but not change it.
        /// </summary>
        extern int global::ESRI.ArcGIS.Framework.IPropertyPageContext.Priority { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// IComPropertyPage exposes the control-indexed help ID as a get_HelpContextID(controlID)
        /// method. IComPropertyPage2 exposes the same kind of lookup as the indexer above, so a
        /// caller writes page2[controlID] for one and a method call for the other.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage.get_HelpContextID([In] int controlID);
        /// <summary>
        /// The IComPropertyPage properties from here mirror the IComPropertyPage2 set above member
        /// for member, but they bind to IComPropertyPage's slots.
        /// </summary>
        extern string global::ESRI.ArcGIS.Framework.IComPropertyPage.Title { [return: MarshalAs(UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage.Priority { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In] set; }
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage.Width { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage.Height { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// The IComPropertyPage copy of PageSite is also set-only and is separate from the
        /// IComPropertyPage2 setter. A host that sets the site through one interface has not called
        /// the other slot.
        /// </summary>
        extern global::ESRI.ArcGIS.Framework.IComPropertyPageSite global::ESRI.ArcGIS.Framework.IComPropertyPage.PageSite { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        extern bool global::ESRI.ArcGIS.Framework.IComPropertyPage.IsPageDirty { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern string global::ESRI.ArcGIS.Framework.IComPropertyPage.HelpFile { [return: MarshalAs(UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    }

    /// <summary>
    /// This class follows the same wrapper pattern as the symbol page class but is bound to a
    /// different CLSID, so new GraduatedColorPropertyPageClass() creates a different coclass. Its
    /// member list matches the first class one for one, and its stubs carry the fully qualified
    /// MethodImpl attribute without MethodCodeType.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    [Guid("683C994F-A17B-11D1-8816-080009EC732A")]
    public class GraduatedColorPropertyPageClass : GraduatedColorPropertyPage, IPropertyPage, IComPropertyPage2, IPropertyPageContext, IRendererPropertyPage, IComPropertyPage {
        // Methods
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetPageSite([MarshalAs(UnmanagedType.Interface), In] IPropertyPageSite pPageSite);
        /// <summary>
        /// As on the symbol page, this is the OLE activation with a parent handle, a rectangle by
        /// reference and a COM BOOL where nonzero means modal.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Activate([ComAliasName("ESRI.ArcObjects.Core.wireHWND"), In] ref _RemotableHandle hWndParent, [In] ref tagRECT pRect, [In] int bModal);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Deactivate();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetPageInfo(out tagPROPPAGEINFO pPageInfo);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")]
        public virtual extern int Activate();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Applies([MarshalAs(UnmanagedType.Struct), In] object unkArray);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Hide();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Apply();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Cancel();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool QueryCancel();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool CanEdit([MarshalAs(UnmanagedType.Interface), In] IFeatureRenderer obj);
        /// <summary>
        /// The overload is chosen by the argument's static type, as on the symbol page: ISet
        /// selects this slot and object selects the VARIANT one.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Applies([MarshalAs(UnmanagedType.Interface), In] ISet Objects);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetObjects([MarshalAs(UnmanagedType.Interface), In] ISet Objects);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Show();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void IsPageDirty();
        /// <summary>
        /// The OLE SetObjects again takes a count and an IUnknown by reference, so the caller
        /// passes a variable.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetObjects([In] uint cObjects, [MarshalAs(UnmanagedType.IUnknown), In] ref object ppUnk);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Move([In] ref tagRECT pRect);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Show([In] uint nCmdShow);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Help([MarshalAs(UnmanagedType.LPWStr), In] string pszHelpDir);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void TranslateAccelerator([In] ref tagMSG pMsg);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object CreateCompatibleObject([MarshalAs(UnmanagedType.Struct), In] object kind);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void QueryObject([MarshalAs(UnmanagedType.Struct), In] object theObject);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetHelpFile([In] int controlID);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int GetHelpId([In] int controlID);

        /// <summary>
        /// From here on, casting to an interface selects these explicit stubs over the public ones
        /// of the same name, exactly as in the symbol page class.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")]
        extern int IComPropertyPage.Activate();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern bool IComPropertyPage.Applies([MarshalAs(UnmanagedType.Interface), In] ISet Objects);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IComPropertyPage.Apply();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IComPropertyPage.Cancel();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IComPropertyPage.Deactivate();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IComPropertyPage.Hide();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IComPropertyPage.Show();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IComPropertyPage.SetObjects([MarshalAs(UnmanagedType.Interface), In] ISet Objects);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IComPropertyPage2.Apply();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IComPropertyPage2.Deactivate();
        /// <summary>
        /// IPropertyPageContext again has Cancel as its only explicit method stub here, with its
        /// read-only Priority declared among the properties below.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IPropertyPageContext.Cancel();
        // Members of interfaces the class lists, as their declaring library has them.
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage2.this[[In] int controlID] { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern string global::ESRI.ArcGIS.Framework.IComPropertyPage2.Title { [return: MarshalAs(UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [param: MarshalAs(UnmanagedType.BStr), In] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage2.Priority { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In] set; }
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage2.Width { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// This DispId is used only for IDispatch late binding; vtable calls through
        /// IComPropertyPage2 ignore it.
        /// </summary>
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage2.Height { [DispId(1610678277), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern global::ESRI.ArcGIS.Framework.IComPropertyPageSite global::ESRI.ArcGIS.Framework.IComPropertyPage2.PageSite { [param: MarshalAs(UnmanagedType.Interface), In] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        extern bool global::ESRI.ArcGIS.Framework.IComPropertyPage2.IsPageDirty { [DispId(1610678279), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern string global::ESRI.ArcGIS.Framework.IComPropertyPage2.HelpFile { [DispId(1610678280), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern int global::ESRI.ArcGIS.Framework.IPropertyPageContext.Priority { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// The IComPropertyPage help-ID lookup stays a get_HelpContextID method call, while
        /// IComPropertyPage2 uses the indexer above for the same kind of per-control value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage.get_HelpContextID([In] int controlID);
        extern string global::ESRI.ArcGIS.Framework.IComPropertyPage.Title { [return: MarshalAs(UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage.Priority { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In] set; }
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage.Width { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage.Height { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// The IComPropertyPage PageSite is set-only and separate from the IComPropertyPage2
        /// setter, so each interface's site slot is set independently.
        /// </summary>
        extern global::ESRI.ArcGIS.Framework.IComPropertyPageSite global::ESRI.ArcGIS.Framework.IComPropertyPage.PageSite { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        extern bool global::ESRI.ArcGIS.Framework.IComPropertyPage.IsPageDirty { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern string global::ESRI.ArcGIS.Framework.IComPropertyPage.HelpFile { [return: MarshalAs(UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    }

}
