/*
 * Exposes a creatable COM property page to managed code through several page interfaces at once.
 * One is a window-handle page contract: site, activate under a parent handle and rectangle, move,
 * show, apply and accelerator translation. Another is a context contract for deciding which
 * objects the page applies to, and two more are handle-returning page contracts. Where two
 * interfaces share a member's name and signature, one is public and the others are explicit
 * implementations, reachable only through a cast to that interface. Every member is extern, so
 * each call goes to the COM object behind the Guid.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
	/// <summary>
	/// FCanCreate marks the type as creatable, so new on this ComImport class creates the COM
	/// object registered under the Guid. ClassInterfaceType.None generates no class interface, so
	/// COM callers see only the listed interfaces.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[Guid("C0D90BC0-1A8F-11D2-978A-0080C7E04196")]
	[ComImport]
	public class ArrowMarkerPropertyPageClass : ArrowMarkerPropertyPage, ESRI.ArcGIS.Framework.IPropertyPage, ESRI.ArcGIS.Framework.IPropertyPageContext, ESRI.ArcObjects.Core.ISymbolPropertyPage, ESRI.ArcGIS.Framework.IComPropertyPage2, ESRI.ArcGIS.Framework.IComPropertyPage
	{
		// Interface: IPropertyPage

		public virtual extern void SetPageSite(
			[In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Framework.IPropertyPageSite pPageSite);

		/// <summary>
		/// The parent window goes as a remotable handle by ref and the rectangle by ref; bModal is
		/// an int used as a BOOL.
		/// </summary>
		public virtual extern void Activate(
			[In, ComAliasName("ESRI.ArcObjects.Core.wireHWND")] ref _RemotableHandle hWndParent, [In] ref tagRECT pRect, [In] int bModal);

		/// <summary>
		/// This public Deactivate serves the window-handle contract; IComPropertyPage2 and
		/// IComPropertyPage each have their own explicit Deactivate further down.
		/// </summary>
		public virtual extern void Deactivate();

		/// <summary>
		/// The page info struct is filled by the COM side through the out parameter.
		/// </summary>
		public virtual extern void GetPageInfo(out tagPROPPAGEINFO pPageInfo);

		/// <summary>
		/// cObjects is the count handed to the COM side, and ppUnk is marshalled by ref as an
		/// IUnknown.
		/// </summary>
		public virtual extern void SetObjects(
			[In] uint cObjects, [In, MarshalAs(UnmanagedType.IUnknown)] ref object ppUnk);

		public virtual extern void Show([In] uint nCmdShow);

		public virtual extern void Move([In] ref tagRECT pRect);

		/// <summary>
		/// Declared void, so only a failure HRESULT shows up, as an exception; any success code
		/// returns normally with no value to read.
		/// </summary>
		public virtual extern void IsPageDirty();

		public virtual extern void Apply();

		/// <summary>
		/// The help directory is sent as a null-terminated wide string (LPWStr), not as a BSTR.
		/// </summary>
		public virtual extern void Help(
			[In, MarshalAs(UnmanagedType.LPWStr)] string pszHelpDir);

		/// <summary>
		/// The message struct is passed by ref, which marshals it as a pointer.
		/// </summary>
		public virtual extern void TranslateAccelerator([In] ref tagMSG pMsg);

		// Interface: IPropertyPageContext

		public virtual extern bool Applies([In, MarshalAs(UnmanagedType.Struct)] object unkArray);

		/// <summary>
		/// Struct marshalling sends and returns VARIANTs, so kind and the result may hold any type
		/// a VARIANT can carry.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object CreateCompatibleObject([In, MarshalAs(UnmanagedType.Struct)] object kind);

		public virtual extern void QueryObject([In, MarshalAs(UnmanagedType.Struct)] object theObject);

		/// <summary>
		/// The name comes back as a BSTR, which the marshaller copies into a managed string.
		/// </summary>
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetHelpFile([In] int controlID);

		public virtual extern int GetHelpId([In] int controlID);

		// Interface: IComPropertyPage2

		public virtual extern void Cancel();

		/// <summary>
		/// This parameterless Activate differs from the three-argument one above only by signature,
		/// so both can be public; it returns the page window as an OLE_HANDLE int.
		/// </summary>
		[return: ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")]
		public virtual extern int Activate();

		/// <summary>
		/// Explicit because a public Deactivate with the same signature already exists; only a
		/// caller holding an IComPropertyPage2 reaches this one.
		/// </summary>
		extern void IComPropertyPage2.Deactivate();

		/// <summary>
		/// Overloads the VARIANT-taking Applies from the context contract; this one takes an ISet
		/// of objects.
		/// </summary>
		public virtual extern bool Applies(
			[In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet Objects);

		/// <summary>
		/// Same split as Applies: this ISet overload sits beside the count-and-pointer SetObjects.
		/// </summary>
		public virtual extern void SetObjects(
			[In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet Objects);

		/// <summary>
		/// This parameterless Show is public beside the nCmdShow overload, and Hide has no
		/// counterpart in the window-handle contract.
		/// </summary>
		public virtual extern void Show();

		public virtual extern void Hide();

		/// <summary>
		/// Apply and Cancel for IComPropertyPage2 are explicit, since public methods with the same
		/// signatures are already declared.
		/// </summary>
		extern void IComPropertyPage2.Apply();

		extern void IComPropertyPage2.Cancel();

		/// <summary>
		/// The bool is marshalled from the COM method's return value.
		/// </summary>
		public virtual extern bool QueryCancel();

		// Explicit interface definitions for IComPropertyPage

		[return: ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")]
		extern int ESRI.ArcGIS.Framework.IComPropertyPage.Activate();

		/// <summary>
		/// Like every IComPropertyPage member declared here, this is explicit, so on this class
		/// that interface is reached only through a cast.
		/// </summary>
		extern void ESRI.ArcGIS.Framework.IComPropertyPage.Deactivate();

		extern bool ESRI.ArcGIS.Framework.IComPropertyPage.Applies(
			[In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet Objects);

		extern void ESRI.ArcGIS.Framework.IComPropertyPage.SetObjects(
			[In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet Objects);

		extern void ESRI.ArcGIS.Framework.IComPropertyPage.Show();

		extern void ESRI.ArcGIS.Framework.IComPropertyPage.Hide();

		extern void ESRI.ArcGIS.Framework.IComPropertyPage.Apply();

		extern void ESRI.ArcGIS.Framework.IComPropertyPage.Cancel();
        // Members of interfaces the class lists, as their declaring library has them.
        extern int global::ESRI.ArcGIS.Framework.IPropertyPageContext.Priority { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// The indexer returns an int keyed by controlID and is reachable only through an
        /// IComPropertyPage2 reference.
        /// </summary>
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage2.this[[In] int controlID] { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Title is read and written as a BSTR in both directions.
        /// </summary>
        extern string global::ESRI.ArcGIS.Framework.IComPropertyPage2.Title { [return: MarshalAs(UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [param: MarshalAs(UnmanagedType.BStr), In] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage2.Priority { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In] set; }
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage2.Width { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// The DispId on this getter fixes the dispatch id used by late-bound IDispatch callers.
        /// </summary>
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage2.Height { [DispId(1610678277), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// PageSite is set-only, so the page is given its site but cannot return it through this
        /// property.
        /// </summary>
        extern global::ESRI.ArcGIS.Framework.IComPropertyPageSite global::ESRI.ArcGIS.Framework.IComPropertyPage2.PageSite { [param: MarshalAs(UnmanagedType.Interface), In] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        extern bool global::ESRI.ArcGIS.Framework.IComPropertyPage2.IsPageDirty { [DispId(1610678279), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern string global::ESRI.ArcGIS.Framework.IComPropertyPage2.HelpFile { [DispId(1610678280), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// IComPropertyPage offers this controlID lookup as a method, where IComPropertyPage2 uses
        /// an indexer.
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
