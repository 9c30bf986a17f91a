/*
 * Wraps a creatable COM property page that answers to four page interfaces at once. The OLE
 * IPropertyPage interface works with window handles, rectangles and message structures.
 * IPropertyPageContext passes VARIANTs. IComPropertyPage and IComPropertyPage2 pass ISet
 * collections and return an OLE_HANDLE from Activate. Every member is extern and forwards to the
 * COM object, so any state the page keeps lives there. Because several interfaces declare the same
 * names, each public method binds to an interface that has no explicit declaration for it, and the
 * explicit declarations catch calls made through their own interface.
 */
namespace ESRI.ArcObjects.Core
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using stdole;
	using System.Runtime;

	[Guid("960D7E50-728F-11D2-9816-0080C7E04196")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport()]
	public class MarkerTextBackgroundPropertyPageClass : MarkerTextBackgroundPropertyPage, IPropertyPage, IPropertyPageContext, ISymbolPropertyPage, IComPropertyPage2, IComPropertyPage
	{
		/// <summary>
		/// Under the OLE property page contract, the frame hands the page its site here before
		/// calling Activate.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetPageSite([In][MarshalAs(UnmanagedType.Interface)] IPropertyPageSite pPageSite);
		/// <summary>
		/// The parent window arrives as a ref _RemotableHandle and the area as a ref tagRECT, both
		/// marked In. bModal is an int flag, where nonzero means modal under the OLE contract.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Activate([In][ComAliasName("ESRI.ArcObjects.Core.wireHWND")] ref _RemotableHandle hWndParent, [In]ref tagRECT pRect, [In]int bModal);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Deactivate();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetPageInfo(out tagPROPPAGEINFO pPageInfo);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetObjects([In]uint cObjects, [In, MarshalAs(UnmanagedType.IUnknown)] ref object ppUnk);
		/// <summary>
		/// nCmdShow takes the same show codes as the Win32 ShowWindow call, as the OLE property
		/// page contract specifies.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Show([In]uint nCmdShow);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Move([In] ref tagRECT pRect);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsPageDirty();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Apply();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Help([In, MarshalAs(UnmanagedType.LPWStr)] string pszHelpDir);
		/// <summary>
		/// Under the OLE contract, the frame passes the pending window message here so the page can
		/// handle keyboard accelerators.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void TranslateAccelerator([In] ref tagMSG pMsg);
		/// <summary>
		/// The IPropertyPageContext members marshal object as a VARIANT (UnmanagedType.Struct), so
		/// unkArray, kind and theObject can carry arrays or scalars as well as interface pointers.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Applies([In, MarshalAs(UnmanagedType.Struct)] object unkArray);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object CreateCompatibleObject([In, MarshalAs(UnmanagedType.Struct)] object kind);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryObject([In, MarshalAs(UnmanagedType.Struct)] object theObject);
		/// <summary>
		/// Both help lookups are keyed by controlID, and the BSTR result is converted to a managed
		/// string.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetHelpFile([In]int controlID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int GetHelpId([In]int controlID);
		/// <summary>
		/// Both IComPropertyPage interfaces have explicit Cancel declarations below, so this public
		/// Cancel is not bound to either of them.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Cancel();
		/// <summary>
		/// This parameterless overload returns a 32-bit OLE_HANDLE. IComPropertyPage2 has no
		/// explicit Activate here, so a call through that interface binds to this public one.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")]
		public virtual extern int Activate();
		/// <summary>
		/// Deactivate is explicit for both IComPropertyPage interfaces, so the public Deactivate
		/// above is not bound to either of them.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IComPropertyPage2.Deactivate();
		/// <summary>
		/// These ISet overloads sit beside the VARIANT and IUnknown forms above. C# chooses the
		/// overload by argument type, so a call with an ISet reaches these.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Applies([In][MarshalAs(UnmanagedType.Interface)] ISet Objects);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetObjects([In][MarshalAs(UnmanagedType.Interface)] ISet Objects);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Show();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Hide();
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IComPropertyPage2.Apply();
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IComPropertyPage2.Cancel();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool QueryCancel();
		/// <summary>
		/// These explicit IComPropertyPage members mirror the public Activate, ISet, Show, Hide,
		/// Apply and Cancel members. A call through an IComPropertyPage reference always lands
		/// here.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")]
		extern int IComPropertyPage.Activate();
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IComPropertyPage.Deactivate();
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool IComPropertyPage.Applies([In][MarshalAs(UnmanagedType.Interface)] ISet Objects);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IComPropertyPage.SetObjects([In][MarshalAs(UnmanagedType.Interface)] ISet Objects);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IComPropertyPage.Show();
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IComPropertyPage.Hide();
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IComPropertyPage.Apply();
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IComPropertyPage.Cancel();
        // Members of interfaces the class lists, as their declaring library has them.
        extern int global::ESRI.ArcGIS.Framework.IPropertyPageContext.Priority { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// IComPropertyPage2 exposes this per-control integer as a read-only indexer, whereas
        /// IComPropertyPage exposes get_HelpContextID(controlID) as a plain method further down.
        /// </summary>
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage2.this[[In] int controlID] { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Title and Priority can be both read and set. Width, Height, IsPageDirty and HelpFile are
        /// read-only, and PageSite is write-only.
        /// </summary>
        extern string global::ESRI.ArcGIS.Framework.IComPropertyPage2.Title { [return: MarshalAs(UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [param: MarshalAs(UnmanagedType.BStr), In] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage2.Priority { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In] set; }
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage2.Width { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Height, IsPageDirty and HelpFile carry explicit DispId values on their getters, which
        /// fix the identifiers that late-bound IDispatch callers use.
        /// </summary>
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage2.Height { [DispId(1610678277), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern global::ESRI.ArcGIS.Framework.IComPropertyPageSite global::ESRI.ArcGIS.Framework.IComPropertyPage2.PageSite { [param: MarshalAs(UnmanagedType.Interface), In] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        extern bool global::ESRI.ArcGIS.Framework.IComPropertyPage2.IsPageDirty { [DispId(1610678279), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern string global::ESRI.ArcGIS.Framework.IComPropertyPage2.HelpFile { [DispId(1610678280), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage.get_HelpContextID([In] int controlID);
        /// <summary>
        /// The IComPropertyPage properties repeat the IComPropertyPage2 set with the same access,
        /// without DispId attributes. Each is reachable only through an IComPropertyPage reference.
        /// </summary>
        extern string global::ESRI.ArcGIS.Framework.IComPropertyPage.Title { [return: MarshalAs(UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage.Priority { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In] set; }
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage.Width { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage.Height { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern global::ESRI.ArcGIS.Framework.IComPropertyPageSite global::ESRI.ArcGIS.Framework.IComPropertyPage.PageSite { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        extern bool global::ESRI.ArcGIS.Framework.IComPropertyPage.IsPageDirty { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern string global::ESRI.ArcGIS.Framework.IComPropertyPage.HelpFile { [return: MarshalAs(UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	}
}
