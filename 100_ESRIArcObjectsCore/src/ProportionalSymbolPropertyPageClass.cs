/*
 * Wraps a COM property page object so managed code can drive it through several page protocols.
 * The OLE IPropertyPage cycle sets a site, activates into a parent window, hands over objects,
 * shows, moves, applies and deactivates. The IComPropertyPage and IComPropertyPage2 cycle
 * activates and returns a window handle, checks Applies, calls SetObjects, then Show or Hide, then
 * Apply or Cancel. IPropertyPageContext adds context queries, and CanEdit tests a feature
 * renderer. No member has a managed body, so the runtime forwards every call to one COM object,
 * and all page state lives there, shared by every interface. No member uses PreserveSig, so
 * failure HRESULTs come back as exceptions.
 */
namespace ESRI.ArcObjects.Core
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  /// <summary>
  /// ComImport with this Guid makes new create the COM class with that CLSID. ClassInterface 0
  /// means no class interface is generated, so COM clients reach the object only through the listed
  /// interfaces.
  /// </summary>
  [ComImport, Guid("F891FE58-E796-11D2-9F31-00C04F6BC709"), ClassInterface((short) 0), TypeLibType((short) 2)]
  public class ProportionalSymbolPropertyPageClass : ProportionalSymbolPropertyPage, IPropertyPage, IComPropertyPage2, IPropertyPageContext, IRendererPropertyPage, IComPropertyPage
  {
    /// <summary>
    /// In the OLE property-page protocol the site is set before the page is activated, and it is
    /// passed here as a COM interface pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void SetPageSite([In, MarshalAs(UnmanagedType.Interface)] IPropertyPageSite pPageSite);
    /// <summary>
    /// The parent window and the rectangle go by reference as native structs. bModal is an int used
    /// as an OLE BOOL, where nonzero means modal. This overload is separate from the parameterless
    /// Activate that returns a handle.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Activate([In, ComAliasName("ESRI.ArcObjects.Core.wireHWND")] ref _RemotableHandle hWndParent, [In] ref tagRECT pRect, [In] int bModal);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Deactivate();
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetPageInfo(out tagPROPPAGEINFO pPageInfo);
    /// <summary>
    /// ppUnk is marshaled as a pointer to an IUnknown pointer, and cObjects tells the page how many
    /// pointers to read from there.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void SetObjects([In] uint cObjects, [In, MarshalAs(UnmanagedType.IUnknown)] ref object ppUnk);
    /// <summary>
    /// nCmdShow carries a window show-command value, unlike the parameterless Show of
    /// IComPropertyPage2.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Show([In] uint nCmdShow);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Move([In] ref tagRECT pRect);
    /// <summary>
    /// The return is void, so the caller sees no result code, only an exception on failure. A bool
    /// dirty state is read through the IsPageDirty properties further down.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void IsPageDirty();
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Apply();
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Help([In, MarshalAs(UnmanagedType.LPWStr)] string pszHelpDir);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void TranslateAccelerator([In] ref tagMSG pMsg);
    /// <summary>
    /// The public Activate for IComPropertyPage2 returns its int typed as OLE_HANDLE.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")]
    public virtual extern int Activate();
    /// <summary>
    /// This explicit member gives IComPropertyPage2 its own entry, because the public Deactivate
    /// with the same signature already serves another interface. A call through IComPropertyPage2
    /// lands here, and a call on the class lands on the public Deactivate.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void IComPropertyPage2.Deactivate();
    /// <summary>
    /// These ISet overloads of Applies and SetObjects belong to the page interfaces. They are
    /// separate from the IPropertyPage SetObjects, which takes a count and a pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern bool Applies([In, MarshalAs(UnmanagedType.Interface)] ISet Objects);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void SetObjects([In, MarshalAs(UnmanagedType.Interface)] ISet Objects);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Show();
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Hide();
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void IComPropertyPage2.Apply();
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Cancel();
    /// <summary>
    /// QueryCancel returns a bool from the COM object and has no side effect in managed code.
    /// Cancel is a separate call.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern bool QueryCancel();
    /// <summary>
    /// In this IPropertyPageContext overload, unkArray is marshaled as a VARIANT rather than an
    /// ISet, so C# picks the overload by the argument's static type.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern bool Applies([In, MarshalAs(UnmanagedType.Struct)] object unkArray);
    /// <summary>
    /// Both kind and the result are VARIANTs, so any value the COM side accepts can pass through
    /// object.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Struct)]
    public virtual extern object CreateCompatibleObject([In, MarshalAs(UnmanagedType.Struct)] object kind);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void QueryObject([In, MarshalAs(UnmanagedType.Struct)] object theObject);
    /// <summary>
    /// The help file is looked up per controlID and comes back as a BSTR, converted to a string.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string GetHelpFile([In] int controlID);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern int GetHelpId([In] int controlID);
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void IPropertyPageContext.Cancel();
    /// <summary>
    /// CanEdit is part of IRendererPropertyPage. The renderer goes over as an interface pointer,
    /// and the bool comes from the COM object.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern bool CanEdit([In, MarshalAs(UnmanagedType.Interface)] IFeatureRenderer obj);
    /// <summary>
    /// From here on, explicit members serve IComPropertyPage with the same signatures as the public
    /// IComPropertyPage2 members, so each interface gets its own slot.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")]
    extern int IComPropertyPage.Activate();
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void IComPropertyPage.Deactivate();
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern bool IComPropertyPage.Applies([In, MarshalAs(UnmanagedType.Interface)] ISet Objects);
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void IComPropertyPage.SetObjects([In, MarshalAs(UnmanagedType.Interface)] ISet Objects);
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void IComPropertyPage.Show();
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void IComPropertyPage.Hide();
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void IComPropertyPage.Apply();
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void IComPropertyPage.Cancel();
        // Members of interfaces the class lists, as their declaring library has them.
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage2.this[[In] int controlID] { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Title crosses as a BSTR both when read and when set.
        /// </summary>
        extern string global::ESRI.ArcGIS.Framework.IComPropertyPage2.Title { [return: MarshalAs(UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [param: MarshalAs(UnmanagedType.BStr), In] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage2.Priority { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In] set; }
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage2.Width { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// DispId fixes the dispatch identifier that late-bound callers use through IDispatch.
        /// </summary>
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage2.Height { [DispId(1610678277), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// PageSite has a setter and no getter, so managed code can hand over a site but not read
        /// it back.
        /// </summary>
        extern global::ESRI.ArcGIS.Framework.IComPropertyPageSite global::ESRI.ArcGIS.Framework.IComPropertyPage2.PageSite { [param: MarshalAs(UnmanagedType.Interface), In] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        extern bool global::ESRI.ArcGIS.Framework.IComPropertyPage2.IsPageDirty { [DispId(1610678279), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern string global::ESRI.ArcGIS.Framework.IComPropertyPage2.HelpFile { [DispId(1610678280), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// IPropertyPageContext exposes Priority read-only, while the two page interfaces make it
        /// read-write.
        /// </summary>
        extern int global::ESRI.ArcGIS.Framework.IPropertyPageContext.Priority { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// On IComPropertyPage the help context id is a method that takes controlID, where
        /// IComPropertyPage2 uses an indexer.
        /// </summary>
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
}
