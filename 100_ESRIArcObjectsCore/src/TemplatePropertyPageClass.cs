/*
 * Wraps a creatable COM property page that serves several page contracts at once: the OLE
 * IPropertyPage protocol, context and symbol-page queries, and two IComPropertyPage versions.
 * Every member is an extern internal call forwarded to the COM object. Several interfaces share
 * member names, so each public member binds to one interface and the same-named members of the
 * others are implemented explicitly. A caller reaches a given interface's version only by casting
 * to that interface.
 */
namespace ESRI.ArcObjects.Core
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  /// <summary>
  /// FCanCreate together with the GUID lets `new TemplatePropertyPageClass()` create the COM object
  /// directly.
  /// </summary>
  [ComImport]
  [ClassInterface(ClassInterfaceType.None)]
  [Guid("EC0098F0-0167-11D2-9763-0080C7E04196")]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  public class TemplatePropertyPageClass : TemplatePropertyPage, IPropertyPage, IPropertyPageContext, ISymbolPropertyPage, IComPropertyPage2, IComPropertyPage
  {
	#region IPropertyPage members

	/// <summary>
	/// Here the site is set through a method, while both IComPropertyPage versions take their site
	/// through a write-only PageSite property.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern void SetPageSite([In] [MarshalAs(UnmanagedType.Interface)] IPropertyPageSite pPageSite);

	/// <summary>
	/// This overload serves IPropertyPage. The parent window arrives as a remotable handle by
	/// reference and the page area as a RECT, and bModal is a COM BOOL int where nonzero means
	/// modal.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern void Activate([In] [ComAliasName("ESRI.ArcObjects.Core.wireHWND")] ref _RemotableHandle hWndParent, [In] ref tagRECT pRect, [In] int bModal);

	/// <summary>
	/// This public Deactivate serves IPropertyPage; the IComPropertyPage2 and IComPropertyPage
	/// versions are explicit and need a cast.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern void Deactivate();

	/// <summary>
	/// The page information is written into the caller's tagPROPPAGEINFO struct through the out
	/// parameter.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern void GetPageInfo(out tagPROPPAGEINFO pPageInfo);

	/// <summary>
	/// cObjects carries the count of objects handed over, and ppUnk is passed by reference as an
	/// IUnknown.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern void SetObjects([In] uint cObjects, [In] [MarshalAs(UnmanagedType.IUnknown)] ref object ppUnk);

	/// <summary>
	/// nCmdShow is an unsigned show command, unlike the parameterless Show that IComPropertyPage2
	/// uses.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern void Show([In] uint nCmdShow);

	[MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern void Move([In] ref tagRECT pRect);

	/// <summary>
	/// Here IsPageDirty is a void method, while both IComPropertyPage versions expose a bool
	/// IsPageDirty property instead.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern void IsPageDirty();

	/// <summary>
	/// This public Apply belongs to IPropertyPage; the Apply calls of IComPropertyPage2 and
	/// IComPropertyPage are separate explicit members.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern void Apply();

	/// <summary>
	/// The help directory is marshaled as a null-terminated UTF-16 string, not as a BSTR.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern void Help([In] [MarshalAs(UnmanagedType.LPWStr)] string pszHelpDir);

	/// <summary>
	/// The message struct is passed by reference instead of being copied into the call.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern void TranslateAccelerator([In] ref tagMSG pMsg);

	#endregion

	#region IPropertyPageContext members

	/// <summary>
	/// This Applies takes a VARIANT, unlike the ISet overload that serves IComPropertyPage2.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern bool Applies([In] [MarshalAs(UnmanagedType.Struct)] object unkArray);

	/// <summary>
	/// Both the requested kind and the returned object travel as VARIANTs.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.Struct)]
	public virtual extern object CreateCompatibleObject([In] [MarshalAs(UnmanagedType.Struct)] object kind);

	[MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern void QueryObject([In] [MarshalAs(UnmanagedType.Struct)] object theObject);
	
	#endregion

	#region ISymbolPropertyPage members
	
	/// <summary>
	/// The help file and help ID are both looked up per control ID.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.BStr)]
	public virtual extern string GetHelpFile([In] int controlID);

	[MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern int GetHelpId([In] int controlID);

	/// <summary>
	/// This public Cancel serves ISymbolPropertyPage; IComPropertyPage2 and IComPropertyPage cancel
	/// through their own explicit members.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern void Cancel();

	#endregion

	#region IComPropertyPage2

	/// <summary>
	/// The parameterless Activate returns an OLE_HANDLE int. It binds to IComPropertyPage2 because
	/// IComPropertyPage has its own explicit Activate.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[return: ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")]
	public virtual extern int Activate();

	[MethodImpl(MethodImplOptions.InternalCall)]
	extern void IComPropertyPage2.Deactivate();

	/// <summary>
	/// This Applies and the SetObjects below take an ISet, the form that IComPropertyPage2 uses.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern bool Applies([In] [MarshalAs(UnmanagedType.Interface)] ISet Objects);

	[MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern void SetObjects([In] [MarshalAs(UnmanagedType.Interface)] ISet Objects);

	/// <summary>
	/// Show and Hide take no arguments here, unlike the IPropertyPage Show that takes a show
	/// command.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern void Show();

	[MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern void Hide();

	[MethodImpl(MethodImplOptions.InternalCall)]
	extern void IComPropertyPage2.Apply();

	[MethodImpl(MethodImplOptions.InternalCall)]
	extern void IComPropertyPage2.Cancel();
	
	/// <summary>
	/// QueryCancel returns a bool and appears only among the IComPropertyPage2 members.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern bool QueryCancel();
	
	#endregion

	#region IComPropertyPage

	/// <summary>
	/// Every IComPropertyPage member is explicit, so none is reachable without a cast to that
	/// interface, even where a public member has the same signature.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[return: ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")]
	extern int IComPropertyPage.Activate();

	[MethodImpl(MethodImplOptions.InternalCall)]
	extern void IComPropertyPage.Deactivate();

	[MethodImpl(MethodImplOptions.InternalCall)]
	extern bool IComPropertyPage.Applies([In] [MarshalAs(UnmanagedType.Interface)] ISet Objects);

	[MethodImpl(MethodImplOptions.InternalCall)]
	extern void IComPropertyPage.SetObjects([In] [MarshalAs(UnmanagedType.Interface)] ISet Objects);

	[MethodImpl(MethodImplOptions.InternalCall)]
	extern void IComPropertyPage.Show();

	[MethodImpl(MethodImplOptions.InternalCall)]
	extern void IComPropertyPage.Hide();

	[MethodImpl(MethodImplOptions.InternalCall)]
	extern void IComPropertyPage.Apply();

	[MethodImpl(MethodImplOptions.InternalCall)]
	extern void IComPropertyPage.Cancel();

	#endregion
        // Members of interfaces the class lists, as their declaring library has them.
        extern int global::ESRI.ArcGIS.Framework.IPropertyPageContext.Priority { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// A read-only int indexer keyed by control ID, reachable only through IComPropertyPage2.
        /// </summary>
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage2.this[[In] int controlID] { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Title has both a getter and a setter, and each marshals the string as a BSTR.
        /// </summary>
        extern string global::ESRI.ArcGIS.Framework.IComPropertyPage2.Title { [return: MarshalAs(UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [param: MarshalAs(UnmanagedType.BStr), In] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage2.Priority { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// Width and Height are read-only on both IComPropertyPage versions.
        /// </summary>
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage2.Width { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// The DispId attribute fixes the dispatch ID used when this getter is called late-bound
        /// through IDispatch.
        /// </summary>
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage2.Height { [DispId(1610678277), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// PageSite is write-only: a site can be handed to the page but cannot be read back.
        /// </summary>
        extern global::ESRI.ArcGIS.Framework.IComPropertyPageSite global::ESRI.ArcGIS.Framework.IComPropertyPage2.PageSite { [param: MarshalAs(UnmanagedType.Interface), In] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        extern bool global::ESRI.ArcGIS.Framework.IComPropertyPage2.IsPageDirty { [DispId(1610678279), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern string global::ESRI.ArcGIS.Framework.IComPropertyPage2.HelpFile { [DispId(1610678280), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// The older interface exposes this per-control int as a get_HelpContextID method rather
        /// than an indexer, with the same control ID argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage.get_HelpContextID([In] int controlID);
        extern string global::ESRI.ArcGIS.Framework.IComPropertyPage.Title { [return: MarshalAs(UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// Priority here is read-write, while IPropertyPageContext.Priority above is get-only.
        /// </summary>
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage.Priority { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In] set; }
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage.Width { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage.Height { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern global::ESRI.ArcGIS.Framework.IComPropertyPageSite global::ESRI.ArcGIS.Framework.IComPropertyPage.PageSite { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        /// <summary>
        /// IsPageDirty is a bool property here, in contrast to the void IsPageDirty method of
        /// IPropertyPage.
        /// </summary>
        extern bool global::ESRI.ArcGIS.Framework.IComPropertyPage.IsPageDirty { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// HelpFile is get-only and marshals as a BSTR.
        /// </summary>
        extern string global::ESRI.ArcGIS.Framework.IComPropertyPage.HelpFile { [return: MarshalAs(UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
  }
}
