/*
 * Declares managed proxies for two COM classes so .NET code can create them with new and call them
 * through their interfaces. Each class is marked ComImport with a class GUID, so construction asks
 * COM for that class. Each extern member carries InternalCall, so the runtime forwards the call to
 * the matching slot on the COM object instead of running managed code. No member has a body and no
 * state is held on the managed side; behavior and state live in the COM object. The property page
 * class lists several interfaces with overlapping member names: public methods cover shared
 * signatures, and explicit implementations give an interface its own slot.
 */
namespace ESRI.ArcObjects.Core
{
	using System;
	using System.Runtime.InteropServices;
	using System.Runtime.CompilerServices;

	/// <summary>
	/// EditLineDecoration takes the decoration by ref as in and out, so the COM side may put a
	/// different ILineDecoration into the caller's variable; callers should read that variable
	/// after the call rather than keep the original reference. The preview line is input only, and
	/// the window handle travels as a plain int.
	/// </summary>
	[Guid("8CFB7010-2B19-11D3-80E5-0080C79F0371")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport][TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class LineDecorationEditorClass : LineDecorationEditor, ILineDecorationEditor
	{
		//ILineDecorationEditor
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool EditLineDecoration([In][Out][MarshalAs(UnmanagedType.Interface)] ref ILineDecoration LineDecoration, [In][MarshalAs(UnmanagedType.Interface)] ILineSymbol previewLine,[ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hWnd);
	}

	/// <summary>
	/// ClassInterfaceType.None means no class interface is generated, so callers reach this page
	/// only through the interfaces it lists. FCanCreate marks the class as creatable from its type
	/// library.
	/// </summary>
	[Guid("FF44A615-DCF6-11D0-838B-080009B996CC")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport()][TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class LineElementPropertyPageClass : LineElementPropertyPage, IPropertyPage, IPropertyPageContext, IComPropertyPage, IComPropertyPage2
	{
		//IPropertyPage
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetPageSite([In][MarshalAs(UnmanagedType.Interface)] IPropertyPageSite pPageSite);
		/// <summary>
		/// bModal is a BOOL passed as int, where nonzero means modal. The handle and rectangle go
		/// by ref to match the native signature but are marked In only, so nothing is written back.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Activate([In][ComAliasName("ESRI.ArcObjects.Core.wireHWND")] ref _RemotableHandle hWndParent, [In] ref tagRECT pRect, [In] int bModal);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Deactivate();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetPageInfo(out tagPROPPAGEINFO pPageInfo);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetObjects([In] UInt32 cObjects, [In][MarshalAs(UnmanagedType.IUnknown)] ref object ppUnk);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Show([In] UInt32 nCmdShow);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Move([In] ref tagRECT pRect);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsPageDirty();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Apply();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Help([In][MarshalAs(UnmanagedType.LPWStr)] string pszHelpDir);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void TranslateAccelerator([In] ref tagMSG pMsg);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Applies([In][MarshalAs(UnmanagedType.Struct)] object unkArray);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return:MarshalAs(UnmanagedType.Struct)]
		public virtual extern object CreateCompatibleObject([In][MarshalAs(UnmanagedType.Struct)] object kind);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryObject([In][MarshalAs(UnmanagedType.Struct)] object theObject);
		[MethodImpl(MethodImplOptions.InternalCall)][return:MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetHelpFile([In] int controlID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int GetHelpId([In] int controlID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Cancel();
		/// <summary>
		/// This parameterless Activate differs in signature from the IPropertyPage overload above,
		/// so both can be public; its int result carries an OLE_HANDLE window handle.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)][return:ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")]
		public virtual extern int Activate();
		/// <summary>
		/// The explicit implementation gives IComPropertyPage a Deactivate slot apart from the
		/// public Deactivate, and calling it requires a cast to IComPropertyPage. Apply and Cancel
		/// below follow the same pattern.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IComPropertyPage.Deactivate();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Applies([In][MarshalAs(UnmanagedType.Interface)] ISet Objects);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetObjects([In][MarshalAs(UnmanagedType.Interface)] ISet Objects);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Show();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Hide();
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IComPropertyPage.Apply();
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IComPropertyPage.Cancel();
		//IComPropertyPage2
		[MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")]
        extern int IComPropertyPage2.Activate();
		/// <summary>
		/// Every IComPropertyPage2 member here is implemented explicitly, so a reference typed as
		/// the class never reaches them. Callers must cast to IComPropertyPage2, and each call goes
		/// to that interface's own slot.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IComPropertyPage2.Deactivate();
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool IComPropertyPage2.Applies([In][MarshalAs(UnmanagedType.Interface)] ISet Objects);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IComPropertyPage2.SetObjects([In][MarshalAs(UnmanagedType.Interface)] ISet Objects);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IComPropertyPage2.Show();
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IComPropertyPage2.Hide();
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IComPropertyPage2.Apply();
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IComPropertyPage2.Cancel();
		/// <summary>
		/// QueryCancel is public and not explicit, so it serves whichever listed interface declares
		/// a matching member, and it returns the COM object's bool unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool QueryCancel();
        // Members of interfaces the class lists, as their declaring library has them.
        extern int global::ESRI.ArcGIS.Framework.IPropertyPageContext.Priority { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// HelpContextID appears here as an explicit get_ method taking controlID rather than as a
        /// property, and it is forwarded like the other members.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage.get_HelpContextID([In] int controlID);
        /// <summary>
        /// C# does not allow MethodImpl on a property itself, so InternalCall is placed on each
        /// accessor. Title marshals its string as a BSTR in both directions.
        /// </summary>
        extern string global::ESRI.ArcGIS.Framework.IComPropertyPage.Title { [return: MarshalAs(UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage.Priority { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In] set; }
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage.Width { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage.Height { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// PageSite has only a setter, so the site can be handed to the page but never read back
        /// through this interface.
        /// </summary>
        extern global::ESRI.ArcGIS.Framework.IComPropertyPageSite global::ESRI.ArcGIS.Framework.IComPropertyPage.PageSite { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        extern bool global::ESRI.ArcGIS.Framework.IComPropertyPage.IsPageDirty { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern string global::ESRI.ArcGIS.Framework.IComPropertyPage.HelpFile { [return: MarshalAs(UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// The indexer takes a controlID and returns an int. Because it is explicit, it is reached
        /// only through an IComPropertyPage2 reference.
        /// </summary>
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage2.this[[In] int controlID] { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern string global::ESRI.ArcGIS.Framework.IComPropertyPage2.Title { [return: MarshalAs(UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [param: MarshalAs(UnmanagedType.BStr), In] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage2.Priority { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In] set; }
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage2.Width { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// DispId on these accessors fixes the dispatch identifiers used by late-bound IDispatch
        /// callers; the neighboring members carry none.
        /// </summary>
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage2.Height { [DispId(1610678277), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern global::ESRI.ArcGIS.Framework.IComPropertyPageSite global::ESRI.ArcGIS.Framework.IComPropertyPage2.PageSite { [param: MarshalAs(UnmanagedType.Interface), In] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        extern bool global::ESRI.ArcGIS.Framework.IComPropertyPage2.IsPageDirty { [DispId(1610678279), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern string global::ESRI.ArcGIS.Framework.IComPropertyPage2.HelpFile { [DispId(1610678280), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
	}
}
