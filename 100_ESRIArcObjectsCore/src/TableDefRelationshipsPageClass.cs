/*
 * Wraps a creatable COM class, named by its Guid, as a property page object whose members are all
 * extern InternalCall stubs. The runtime routes each call to the COM object, so no state lives in
 * this class and any order the page expects between calls is enforced on the COM side. Three page
 * interfaces are implemented at once. IPropertyPage uses handles, rectangles and messages, while
 * IComPropertyPage and IComPropertyPage2 use ISet and int handles. Members shared by name are
 * split between one public version and explicit ones that only a cast to the interface can reach.
 */
namespace ESRI.ArcObjects.Core
{

  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  /// <summary>
  /// With ComImport and this Guid, new TableDefRelationshipsPageClass() asks COM for an instance of
  /// that class id. ClassInterface None means no class interface is declared, so callers work
  /// through the listed interfaces.
  /// </summary>
  [ComImport()]
  [Guid("4D4B95A5-E153-11d2-99C0-0000F80372B4")]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [ClassInterface(ClassInterfaceType.None)]
  public class TableDefRelationshipsPageClass : TableDefRelationshipsPage, IPropertyPage, IPropertyPageContext, IComPropertyPage, IComPropertyPage2
  {
    /// <summary>
    /// pPageSite is marshaled as an IPropertyPageSite interface pointer, and a managed
    /// implementation gets a COM wrapper from the runtime.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void SetPageSite([In, MarshalAs(UnmanagedType.Interface)] IPropertyPageSite pPageSite);
    /// <summary>
    /// The parent window handle is a _RemotableHandle struct passed by reference under the wireHWND
    /// alias, and the page rectangle is a tagRECT. bModal is a COM BOOL in an int, where 0 means
    /// false.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Activate([In, ComAliasName("ESRI.ArcObjects.Core.wireHWND")] ref _RemotableHandle hWndParent, [In] ref tagRECT pRect, [In] int bModal);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Deactivate();
    /// <summary>
    /// The COM object writes the whole tagPROPPAGEINFO; whatever the caller's variable held
    /// beforehand is ignored.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetPageInfo(out tagPROPPAGEINFO pPageInfo);
    /// <summary>
    /// The count in cObjects goes to the COM side untouched, and ppUnk is passed by reference as an
    /// IUnknown pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void SetObjects([In] uint cObjects, [In, MarshalAs(UnmanagedType.IUnknown)] ref object ppUnk);
    /// <summary>
    /// The unsigned show code is forwarded as is, with no validation in managed code.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Show([In] uint nCmdShow);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Move([In] ref tagRECT pRect);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void IsPageDirty();
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Apply();
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Help([In, MarshalAs(UnmanagedType.LPWStr)] string pszHelpDir);
    /// <summary>
    /// Passing tagMSG by reference gives the COM side a pointer to the message rather than a
    /// by-value struct.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void TranslateAccelerator([In] ref tagMSG pMsg);
    /// <summary>
    /// UnmanagedType.Struct on an object parameter marshals it as a VARIANT, whose type follows the
    /// runtime type of unkArray.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern bool Applies([In, MarshalAs(UnmanagedType.Struct)] object unkArray);
    /// <summary>
    /// kind goes in and the result comes out as VARIANTs, and the result is converted back to a
    /// managed value; for example, a VT_I4 returns as an int.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Struct)]
    public virtual extern object CreateCompatibleObject([In, MarshalAs(UnmanagedType.Struct)] object kind);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void QueryObject([In, MarshalAs(UnmanagedType.Struct)] object theObject);
    /// <summary>
    /// The returned BSTR is converted into a managed string and released by the marshaler.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string GetHelpFile([In] int controlID);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern int GetHelpId([In] int controlID);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Cancel();
    /// <summary>
    /// This returns the page window as an int aliased OLE_HANDLE. The IComPropertyPage2 form of
    /// this call is the explicit one further down.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")]
    public virtual extern int Activate();
    /// <summary>
    /// This is made explicit to avoid clashing with the public Deactivate of the same signature.
    /// Only a variable typed IComPropertyPage runs it; the class type resolves to the public one.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void IComPropertyPage.Deactivate();
    /// <summary>
    /// The compile-time argument type chooses the overload. An ISet-typed argument lands here, but
    /// the same set stored in an object variable goes to the VARIANT Applies above.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern bool Applies([In, MarshalAs(UnmanagedType.Interface)] ISet Objects);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void SetObjects([In, MarshalAs(UnmanagedType.Interface)] ISet Objects);
    /// <summary>
    /// Show() and Show(uint) are overloads told apart by their argument count, and each serves a
    /// different interface.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Show();
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Hide();
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void IComPropertyPage.Apply();
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void IComPropertyPage.Cancel();
    /// <summary>
    /// This is reachable only through a reference typed IComPropertyPage2; calls on the class type
    /// use the public Activate().
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")]
    extern int IComPropertyPage2.Activate();
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void IComPropertyPage2.Deactivate();
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern bool IComPropertyPage2.Applies([In, MarshalAs(UnmanagedType.Interface)] ISet Objects);
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void IComPropertyPage2.SetObjects([In, MarshalAs(UnmanagedType.Interface)] ISet Objects);
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void IComPropertyPage2.Show();
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void IComPropertyPage2.Hide();
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void IComPropertyPage2.Apply();
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void IComPropertyPage2.Cancel();
    /// <summary>
    /// This is a parameterless call whose bool is whatever the COM object returns.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern bool QueryCancel();
        // Members of interfaces the class lists, as their declaring library has them.
        extern int global::ESRI.ArcGIS.Framework.IPropertyPageContext.Priority { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// On IComPropertyPage the int controlID lookup is a get_HelpContextID method, whereas on
        /// IComPropertyPage2 it is an indexer further down.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage.get_HelpContextID([In] int controlID);
        /// <summary>
        /// Title can be both read and set, and the string is marshaled as a BSTR in both
        /// directions.
        /// </summary>
        extern string global::ESRI.ArcGIS.Framework.IComPropertyPage.Title { [return: MarshalAs(UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage.Priority { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// Width and Height are get-only on this interface.
        /// </summary>
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage.Width { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage.Height { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// PageSite is write-only here, so a site can be assigned through this interface but not
        /// retrieved through it.
        /// </summary>
        extern global::ESRI.ArcGIS.Framework.IComPropertyPageSite global::ESRI.ArcGIS.Framework.IComPropertyPage.PageSite { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        extern bool global::ESRI.ArcGIS.Framework.IComPropertyPage.IsPageDirty { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern string global::ESRI.ArcGIS.Framework.IComPropertyPage.HelpFile { [return: MarshalAs(UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// The indexer is reached by casting, as in ((IComPropertyPage2)page)[7], which yields the
        /// int the COM object reports for control 7.
        /// </summary>
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage2.this[[In] int controlID] { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern string global::ESRI.ArcGIS.Framework.IComPropertyPage2.Title { [return: MarshalAs(UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [param: MarshalAs(UnmanagedType.BStr), In] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage2.Priority { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In] set; }
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage2.Width { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// The dispatch id on this getter, as on IsPageDirty and HelpFile below, is used when the
        /// member is bound through IDispatch. Its IComPropertyPage twins carry none.
        /// </summary>
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage2.Height { [DispId(1610678277), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern global::ESRI.ArcGIS.Framework.IComPropertyPageSite global::ESRI.ArcGIS.Framework.IComPropertyPage2.PageSite { [param: MarshalAs(UnmanagedType.Interface), In] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        extern bool global::ESRI.ArcGIS.Framework.IComPropertyPage2.IsPageDirty { [DispId(1610678279), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern string global::ESRI.ArcGIS.Framework.IComPropertyPage2.HelpFile { [DispId(1610678280), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
  }
}
