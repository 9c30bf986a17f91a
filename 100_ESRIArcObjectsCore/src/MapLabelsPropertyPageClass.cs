/*
 * Wraps a native map-labels property page so managed code can drive it through two page protocols:
 * the OLE IPropertyPage sequence (site, objects, activate, apply, deactivate) and the
 * IComPropertyPage2 sequence (page site, objects, activate returning a window handle, apply or
 * cancel, deactivate). No logic runs in managed code, because every member is an extern call that
 * the runtime forwards to the COM object. None of the members preserve signatures, so a failing
 * HRESULT from the native side surfaces as an exception rather than as a return value.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using stdole;

namespace ESRI.ArcObjects.Core
{
	/// <summary>
	/// ComImport with this GUID means constructing the class creates the native COM object under
	/// that class ID. ClassInterfaceType.None means no class interface is generated, so callers
	/// work through the listed interfaces.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("C5FCC191-9A8F-11d2-A2F9-080009B6F22B")]
	[ComImport]
	public class MapLabelsPropertyPageClass : MapLabelsPropertyPage, IPropertyPage, IPropertyPageContext, IComPropertyPage2	
	{
		#region Overridden Class Methods

		/// <summary>
		/// This is the first step of the OLE page sequence. The site given here is the object the
		/// page reports back to, so it must be set before Activate.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetPageSite([In, MarshalAs(UnmanagedType.Interface)] IPropertyPageSite pPageSite);

		/// <summary>
		/// The OLE overload builds the page inside the parent window at the given rectangle. bModal
		/// is an integer flag where nonzero means a modal frame. Both structs are passed by
		/// reference, so the native side receives pointers to them.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Activate([In, ComAliasName("ESRI.ArcObjects.Core.wireHWND")] ref _RemotableHandle hWndParent, [In] ref tagRECT pRect, [In] int bModal);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Deactivate();

		/// <summary>
		/// The native side fills the struct through the out parameter, and it does not read the
		/// struct's earlier contents.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetPageInfo(out tagPROPPAGEINFO pPageInfo);

		/// <summary>
		/// In the OLE form, cObjects gives the count and ppUnk carries the object reference
		/// marshaled as IUnknown. The ISet overload further down serves IComPropertyPage2 instead.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetObjects([In] uint cObjects, [In, MarshalAs(UnmanagedType.IUnknown)] ref object ppUnk);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Show([In] uint nCmdShow);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Move([In] ref tagRECT pRect);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsPageDirty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Apply();

		/// <summary>
		/// The help directory is marshaled as a pointer to a null-terminated UTF-16 string.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Help([In, MarshalAs(UnmanagedType.LPWStr)] string pszHelpDir);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void TranslateAccelerator([In] ref tagMSG pMsg);

		/// <summary>
		/// This VARIANT overload belongs to IPropertyPageContext, while the ISet overload below is
		/// the IComPropertyPage2 member. Overload resolution picks by static type, so an argument
		/// typed as ISet selects the ISet overload.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Applies([In, MarshalAs(UnmanagedType.Struct)] object unkArray);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object CreateCompatibleObject([In, MarshalAs(UnmanagedType.Struct)] object kind);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryObject([In, MarshalAs(UnmanagedType.Struct)] object theObject);

		/// <summary>
		/// The marshaler turns the returned BSTR into a managed string. GetHelpId returns the topic
		/// number for the same control ID.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetHelpFile([In] int controlID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int GetHelpId([In] int controlID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Cancel();

		/// <summary>
		/// This IComPropertyPage2 overload takes no arguments and returns the page's window handle
		/// as an int. The OLE overload above instead receives a parent window.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")]
		public virtual extern int Activate();

		/// <summary>
		/// Deactivate, Apply and Cancel each exist once as a public member and once as an explicit
		/// IComPropertyPage2 member. A call through an IComPropertyPage2 reference reaches the
		/// explicit one, and a call on the class type reaches the public one.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IComPropertyPage2.Deactivate();

		/// <summary>
		/// This takes the objects as a set, matching the ISet overload of SetObjects that follows.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Applies([In, MarshalAs(UnmanagedType.Interface)] ISet Objects);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetObjects([In, MarshalAs(UnmanagedType.Interface)] ISet Objects);

		/// <summary>
		/// Parameterless Show and Hide belong to the IComPropertyPage2 protocol, while the OLE
		/// protocol uses Show with a show command.
		/// </summary>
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

		#endregion
        // Members of interfaces the class lists, as their declaring library has them.
        extern int global::ESRI.ArcGIS.Framework.IPropertyPageContext.Priority { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// The indexer is keyed by control ID and returns an int. Because it is explicit, it is
        /// reachable only through an IComPropertyPage2 reference.
        /// </summary>
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage2.this[[In] int controlID] { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Title is marshaled as a BSTR in both directions.
        /// </summary>
        extern string global::ESRI.ArcGIS.Framework.IComPropertyPage2.Title { [return: MarshalAs(UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [param: MarshalAs(UnmanagedType.BStr), In] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Priority exists twice: read-only on IPropertyPageContext and read-write here. Each is a
        /// separate explicit member, so the interface used for the call decides which native
        /// accessor runs.
        /// </summary>
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage2.Priority { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In] set; }
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage2.Width { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// DispId fixes the dispatch number used when this getter is invoked late-bound through
        /// IDispatch. Width carries no such attribute.
        /// </summary>
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage2.Height { [DispId(1610678277), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// PageSite is write-only, so the site can be handed to the page but not read back.
        /// </summary>
        extern global::ESRI.ArcGIS.Framework.IComPropertyPageSite global::ESRI.ArcGIS.Framework.IComPropertyPage2.PageSite { [param: MarshalAs(UnmanagedType.Interface), In] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// This boolean dirty flag belongs to the IComPropertyPage2 protocol and is separate from
        /// the void IsPageDirty method of the OLE protocol.
        /// </summary>
        extern bool global::ESRI.ArcGIS.Framework.IComPropertyPage2.IsPageDirty { [DispId(1610678279), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern string global::ESRI.ArcGIS.Framework.IComPropertyPage2.HelpFile { [DispId(1610678280), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
	}
}
