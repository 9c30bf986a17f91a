/*
 * Wraps a native COM property page for managed code, and every member is an extern InternalCall
 * declaration marshaled to the object created from the class GUID. It lists several page
 * interfaces that share member names such as Activate, Deactivate, Apply, Cancel, Show and
 * SetObjects with differing signatures. Public methods serve calls made on the class and any
 * interface member they match. Explicit implementations route calls made through IComPropertyPage2
 * or IComPropertyPage to those interfaces. Failing HRESULTs surface as exceptions.
 */
namespace ESRI.ArcObjects.Core {
  /// <summary>
  /// ComImport with this Guid means constructing the class creates the COM object under that CLSID.
  /// TypeLibType 2 is the FCanCreate flag, and ClassInterfaceType.None stops a class interface
  /// being generated.
  /// </summary>
  [System.Runtime.InteropServices.TypeLibType(2)]
  [System.Runtime.InteropServices.Guid("A74BD95B-A5E1-11D2-AAE2-000000000000")]
  [System.Runtime.InteropServices.ComImport()]
  [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
  public class IndexGridPropertyPageClass : ESRI.ArcObjects.Core.IndexGridPropertyPage, IPropertyPage, IPropertyPageContext, IComPropertyPage2, IComPropertyPage {
    
    /// <summary>
    /// The site is passed as an interface pointer, so the native page holds a reference to the
    /// caller's site object.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void SetPageSite([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Framework.IPropertyPageSite pPageSite) ;
    
    /// <summary>
    /// The parent window goes in by reference as a _RemotableHandle under the wireHWND alias. pRect
    /// is a tagRECT by reference, and bModal is an int where nonzero means true.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void Activate([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("ESRI.ArcObjects.Core.wireHWND")] ref ESRI.ArcGIS.Framework._RemotableHandle hWndParent, [System.Runtime.InteropServices.In()] ref ESRI.ArcGIS.esriSystem.tagRECT pRect, [System.Runtime.InteropServices.In()] int bModal) ;
    
    /// <summary>
    /// Takes no arguments; it is the public form, separate from the explicit IComPropertyPage2 and
    /// IComPropertyPage Deactivate declarations below.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void Deactivate() ;
    
    /// <summary>
    /// Page information comes back in a tagPROPPAGEINFO struct through an out parameter, so the
    /// caller supplies no initial value.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void GetPageInfo(out ESRI.ArcGIS.Framework.tagPROPPAGEINFO pPageInfo) ;
    
    /// <summary>
    /// cObjects is an unsigned count, while ppUnk is marshaled as a single IUnknown passed by
    /// reference. The count and the reference go to the native side together.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void SetObjects([System.Runtime.InteropServices.In()] uint cObjects, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] ref object ppUnk) ;
    
    /// <summary>
    /// nCmdShow is an unsigned int passed straight through. The parameterless Show further down is
    /// a different overload.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void Show([System.Runtime.InteropServices.In()] uint nCmdShow) ;
    
    /// <summary>
    /// The new bounds go as a tagRECT by reference, so the struct is passed by address rather than
    /// copied by value.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void Move([System.Runtime.InteropServices.In()] ref ESRI.ArcGIS.esriSystem.tagRECT pRect) ;
    
    /// <summary>
    /// Declared void, so the caller cannot read the returned success code; only a failure shows, as
    /// an exception.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void IsPageDirty() ;
    
    /// <summary>
    /// Public parameterless Apply; the IComPropertyPage2 and IComPropertyPage versions are declared
    /// explicitly further down.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void Apply() ;
    
    /// <summary>
    /// pszHelpDir is marshaled as a null-terminated wide string (LPWStr), not a BSTR, unlike the
    /// strings returned elsewhere here.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void Help([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string pszHelpDir) ;
    
    /// <summary>
    /// The message goes as a tagMSG by reference, so the native side reads it through its address.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void TranslateAccelerator([System.Runtime.InteropServices.In()] ref ESRI.ArcGIS.Framework.tagMSG pMsg) ;
    
    /// <summary>
    /// This overload takes a VARIANT (UnmanagedType.Struct), whereas the overload further down
    /// takes an ISet. Passing an ISet-typed value selects that other overload at compile time.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern bool Applies([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object unkArray) ;
    
    /// <summary>
    /// Both the argument and the result are marshaled as VARIANTs, so the returned object's managed
    /// type depends on what the native side puts in it.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
    public virtual extern object CreateCompatibleObject([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object kind) ;
    
    /// <summary>
    /// theObject is marshaled as a VARIANT, and nothing comes back apart from an exception on
    /// failure.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void QueryObject([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object theObject) ;
    
    /// <summary>
    /// Looks up a help file per control ID. The BSTR result is converted to a managed string and
    /// the native copy is freed.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    public virtual extern string GetHelpFile([System.Runtime.InteropServices.In()] int controlID) ;
    
    /// <summary>
    /// Returns an int for the given control ID straight from the native call.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern int GetHelpId([System.Runtime.InteropServices.In()] int controlID) ;
    
    /// <summary>
    /// Public parameterless Cancel; separate explicit Cancel declarations exist for
    /// IComPropertyPage2 and IComPropertyPage.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void Cancel() ;
    
    /// <summary>
    /// Overload of the three-parameter Activate that takes nothing. It returns a window handle as a
    /// 32-bit int under the OLE_HANDLE alias.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")]
    public virtual extern int Activate() ;
    
    /// <summary>
    /// Explicit form reached only through an IComPropertyPage2 reference, so it does not clash with
    /// the public Deactivate.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern void IComPropertyPage2.Deactivate() ;
    
    /// <summary>
    /// ISet overload of Applies, used when a set object is passed. It returns the native answer as
    /// a bool.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern bool Applies([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet Objects) ;
    
    /// <summary>
    /// ISet overload of SetObjects, distinct from the count-and-reference form above; the set goes
    /// in as an interface pointer.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void SetObjects([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet Objects) ;
    
    /// <summary>
    /// Parameterless Show, separate from the overload that takes nCmdShow.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void Show() ;
    
    /// <summary>
    /// Hides the page; unlike Show it has only this one public form besides the IComPropertyPage
    /// explicit Hide.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void Hide() ;
    
    /// <summary>
    /// Explicit IComPropertyPage2 Apply, dispatched through that interface instead of the public
    /// Apply.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern void IComPropertyPage2.Apply() ;
    
    /// <summary>
    /// Explicit IComPropertyPage2 Cancel, kept apart from the public Cancel so each interface's
    /// slot is called.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern void IComPropertyPage2.Cancel() ;
    
    /// <summary>
    /// Returns a bool from the native side and takes no arguments.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern bool QueryCancel() ;
    
    /// <summary>
    /// Explicit IComPropertyPage Activate, returning the handle as a 32-bit int like the public
    /// parameterless overload.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")]
    extern int IComPropertyPage.Activate() ;
    
    /// <summary>
    /// Explicit IComPropertyPage Deactivate, the third Deactivate declaration, reached only through
    /// an IComPropertyPage reference.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern void IComPropertyPage.Deactivate() ;
    
    /// <summary>
    /// Explicit IComPropertyPage form of the ISet-based Applies.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern bool IComPropertyPage.Applies([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet Objects) ;
    
    /// <summary>
    /// Explicit IComPropertyPage form of the ISet-based SetObjects.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern void IComPropertyPage.SetObjects([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet Objects) ;
    
    /// <summary>
    /// Explicit IComPropertyPage Show, with no nCmdShow argument.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern void IComPropertyPage.Show() ;
    
    /// <summary>
    /// Explicit IComPropertyPage Hide, dispatched through that interface.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern void IComPropertyPage.Hide() ;
    
    /// <summary>
    /// Explicit IComPropertyPage Apply.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern void IComPropertyPage.Apply() ;
    
    /// <summary>
    /// Explicit IComPropertyPage Cancel.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern void IComPropertyPage.Cancel() ;
        // Members of interfaces the class lists, as their declaring library has them.
        extern int global::ESRI.ArcGIS.Framework.IPropertyPageContext.Priority { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Read-only indexer keyed by control ID, returning an int; it is reached only through an
        /// IComPropertyPage2 reference.
        /// </summary>
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage2.this[[System.Runtime.InteropServices.In] int controlID] { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Title has both accessors, and the string is marshaled as a BSTR in each direction.
        /// </summary>
        extern string global::ESRI.ArcGIS.Framework.IComPropertyPage2.Title { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.In] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Read-write int property of IComPropertyPage2, reached only through that interface.
        /// </summary>
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage2.Priority { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In] set; }
        /// <summary>
        /// Read-only int, fetched natively on each access since nothing is cached in this class.
        /// </summary>
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage2.Width { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Read-only int whose getter carries an explicit DispId, which fixes its dispatch
        /// identifier for late-bound callers.
        /// </summary>
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage2.Height { [System.Runtime.InteropServices.DispId(1610678277), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Set-only property: the site is handed over as an interface pointer and cannot be read
        /// back through this interface.
        /// </summary>
        extern global::ESRI.ArcGIS.Framework.IComPropertyPageSite global::ESRI.ArcGIS.Framework.IComPropertyPage2.PageSite { [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Read-only bool with its own DispId, separate from the void IsPageDirty method above.
        /// </summary>
        extern bool global::ESRI.ArcGIS.Framework.IComPropertyPage2.IsPageDirty { [System.Runtime.InteropServices.DispId(1610678279), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Read-only BSTR string with a DispId, converted to a managed string on each read.
        /// </summary>
        extern string global::ESRI.ArcGIS.Framework.IComPropertyPage2.HelpFile { [System.Runtime.InteropServices.DispId(1610678280), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
        /// <summary>
        /// Getter method keyed by control ID, declared in accessor style for IComPropertyPage.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage.get_HelpContextID([System.Runtime.InteropServices.In] int controlID);
        /// <summary>
        /// IComPropertyPage Title, with BSTR marshaling in both directions, matching the
        /// IComPropertyPage2 Title.
        /// </summary>
        extern string global::ESRI.ArcGIS.Framework.IComPropertyPage.Title { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set; }
        /// <summary>
        /// Read-write int property of IComPropertyPage, reached only through that interface.
        /// </summary>
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage.Priority { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In] set; }
        /// <summary>
        /// Read-only int of IComPropertyPage.
        /// </summary>
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage.Width { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Read-only int of IComPropertyPage, declared without the DispId its IComPropertyPage2
        /// counterpart has.
        /// </summary>
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage.Height { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Set-only site property of IComPropertyPage, marshaled as an interface pointer.
        /// </summary>
        extern global::ESRI.ArcGIS.Framework.IComPropertyPageSite global::ESRI.ArcGIS.Framework.IComPropertyPage.PageSite { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set; }
        /// <summary>
        /// Read-only bool of IComPropertyPage, declared without a DispId.
        /// </summary>
        extern bool global::ESRI.ArcGIS.Framework.IComPropertyPage.IsPageDirty { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Read-only BSTR string of IComPropertyPage, converted to a managed string when read.
        /// </summary>
        extern string global::ESRI.ArcGIS.Framework.IComPropertyPage.HelpFile { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
  }
}
