/*
 * Exposes a creatable COM property page object to managed code through the OLE IPropertyPage
 * interface, IPropertyPageContext, IComPropertyPage2 and IComPropertyPage. Every member is an
 * extern InternalCall, so the runtime forwards each call to the COM object and no managed state is
 * kept here. Where methods share a name and signature, one is public and the others are explicit,
 * so each interface keeps its own binding. A host following the OLE page protocol calls
 * SetPageSite and SetObjects before Activate, and calls Deactivate when the page closes.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcObjects;
using ESRI.ArcObjects.Core;
using stdole;
namespace ESRI.ArcObjects.Core {
	/// <summary>
	/// ClassInterfaceType.None generates no class interface, so callers reach members through the
	/// listed interfaces or this class's own declarations. FCanCreate and the Guid let the runtime
	/// create the COM object by that CLSID when the class is constructed.
	/// </summary>
	[ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("79A60908-9D7F-11D1-A1C9-080009B6F22B")]
	public class RandomColorRampPropertyPageClass : RandomColorRampPropertyPage, IPropertyPage, IPropertyPageContext, IComPropertyPage2, IComPropertyPage {
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetPageSite([In][MarshalAs(UnmanagedType.Interface)]IPropertyPageSite pPageSite);
		/// <summary>
		/// The parent window arrives as a remotable handle struct and the page rectangle as a
		/// struct, both by reference. bModal is an int used as a COM BOOL, where nonzero means a
		/// modal frame.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Activate([ComAliasName("ESRI.ArcObjects.Core.wireHWND")][In]ref _RemotableHandle hWndParent, [In]ref tagRECT pRect, [In]int bModal);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Deactivate();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetPageInfo(out tagPROPPAGEINFO pPageInfo);
		/// <summary>
		/// cObjects counts the objects handed to the page, but they arrive as one IUnknown
		/// reference passed by ref rather than as a managed array.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetObjects([In]uint cObjects, [In][MarshalAs(UnmanagedType.IUnknown)]ref object ppUnk);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Show([In]uint nCmdShow);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Move([In]ref tagRECT pRect);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsPageDirty();
		/// <summary>
		/// This public Apply serves IPropertyPage, because both IComPropertyPage interfaces declare
		/// their own explicit Apply further down.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Apply();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Help([MarshalAs(UnmanagedType.LPWStr)][In]string pszHelpDir);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void TranslateAccelerator([In]ref tagMSG pMsg);
		/// <summary>
		/// The objects cross as a VARIANT (UnmanagedType.Struct). The ISet overload of Applies
		/// below differs only in parameter type, which lets both stay public.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Applies([MarshalAs(UnmanagedType.Struct)][In]object unkArray);
		/// <summary>
		/// Both the argument and the result cross as VARIANTs, so the caller has to cast the
		/// returned object to the interface it expects.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object CreateCompatibleObject([MarshalAs(UnmanagedType.Struct)][In]object kind);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryObject([MarshalAs(UnmanagedType.Struct)][In]object theObject);
		/// <summary>
		/// The BStr return makes the runtime copy the native string into a managed one and free the
		/// native copy.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetHelpFile([In]int controlID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int GetHelpId([In]int controlID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Cancel();
		/// <summary>
		/// Differs from the three-argument Activate only by signature, so both can stay public. It
		/// returns an OLE_HANDLE as an int.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)][return: ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")]
		public virtual extern int Activate();
		/// <summary>
		/// Explicit so that IComPropertyPage2's Deactivate is not satisfied by the public
		/// Deactivate above. Callers reach it only through an IComPropertyPage2 reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IComPropertyPage2.Deactivate();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Applies([In][MarshalAs(UnmanagedType.Interface)]ISet Objects);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetObjects([In][MarshalAs(UnmanagedType.Interface)]ISet Objects);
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
		/// Every IComPropertyPage method below is explicit and shares its name and signature with a
		/// member above. Removing one would let the public member of that shape implicitly serve
		/// this interface as well.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)][return: ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")]
		extern int IComPropertyPage.Activate();
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IComPropertyPage.Deactivate();
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool IComPropertyPage.Applies([In][MarshalAs(UnmanagedType.Interface)]ISet Objects);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IComPropertyPage.SetObjects([In][MarshalAs(UnmanagedType.Interface)]ISet Objects);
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
        /// A read-only int indexer keyed by controlID. IComPropertyPage declares its matching
        /// member as the method get_HelpContextID instead.
        /// </summary>
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage2.this[[In] int controlID] { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Both directions marshal as BStr, so the runtime converts the string between managed and
        /// native form on each get and set.
        /// </summary>
        extern string global::ESRI.ArcGIS.Framework.IComPropertyPage2.Title { [return: MarshalAs(UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [param: MarshalAs(UnmanagedType.BStr), In] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Read-write here, while IPropertyPageContext's Priority is read-only. Each is explicit,
        /// so which one runs depends on the interface reference used.
        /// </summary>
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage2.Priority { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In] set; }
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage2.Width { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Height, IsPageDirty and HelpFile carry DispId attributes only on IComPropertyPage2,
        /// which fixes their dispatch IDs for late-bound calls.
        /// </summary>
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage2.Height { [DispId(1610678277), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Write-only: the host sets the site interface and no getter exists.
        /// </summary>
        extern global::ESRI.ArcGIS.Framework.IComPropertyPageSite global::ESRI.ArcGIS.Framework.IComPropertyPage2.PageSite { [param: MarshalAs(UnmanagedType.Interface), In] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// A bool property, separate from the void IsPageDirty method of IPropertyPage.
        /// </summary>
        extern bool global::ESRI.ArcGIS.Framework.IComPropertyPage2.IsPageDirty { [DispId(1610678279), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern string global::ESRI.ArcGIS.Framework.IComPropertyPage2.HelpFile { [DispId(1610678280), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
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
