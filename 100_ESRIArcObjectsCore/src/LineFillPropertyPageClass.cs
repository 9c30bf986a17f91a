/*
 * Wraps a native COM property-page object so .NET code can create it and drive it through the OLE
 * IPropertyPage contract, a context interface, a symbol-page interface and two IComPropertyPage
 * variants at once. Every member is extern, and the runtime forwards each call across COM interop
 * to the registered native object, so the class keeps no managed state and whatever state the page
 * has lives on the native side. Under the OLE page contract a frame first gives the page its site
 * and the objects to edit, then activates and shows it, then applies or cancels, and finally
 * deactivates it. Methods that share a name across interfaces are kept apart by signature or by
 * explicit implementation, so the interface reference a caller holds decides which declaration it
 * reaches.
 */
namespace ESRI.ArcObjects.Core
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  /// <summary>
  /// With ComImport and this Guid, new LineFillPropertyPageClass() creates the native object by its
  /// CLSID, and the language allows no user-defined constructor here. ClassInterfaceType.None means
  /// no class interface is generated, so COM callers see only the interfaces listed on the
  /// declaration.
  /// </summary>
  [Guid("23526A50-7814-11D2-9824-0080C7E04196")]
  [ClassInterface(ClassInterfaceType.None)]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [ComImport]
  public class LineFillPropertyPageClass : LineFillPropertyPage, IPropertyPage, IPropertyPageContext, ISymbolPropertyPage, IComPropertyPage2, IComPropertyPage
  {
    /// <summary>
    /// First call in the OLE page sequence: the page needs the frame's site before Activate so it
    /// can report status changes back to it.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void SetPageSite([MarshalAs(UnmanagedType.Interface), In] IPropertyPageSite pPageSite);
    /// <summary>
    /// bModal is a Win32 BOOL carried as int, so any nonzero value means modal and 0 means
    /// modeless. The parent handle and rectangle go by ref because the COM signature takes pointers
    /// to them.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void Activate([ComAliasName("ESRI.ArcObjects.Core.wireHWND"), In] ref _RemotableHandle hWndParent, [In] ref tagRECT pRect, [In] int bModal);
    /// <summary>
    /// Counterpart of the four-argument Activate, which the frame calls once it no longer needs the
    /// page's window.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void Deactivate();
    /// <summary>
    /// Fills the struct through an out parameter, so the caller needs no initialised value. A frame
    /// can read it before Activate.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void GetPageInfo(out tagPROPPAGEINFO pPageInfo);
    /// <summary>
    /// cObjects is the count, and ppUnk is passed by reference as the first IUnknown slot. Under
    /// the OLE contract a count of 0 tells the page to let go of the objects it holds.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void SetObjects([In] uint cObjects, [MarshalAs(UnmanagedType.IUnknown), In] ref object ppUnk);
    /// <summary>
    /// nCmdShow carries a ShowWindow-style command as an unsigned int.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void Show([In] uint nCmdShow);
    /// <summary>
    /// Repositions the window that Activate created, so it is only meaningful between Activate and
    /// Deactivate.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void Move([In] ref tagRECT pRect);
    /// <summary>
    /// The signature returns void, so whether the page is dirty comes only through the call's
    /// HRESULT status and not through a managed return value.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void IsPageDirty();
    /// <summary>
    /// Writes the page's edits back to the objects passed to SetObjects, which is why SetObjects
    /// has to come first.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void Apply();
    /// <summary>
    /// The help directory crosses as a null-terminated UTF-16 string.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void Help([MarshalAs(UnmanagedType.LPWStr), In] string pszHelpDir);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void TranslateAccelerator([In] ref tagMSG pMsg);
    /// <summary>
    /// unkArray is marshaled as one VARIANT, so the candidate objects come packed in a single boxed
    /// value. Overload resolution picks this version for an argument typed as object, and the ISet
    /// version further down for an ISet argument.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern bool Applies([MarshalAs(UnmanagedType.Struct), In] object unkArray);
    [return: MarshalAs(UnmanagedType.Struct)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern object CreateCompatibleObject([MarshalAs(UnmanagedType.Struct), In] object kind);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void QueryObject([MarshalAs(UnmanagedType.Struct), In] object theObject);
    [return: MarshalAs(UnmanagedType.BStr)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern string GetHelpFile([In] int controlID);
    /// <summary>
    /// Returns a help id for the given control as a plain int, with no string conversion involved.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern int GetHelpId([In] int controlID);
    /// <summary>
    /// This public Cancel implicitly implements every listed interface's matching Cancel that has
    /// no explicit implementation; the IComPropertyPage2 and IComPropertyPage versions below are
    /// explicit and separate.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void Cancel();
    [return: ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern int Activate();
    /// <summary>
    /// Explicit, so only an IComPropertyPage2 reference reaches it. Calling Deactivate() on the
    /// class type binds to the OLE Deactivate above instead.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    extern void IComPropertyPage2.Deactivate();
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern bool Applies([MarshalAs(UnmanagedType.Interface), In] ISet Objects);
    /// <summary>
    /// Overload of the two-argument SetObjects in which the whole set arrives as one interface,
    /// with no separate count.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void SetObjects([MarshalAs(UnmanagedType.Interface), In] ISet Objects);
    /// <summary>
    /// Parameterless Show is told apart from Show(uint) by signature. Hide below is its
    /// counterpart.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void Show();
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void Hide();
    /// <summary>
    /// Explicit Apply and Cancel give IComPropertyPage2 its own slots, separate from the public
    /// Apply and Cancel used by the other interfaces.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    extern void IComPropertyPage2.Apply();
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    extern void IComPropertyPage2.Cancel();
    /// <summary>
    /// Returns the page's bool answer on whether a cancel may go ahead. The caller decides what to
    /// do with it.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern bool QueryCancel();
    [return: ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    extern int IComPropertyPage.Activate();
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    extern void IComPropertyPage.Deactivate();
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    extern bool IComPropertyPage.Applies([MarshalAs(UnmanagedType.Interface), In] ISet Objects);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    extern void IComPropertyPage.SetObjects([MarshalAs(UnmanagedType.Interface), In] ISet Objects);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    extern void IComPropertyPage.Show();
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    extern void IComPropertyPage.Hide();
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    extern void IComPropertyPage.Apply();
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    extern void IComPropertyPage.Cancel();
        // Members of interfaces the class lists, as their declaring library has them.
        extern int global::ESRI.ArcGIS.Framework.IPropertyPageContext.Priority { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// A get-only indexer keyed by control id on IComPropertyPage2. IComPropertyPage offers an
        /// int lookup by control id as the method get_HelpContextID instead, so callers need
        /// different syntax for each interface.
        /// </summary>
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage2.this[[In] int controlID] { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Both accessors carry the title as a BSTR, converted on every get and set.
        /// </summary>
        extern string global::ESRI.ArcGIS.Framework.IComPropertyPage2.Title { [return: MarshalAs(UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [param: MarshalAs(UnmanagedType.BStr), In] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Settable here, while IPropertyPageContext.Priority above is get-only, so changing the
        /// priority needs an IComPropertyPage2 or IComPropertyPage reference.
        /// </summary>
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage2.Priority { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In] set; }
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage2.Width { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Only some accessors carry a DispId, which fixes the dispatch id that late-bound callers
        /// use for them.
        /// </summary>
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage2.Height { [DispId(1610678277), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Set-only: the site can be handed to the page through this interface but never read back.
        /// </summary>
        extern global::ESRI.ArcGIS.Framework.IComPropertyPageSite global::ESRI.ArcGIS.Framework.IComPropertyPage2.PageSite { [param: MarshalAs(UnmanagedType.Interface), In] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// A bool property here, while the OLE IsPageDirty above returns void; which one runs
        /// depends on the interface the caller holds.
        /// </summary>
        extern bool global::ESRI.ArcGIS.Framework.IComPropertyPage2.IsPageDirty { [DispId(1610678279), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern string global::ESRI.ArcGIS.Framework.IComPropertyPage2.HelpFile { [DispId(1610678280), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage.get_HelpContextID([In] int controlID);
        /// <summary>
        /// From here on the properties repeat the IComPropertyPage2 set for IComPropertyPage, each
        /// with its own explicit slot.
        /// </summary>
        extern string global::ESRI.ArcGIS.Framework.IComPropertyPage.Title { [return: MarshalAs(UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage.Priority { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In] set; }
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage.Width { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage.Height { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Set-only, as on IComPropertyPage2: the site goes in and cannot be read back out.
        /// </summary>
        extern global::ESRI.ArcGIS.Framework.IComPropertyPageSite global::ESRI.ArcGIS.Framework.IComPropertyPage.PageSite { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        extern bool global::ESRI.ArcGIS.Framework.IComPropertyPage.IsPageDirty { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern string global::ESRI.ArcGIS.Framework.IComPropertyPage.HelpFile { [return: MarshalAs(UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
  }
}
