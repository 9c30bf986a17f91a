/*
 * Declares five COM class wrappers. Each member is an extern InternalCall stub, so the runtime
 * forwards the call to the COM object created for the class's Guid and no behaviour lives in C#.
 * Two classes back scale-text property pages. They implement several overlapping page interfaces,
 * so members whose names collide, such as Activate, Deactivate, Apply, Cancel, Applies,
 * SetObjects, Show and Hide, are split between public members and explicit interface
 * implementations. The other classes wrap a style selector, a scale tracker fed by mouse and key
 * calls, and a scale bar map surround with sizing, drawing, persistence, events and cloning. No
 * managed fields are declared, so any state lives inside the wrapped COM objects.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ESRI.ArcObjects.Core
{
  /// <summary>
  /// With ComImport, new creates the coclass registered under the Guid below, and the runtime
  /// routes every extern member to it. ClassInterfaceType.None generates no class interface, so the
  /// object is reached only through the interfaces listed on the declaration. FCanCreate records
  /// that the type library marks the coclass as creatable.
  /// </summary>
  [ComImport]
  [ClassInterface(ClassInterfaceType.None)]
  [GuidAttribute("48980FF2-F493-11D1-8788-0000F8751720")]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  public class ScaleTextElementPropertyPageClass : ScaleTextElementPropertyPage, IPropertyPage, IComPropertyPage2, IPropertyPageContext, IComPropertyPage
  {
    /// <summary>
    /// In the OLE property-page protocol the host passes its site here before activating the page.
    /// The argument is marshaled as a COM interface pointer, so a managed caller passes an object
    /// that implements IPropertyPageSite.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void SetPageSite([In][MarshalAs(UnmanagedType.Interface)] IPropertyPageSite pPageSite);

    /// <summary>
    /// The parent window arrives as a _RemotableHandle by reference, as the wireHWND alias records,
    /// and pRect gives the page's area in that parent. bModal is an int used as a BOOL, so any
    /// non-zero value means modal.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Activate([In][ComAliasName("ESRI.ArcObjects.Core.wireHWND")] ref _RemotableHandle hWndParent, [In] ref tagRECT pRect, [In] int bModal);

    /// <summary>
    /// This public Deactivate serves the OLE page interface, because IComPropertyPage2 and
    /// IComPropertyPage each get an explicit Deactivate below. Which one runs therefore depends on
    /// the interface type the caller holds.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Deactivate();

    /// <summary>
    /// The page fills the tagPROPPAGEINFO out struct, which the host reads to learn the page's
    /// title and size before it activates the page.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetPageInfo(out tagPROPPAGEINFO pPageInfo);

    /// <summary>
    /// cObjects is the count that the OLE protocol pairs with the ppUnk pointer. Under that
    /// protocol, a count of zero is how a host releases the objects the page was editing.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void SetObjects([In] uint cObjects, [In][MarshalAs(UnmanagedType.IUnknown)] ref object ppUnk);

    /// <summary>
    /// nCmdShow carries a Win32 show-window code. C# tells this overload apart from the
    /// parameterless Show of the COM page interfaces by its signature.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Show([In] uint nCmdShow);

    /// <summary>
    /// pRect is passed by reference but marked [In], so it is input to the page, which uses it to
    /// reposition itself inside the parent window.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Move([In] ref tagRECT pRect);

    /// <summary>
    /// This is the OLE method. The dirty flag of IComPropertyPage and IComPropertyPage2 is the bool
    /// IsPageDirty property declared further down, which is a separate member despite the shared
    /// name.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void IsPageDirty();

    /// <summary>
    /// This public Apply serves the OLE interface only, because IComPropertyPage2 and
    /// IComPropertyPage each have an explicit Apply below.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Apply();

    /// <summary>
    /// pszHelpDir is marshaled as a null-terminated UTF-16 string (LPWStr) for the duration of the
    /// call.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Help([In][MarshalAs(UnmanagedType.LPWStr)] string pszHelpDir);

    /// <summary>
    /// The host offers a keyboard message to the page before dispatching it. The tagMSG is passed
    /// by reference and marked as input.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void TranslateAccelerator([In] ref tagMSG pMsg);

    /// <summary>
    /// The window handle comes back as an int, as the OLE_HANDLE alias records. IComPropertyPage
    /// has its own explicit Activate below, so this parameterless public Activate is the one that
    /// IComPropertyPage2 callers reach.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")]
    public virtual extern int Activate();

    /// <summary>
    /// Explicit, so IComPropertyPage2 has a Deactivate slot of its own beside the OLE one. It is
    /// reachable only through a reference typed as IComPropertyPage2.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void IComPropertyPage2.Deactivate();

    /// <summary>
    /// The page reports as a bool whether it applies to the objects in the set. With a static ISet
    /// argument this overload wins over the VARIANT overload below, because ISet converts to object
    /// but not the reverse. For example, Applies(null) binds here.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern bool Applies([In][MarshalAs(UnmanagedType.Interface)] ISet Objects);

    /// <summary>
    /// This overload takes the objects as an ISet instead of the OLE count and pointer pair, and C#
    /// picks it by argument type. IComPropertyPage calls go to its own explicit SetObjects below,
    /// not to this member.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void SetObjects([In][MarshalAs(UnmanagedType.Interface)] ISet Objects);

    /// <summary>
    /// This parameterless public Show is the one IComPropertyPage2 callers reach. IComPropertyPage
    /// uses the explicit Show further down.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Show();

    /// <summary>
    /// Public Hide serves IComPropertyPage2. IComPropertyPage has a separate explicit Hide.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Hide();

    /// <summary>
    /// Explicit, because the public Apply already answers for the OLE interface. Only an
    /// IComPropertyPage2 reference reaches this member.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void IComPropertyPage2.Apply();

    /// <summary>
    /// IPropertyPageContext and IComPropertyPage each get an explicit Cancel below, so this public
    /// Cancel is the one that IComPropertyPage2 callers reach.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Cancel();

    /// <summary>
    /// The bool result lets the caller learn whether the page allows cancelling before it calls
    /// Cancel.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern bool QueryCancel();

    /// <summary>
    /// unkArray is marshaled as a VARIANT (UnmanagedType.Struct), so it can carry an array or any
    /// other variant-compatible value. This overload is chosen only when the static argument type
    /// is not ISet.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern bool Applies([In][MarshalAs(UnmanagedType.Struct)] object unkArray);

    /// <summary>
    /// Both the kind argument and the result cross as VARIANTs, so the caller receives whatever
    /// managed object the runtime maps the returned variant to.
    /// </summary>
    [return: MarshalAs(UnmanagedType.Struct)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern object CreateCompatibleObject([In][MarshalAs(UnmanagedType.Struct)] object kind);

    /// <summary>
    /// theObject is passed in as a VARIANT. The method returns nothing, so any effect it has stays
    /// inside the COM object.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void QueryObject([In][MarshalAs(UnmanagedType.Struct)] object theObject);

    /// <summary>
    /// The BSTR result is converted to a managed string, and the marshaler frees the native copy.
    /// </summary>
    [return: MarshalAs(UnmanagedType.BStr)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern string GetHelpFile([In] int controlID);

    /// <summary>
    /// controlID selects the control whose help id is returned as an int.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern int GetHelpId([In] int controlID);

    /// <summary>
    /// Explicit, so the IPropertyPageContext Cancel stays separate from the public Cancel that
    /// IComPropertyPage2 uses.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void IPropertyPageContext.Cancel();

    /// <summary>
    /// This explicit Activate is reached only through IComPropertyPage. Like the public overload,
    /// it returns the handle as an int.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")]
    extern int IComPropertyPage.Activate();

    /// <summary>
    /// The IComPropertyPage counterpart of the explicit Deactivate above, with its own slot.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void IComPropertyPage.Deactivate();

    /// <summary>
    /// This ISet-based Applies answers only IComPropertyPage references. The public ISet overload
    /// serves IComPropertyPage2.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern bool IComPropertyPage.Applies([In][MarshalAs(UnmanagedType.Interface)] ISet Objects);

    /// <summary>
    /// SetObjects for IComPropertyPage callers. The public ISet overload answers IComPropertyPage2.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void IComPropertyPage.SetObjects([In][MarshalAs(UnmanagedType.Interface)] ISet Objects);

    /// <summary>
    /// IComPropertyPage has its own Show and Hide slots, so calls through it never reach the public
    /// members above.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void IComPropertyPage.Show();

    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void IComPropertyPage.Hide();

    /// <summary>
    /// The third Apply slot. The OLE, IComPropertyPage2 and IComPropertyPage interfaces each
    /// dispatch to a separate member.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void IComPropertyPage.Apply();

    /// <summary>
    /// The third Cancel slot, reached only through an IComPropertyPage reference.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void IComPropertyPage.Cancel();
        // Members of interfaces the class lists, as their declaring library has them.
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage2.this[[In] int controlID] { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Both accessors marshal as BSTR. The setter builds a BSTR from the managed string for the
        /// call, and the getter's BSTR is freed after conversion.
        /// </summary>
        extern string global::ESRI.ArcGIS.Framework.IComPropertyPage2.Title { [return: MarshalAs(UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [param: MarshalAs(UnmanagedType.BStr), In] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Priority is read-write on IComPropertyPage2 but read-only on IPropertyPageContext, and
        /// each is a separate slot.
        /// </summary>
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage2.Priority { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// Width and Height are read-only ints.
        /// </summary>
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage2.Width { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage2.Height { [DispId(1610678277), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// PageSite can only be set, so the page's site cannot be read back through this interface.
        /// </summary>
        extern global::ESRI.ArcGIS.Framework.IComPropertyPageSite global::ESRI.ArcGIS.Framework.IComPropertyPage2.PageSite { [param: MarshalAs(UnmanagedType.Interface), In] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// This bool property, not the void OLE method with the same name, is what
        /// IComPropertyPage2 callers read.
        /// </summary>
        extern bool global::ESRI.ArcGIS.Framework.IComPropertyPage2.IsPageDirty { [DispId(1610678279), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// The help file path comes back as a BSTR and is freed after it is converted to a managed
        /// string.
        /// </summary>
        extern string global::ESRI.ArcGIS.Framework.IComPropertyPage2.HelpFile { [DispId(1610678280), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// This read-only Priority answers IPropertyPageContext callers, apart from the read-write
        /// Priority properties of the two COM page interfaces.
        /// </summary>
        extern int global::ESRI.ArcGIS.Framework.IPropertyPageContext.Priority { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// IComPropertyPage exposes the help context as a plain method taking controlID, whereas
        /// IComPropertyPage2 exposes it as an indexer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage.get_HelpContextID([In] int controlID);
        /// <summary>
        /// Title here is the IComPropertyPage slot. It marshals the same way as the
        /// IComPropertyPage2 Title above but is a distinct member.
        /// </summary>
        extern string global::ESRI.ArcGIS.Framework.IComPropertyPage.Title { [return: MarshalAs(UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage.Priority { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In] set; }
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage.Width { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage.Height { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Set-only like its IComPropertyPage2 twin, and reached only through an IComPropertyPage
        /// reference.
        /// </summary>
        extern global::ESRI.ArcGIS.Framework.IComPropertyPageSite global::ESRI.ArcGIS.Framework.IComPropertyPage.PageSite { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        extern bool global::ESRI.ArcGIS.Framework.IComPropertyPage.IsPageDirty { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern string global::ESRI.ArcGIS.Framework.IComPropertyPage.HelpFile { [return: MarshalAs(UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
  }

  /// <summary>
  /// Same attributes and interface list as the class above, but bound to a different coclass Guid.
  /// Its members split between public and explicit implementations in exactly the same way.
  /// </summary>
  [ComImport]
  [ClassInterface(ClassInterfaceType.None)]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [GuidAttribute("59EEFF10-FBEC-11D1-878A-0000F8751720")]
  public class ScaleTextPropertyPageClass : ScaleTextPropertyPage, IPropertyPage, IComPropertyPage2, IPropertyPageContext, IComPropertyPage
  {
    /// <summary>
    /// As in the class above, the site is supplied before Activate.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void SetPageSite([In][MarshalAs(UnmanagedType.Interface)] IPropertyPageSite pPageSite);

    /// <summary>
    /// The handle, the rectangle and the BOOL-style bModal follow the same marshaling as the
    /// matching Activate above.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void Activate([In][ComAliasName("ESRI.ArcObjects.Core.wireHWND")] ref _RemotableHandle hWndParent, [In] ref tagRECT pRect, [In] int bModal);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void Deactivate();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void GetPageInfo(out tagPROPPAGEINFO pPageInfo);

    /// <summary>
    /// A zero count releases the objects, as in the OLE protocol.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void SetObjects([In] uint cObjects, [In][MarshalAs(UnmanagedType.IUnknown)] ref object ppUnk);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void Show([In] uint nCmdShow);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void Move([In] ref tagRECT pRect);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void IsPageDirty();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void Apply();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void Help([In][MarshalAs(UnmanagedType.LPWStr)] string pszHelpDir);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void TranslateAccelerator([In] ref tagMSG pMsg);

    /// <summary>
    /// As in the element page class, this public Activate serves IComPropertyPage2, and
    /// IComPropertyPage uses its explicit twin.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")]
    public virtual extern int Activate();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern void IComPropertyPage2.Deactivate();

    /// <summary>
    /// A static ISet argument, including null, binds to this overload rather than the VARIANT one.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern bool Applies([In][MarshalAs(UnmanagedType.Interface)] ISet Objects);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void SetObjects([In][MarshalAs(UnmanagedType.Interface)] ISet Objects);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void Show();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void Hide();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern void IComPropertyPage2.Apply();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void Cancel();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern bool QueryCancel();

    /// <summary>
    /// The VARIANT-based overload, chosen only when the argument's static type is not ISet.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern bool Applies([In][MarshalAs(UnmanagedType.Struct)] object unkArray);

    [return: MarshalAs(UnmanagedType.Struct)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern object CreateCompatibleObject([In][MarshalAs(UnmanagedType.Struct)] object kind);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void QueryObject([In][MarshalAs(UnmanagedType.Struct)] object theObject);

    /// <summary>
    /// The native BSTR is freed once it has been converted to the managed result.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string GetHelpFile([In] int controlID);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern int GetHelpId([In] int controlID);

    /// <summary>
    /// Kept explicit so that IPropertyPageContext.Cancel does not merge with the IComPropertyPage2
    /// Cancel.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern void IPropertyPageContext.Cancel();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")]
    extern int IComPropertyPage.Activate();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern void IComPropertyPage.Deactivate();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern bool IComPropertyPage.Applies([In][MarshalAs(UnmanagedType.Interface)] ISet Objects);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern void IComPropertyPage.SetObjects([In][MarshalAs(UnmanagedType.Interface)] ISet Objects);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern void IComPropertyPage.Show();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern void IComPropertyPage.Hide();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern void IComPropertyPage.Apply();

    /// <summary>
    /// IComPropertyPage's Cancel slot. Together with the others this gives this class three Cancel
    /// entry points.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern void IComPropertyPage.Cancel();
        // Members of interfaces the class lists, as their declaring library has them.
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage2.this[[In] int controlID] { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Title is marshaled as a BSTR in both directions.
        /// </summary>
        extern string global::ESRI.ArcGIS.Framework.IComPropertyPage2.Title { [return: MarshalAs(UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [param: MarshalAs(UnmanagedType.BStr), In] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage2.Priority { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In] set; }
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage2.Width { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage2.Height { [DispId(1610678277), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern global::ESRI.ArcGIS.Framework.IComPropertyPageSite global::ESRI.ArcGIS.Framework.IComPropertyPage2.PageSite { [param: MarshalAs(UnmanagedType.Interface), In] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        extern bool global::ESRI.ArcGIS.Framework.IComPropertyPage2.IsPageDirty { [DispId(1610678279), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern string global::ESRI.ArcGIS.Framework.IComPropertyPage2.HelpFile { [DispId(1610678280), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern int global::ESRI.ArcGIS.Framework.IPropertyPageContext.Priority { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage.get_HelpContextID([In] int controlID);
        extern string global::ESRI.ArcGIS.Framework.IComPropertyPage.Title { [return: MarshalAs(UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage.Priority { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In] set; }
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage.Width { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage.Height { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern global::ESRI.ArcGIS.Framework.IComPropertyPageSite global::ESRI.ArcGIS.Framework.IComPropertyPage.PageSite { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        extern bool global::ESRI.ArcGIS.Framework.IComPropertyPage.IsPageDirty { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern string global::ESRI.ArcGIS.Framework.IComPropertyPage.HelpFile { [return: MarshalAs(UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
  }

  /// <summary>
  /// Wraps a COM coclass that both selects styles and receives property-sheet events. Calls on
  /// either interface go to the same COM object.
  /// </summary>
  [ComImport]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [ClassInterface(ClassInterfaceType.None)]
  [GuidAttribute("A3408410-797F-11D2-87D4-0000F8751720")]
  public class ScaleTextSelectorClass : ScaleTextSelector, IStyleSelector, IComPropertySheetEvents
  {
    /// <summary>
    /// The style crosses as a raw IUnknown, so any COM-visible object can be passed in. The bool
    /// result reports whether the selector took it.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern bool AddStyle([In][MarshalAs(UnmanagedType.IUnknown)] object Style);

    /// <summary>
    /// The result comes back as an IUnknown wrapped in a runtime-callable wrapper. The caller casts
    /// it to the interface it expects.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.IUnknown)]
    public virtual extern object GetStyle([In] int Index);

    /// <summary>
    /// parentHWnd is an int, as the OLE_HANDLE alias records. The bool result comes back when the
    /// modal dialog closes.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern bool DoModal([In][ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int parentHWnd);

    /// <summary>
    /// The IComPropertySheetEvents callback. The sheet calls it when Apply is pressed, and it takes
    /// no arguments, so any data comes from state the selector already holds.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void OnApply();
  }

  /// <summary>
  /// Wraps a COM coclass behind IScaleTracker. Its mouse and key methods are meant to be called in
  /// event order by the tool that owns the interaction.
  /// </summary>
  [ComImport]
  [ClassInterface(ClassInterfaceType.None)]
  [GuidAttribute("2DC98F3A-38AA-11D3-9F3C-00C04F6BC979")]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  public class ScaleTrackerClass : ScaleTracker, IScaleTracker
  {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void Refresh();

    /// <summary>
    /// OnMouseDown takes no point, so the starting position comes from Origin, which is set
    /// beforehand.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void OnMouseDown();

    /// <summary>
    /// mapPoint is marshaled as a COM interface pointer on each move, and the tracker uses it
    /// relative to Origin.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void OnMouseMove([MarshalAs(UnmanagedType.Interface)] IPoint mapPoint);

    /// <summary>
    /// The bool result tells the caller how the drag ended.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern bool OnMouseUp();

    /// <summary>
    /// keyCode is a plain int. The bool result reports whether the tracker handled the key.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern bool OnKeyDown([In] int keyCode);

    /// <summary>
    /// Unlike the page Deactivate methods, this one returns a bool to the caller.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern bool Deactivate();

    /// <summary>
    /// Geometries added here accumulate until ClearGeometry empties them.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void AddGeometry([In][MarshalAs(UnmanagedType.Interface)] IGeometry Geometry);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void ClearGeometry();
        // Members of interfaces the class lists, as their declaring library has them.
        extern ESRI.ArcGIS.Display.IScreenDisplay global::ESRI.ArcGIS.Display.IScaleTracker.Display { [param: System.Runtime.InteropServices.InAttribute()] 			[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] 			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// The cursor handle is read-only and is returned as an int, as the OLE_HANDLE alias
        /// records.
        /// </summary>
        extern System.Int32 global::ESRI.ArcGIS.Display.IScaleTracker.Cursor { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.ComAliasName("esriSystem.OLE_HANDLE")] get; }
        /// <summary>
        /// Origin can be read and written. The point is marshaled as a COM interface in both
        /// directions.
        /// </summary>
        extern ESRI.ArcGIS.Geometry.IPoint global::ESRI.ArcGIS.Display.IScaleTracker.Origin { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; 			[param: System.Runtime.InteropServices.InAttribute()] 			[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] 			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// ScaleFactor is read-only, so callers read it after the drag to learn the resulting
        /// scale.
        /// </summary>
        extern System.Double global::ESRI.ArcGIS.Display.IScaleTracker.ScaleFactor { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
  }

  /// <summary>
  /// Wraps a scale bar coclass. It acts as a map surround that can size itself, fit bounds, draw,
  /// raise connection-point events, persist to a stream and clone itself.
  /// </summary>
  [ComImport]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [GuidAttribute("7A3F91DB-B9E3-11D1-8756-0000F8751720")]
  [ClassInterface(ClassInterfaceType.None)]
  public class ScalebarClass : Scalebar, IMapSurround, IQuerySize, IBoundsProperties, IConnectionPointContainer, IPersistStream, IPersist, IClone
  {
    /// <summary>
    /// newBounds is an envelope the caller provides. It has no [In] marking because the callee
    /// writes the computed bounds into that object.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void QueryBounds([In][MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In][MarshalAs(UnmanagedType.Interface)] IEnvelope oldBounds, [MarshalAs(UnmanagedType.Interface)] IEnvelope newBounds);

    /// <summary>
    /// Changed comes back through out, so the caller learns whether fitting altered the surround
    /// without comparing envelopes.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void FitToBounds([In][MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In][MarshalAs(UnmanagedType.Interface)] IEnvelope Bounds, out bool Changed);

    /// <summary>
    /// delay is a bool. Passing true and later false brackets a batch of changes.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void DelayEvents([In] bool delay);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void Refresh();

    /// <summary>
    /// trackCancel is passed as a COM interface so that the drawing code can check it for
    /// cancellation while it draws into Bounds.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void Draw([In][MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In][MarshalAs(UnmanagedType.Interface)] ITrackCancel trackCancel, [In][MarshalAs(UnmanagedType.Interface)] IEnvelope Bounds);

    /// <summary>
    /// Both doubles are [In][Out] by reference. The caller's width and height in points go in, and
    /// the sizes the surround chooses come back in the same variables.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void QuerySize([In][Out] ref double widthPoints, [In][Out] ref double heightPoints);

    /// <summary>
    /// These are the standard connection-point members. Callers find a point by interface id and
    /// then subscribe through the returned IConnectionPoint.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void EnumConnectionPoints([MarshalAs(UnmanagedType.Interface)] out IEnumConnectionPoints ppEnum);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void FindConnectionPoint([In] ref System.Guid riid, [MarshalAs(UnmanagedType.Interface)] out IConnectionPoint ppCP);

    /// <summary>
    /// This public GetClassID serves IPersistStream, because IPersist gets an explicit GetClassID
    /// below.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void GetClassID(out System.Guid pClassID);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void IsDirty();

    /// <summary>
    /// The object's state is read from the given IStream. Load expects a stream written by Save.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void Load([In][MarshalAs(UnmanagedType.Interface)] IStream pstm);

    /// <summary>
    /// fClearDirty is an int used as a BOOL. Any non-zero value asks the object to clear its dirty
    /// state once it has written itself.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void Save([In][MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);

    /// <summary>
    /// The upper size bound is returned in a _ULARGE_INTEGER, so the caller can reserve stream
    /// space before calling Save.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

    /// <summary>
    /// Explicit, so that IPersist callers reach their own GetClassID slot.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern void IPersist.GetClassID(out System.Guid pClassID);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern IClone Clone();

    /// <summary>
    /// Assign copies the state of src into this existing object, instead of creating a new one as
    /// Clone does.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void Assign([In][MarshalAs(UnmanagedType.Interface)] IClone src);

    /// <summary>
    /// IsEqual and IsIdentical each return a bool for the other object. They are separate members,
    /// so the two comparisons are not interchangeable.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern bool IsEqual([In][MarshalAs(UnmanagedType.Interface)] IClone other);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern bool IsIdentical([In][MarshalAs(UnmanagedType.Interface)] IClone other);
        // Members of interfaces the class lists, as their declaring library has them.
        extern global::ESRI.ArcGIS.Carto.IMap global::ESRI.ArcGIS.Carto.IMapSurround.Map { [return: MarshalAs(UnmanagedType.Interface)]  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [param: In, MarshalAs(UnmanagedType.Interface)]  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
  }
}
