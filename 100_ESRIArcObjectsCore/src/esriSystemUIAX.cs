/*
 * Declares a runtime-callable wrapper for a COM property-page object. The class holds only a CLSID
 * and extern stubs: instantiating it has the runtime create the COM object, and each call is
 * forwarded to that object through the matching interface. Where two listed interfaces share a
 * signature, explicit implementations bind each interface to its own slot, while the public
 * virtual member serves calls made on the class reference. No call order is enforced here, so any
 * sequence the page needs is up to the COM object. The second namespace block holds only empty
 * regions.
 */
namespace ESRI.ArcObjects.Core
{
	#region Imports

	using System;
	using System.Runtime.InteropServices;
	using stdole;

	#endregion

	#region GxFileFilterDefinitionPageClass
	/// <summary>
	/// GxFileFilterDefinitionPageClass
	/// </summary>
	[ClassInterface( ClassInterfaceType.None )]
	[Guid( "2D6E3E08-E6C4-11D2-99C1-0000F80372B4" )]
	[ComImport]
	[TypeLibType( TypeLibTypeFlags.FCanCreate )]
	public class GxFileFilterDefinitionPageClass : GxFileFilterDefinitionPage, IPropertyPage, IPropertyPageContext, IComPropertyPage, IComPropertyPage2
	{
		#region IPropertyPage Members
		/// <summary>
		/// InternalCall on an extern member leaves the body to the runtime, which dispatches to the
		/// COM object. No PreserveSig is applied, so a failure HRESULT from the object surfaces as
		/// a managed exception instead of a return value. The same holds for every stub below.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.InternalCall )]
		public virtual extern void SetPageSite( [In, MarshalAs( UnmanagedType.Interface )] IPropertyPageSite pPageSite );
		/// <summary>
		/// The parent handle and rectangle go by reference to match the native struct layout.
		/// bModal is a plain int, so the caller passes the native flag value directly with no bool
		/// conversion.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.InternalCall )]
		public virtual extern void Activate( [In, ComAliasName( "ESRI.ArcObjects.Core.wireHWND" )] ref _RemotableHandle hWndParent, [In] ref tagRECT pRect, [In] int bModal );
		[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.InternalCall )]
		public virtual extern void Deactivate();
		[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.InternalCall )]
		public virtual extern void GetPageInfo( out tagPROPPAGEINFO pPageInfo );
		/// <summary>
		/// The count travels separately from a single ref object marshaled as an IUnknown pointer.
		/// Nothing here checks cObjects against what ppUnk refers to, so keeping them consistent is
		/// the caller's job.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.InternalCall )]
		public virtual extern void SetObjects( [In] uint cObjects, [In, MarshalAs( UnmanagedType.IUnknown )] ref object ppUnk );
		[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.InternalCall )]
		public virtual extern void Show( [In] uint nCmdShow );
		[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.InternalCall )]
		public virtual extern void Move( [In] ref tagRECT pRect );
		[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.InternalCall )]
		public virtual extern void IsPageDirty();
		[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.InternalCall )]
		public virtual extern void Apply();
		[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.InternalCall )]
		public virtual extern void Help( [In, MarshalAs( UnmanagedType.LPWStr )] string pszHelpDir );
		[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.InternalCall )]
		public virtual extern void TranslateAccelerator( [In] ref tagMSG pMsg );
		#endregion

		#region IPropertyPageContext Members
		/// <summary>
		/// UnmanagedType.Struct on an object parameter marshals it as a VARIANT. The ISet overload
		/// declared further down differs only in parameter type, so the argument's static type
		/// decides which COM method runs.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.InternalCall )]
		public virtual extern bool Applies( [In, MarshalAs( UnmanagedType.Struct )] object unkArray );
		/// <summary>
		/// Both the kind argument and the result cross as VARIANTs, so the returned object's
		/// runtime type depends on what the COM side places in it.
		/// </summary>
		[return: MarshalAs( UnmanagedType.Struct )]
		[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.InternalCall )]
		public virtual extern object CreateCompatibleObject( [In, MarshalAs( UnmanagedType.Struct )] object kind );
		[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.InternalCall )]
		public virtual extern void QueryObject( [In, MarshalAs( UnmanagedType.Struct )] object theObject );
		/// <summary>
		/// The BSTR result is copied into a managed string and freed by the marshaler, so the
		/// caller has nothing to release.
		/// </summary>
		[return: MarshalAs( UnmanagedType.BStr )]
		[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.InternalCall )]
		public virtual extern string GetHelpFile( [In] int controlID );
		[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.InternalCall )]
		public virtual extern int GetHelpId( [In] int controlID );
		#endregion

		#region IComPropertyPage Members
		[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.InternalCall )]
		public virtual extern void Cancel();
		#endregion

		#region IComPropertyPage2 Members
		/// <summary>
		/// This parameterless overload sits beside the three-argument Activate; the two are told
		/// apart by parameter list. ComAliasName only records the native type name, and the handle
		/// arrives as a 32-bit int.
		/// </summary>
		[return: ComAliasName( "ESRI.ArcObjects.Core.OLE_HANDLE" )]
		[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.InternalCall )]
		public virtual extern int Activate();
		/// <summary>
		/// An explicit implementation outranks the public Deactivate for this interface, so calls
		/// made through it reach this slot instead.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.InternalCall )]
		extern void IComPropertyPage.Deactivate();
		/// <summary>
		/// Takes the objects as an ISet interface pointer rather than a VARIANT, in contrast to the
		/// object overload above.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.InternalCall )]
		public virtual extern bool Applies( [In, MarshalAs( UnmanagedType.Interface )] ISet Objects );
		[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.InternalCall )]
		public virtual extern void SetObjects( [In, MarshalAs( UnmanagedType.Interface )] ISet Objects );
		[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.InternalCall )]
		public virtual extern void Show();
		[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.InternalCall )]
		public virtual extern void Hide();
		[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.InternalCall )]
		extern void IComPropertyPage.Apply();
		[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.InternalCall )]
		extern void IComPropertyPage.Cancel();
		/// <summary>
		/// Explicit twin of the public parameterless Activate, bound to IComPropertyPage2 so calls
		/// through that interface use its own slot.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.InternalCall )]
		[return: ComAliasName( "ESRI.ArcObjects.Core.OLE_HANDLE" )]
		extern int IComPropertyPage2.Activate();
		[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.InternalCall )]
		extern void IComPropertyPage2.Deactivate();
		/// <summary>
		/// Calls through IComPropertyPage2 resolve here; calls on the class reference with an ISet
		/// argument resolve to the public virtual Applies.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.InternalCall )]
		extern bool IComPropertyPage2.Applies( [In, MarshalAs( UnmanagedType.Interface )] ISet Objects );
		[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.InternalCall )]
		extern void IComPropertyPage2.SetObjects( [In, MarshalAs( UnmanagedType.Interface )] ISet Objects );
		[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.InternalCall )]
		extern void IComPropertyPage2.Show();
		[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.InternalCall )]
		extern void IComPropertyPage2.Hide();
		[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.InternalCall )]
		extern void IComPropertyPage2.Apply();
		[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.InternalCall )]
		extern void IComPropertyPage2.Cancel();
		#endregion

		#region Methods
		/// <summary>
		/// Declared outside the interface regions, so it is reachable only through the class
		/// reference.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.InternalCall )]
		public virtual extern bool QueryCancel();
		#endregion
        // Members of interfaces the class lists, as their declaring library has them.
        extern int global::ESRI.ArcGIS.Framework.IPropertyPageContext.Priority { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// IComPropertyPage exposes the per-control help context as a method taking controlID,
        /// while IComPropertyPage2 exposes the same lookup as an indexer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage.get_HelpContextID([In] int controlID);
        /// <summary>
        /// Title is read and written as a BSTR in both directions, so assigning a managed string
        /// allocates a BSTR for the call.
        /// </summary>
        extern string global::ESRI.ArcGIS.Framework.IComPropertyPage.Title { [return: MarshalAs(UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// Priority is readable and writable here, whereas the IPropertyPageContext Priority above
        /// has only a getter.
        /// </summary>
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage.Priority { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In] set; }
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage.Width { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage.Height { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// PageSite has a setter only, so a site can be attached through this interface but never
        /// read back.
        /// </summary>
        extern global::ESRI.ArcGIS.Framework.IComPropertyPageSite global::ESRI.ArcGIS.Framework.IComPropertyPage.PageSite { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        extern bool global::ESRI.ArcGIS.Framework.IComPropertyPage.IsPageDirty { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern string global::ESRI.ArcGIS.Framework.IComPropertyPage.HelpFile { [return: MarshalAs(UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Explicit indexed property: the integer argument is the control ID, and the getter
        /// returns that control's help value, mirroring get_HelpContextID on the earlier interface.
        /// </summary>
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage2.this[[In] int controlID] { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern string global::ESRI.ArcGIS.Framework.IComPropertyPage2.Title { [return: MarshalAs(UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [param: MarshalAs(UnmanagedType.BStr), In] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage2.Priority { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In] set; }
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage2.Width { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// DispId fixes the dispatch ID used for late-bound IDispatch calls to this getter;
        /// early-bound calls through the interface slot do not use it.
        /// </summary>
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage2.Height { [DispId(1610678277), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern global::ESRI.ArcGIS.Framework.IComPropertyPageSite global::ESRI.ArcGIS.Framework.IComPropertyPage2.PageSite { [param: MarshalAs(UnmanagedType.Interface), In] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Read-only dirty flag exposed as a bool property with its own dispatch ID.
        /// </summary>
        extern bool global::ESRI.ArcGIS.Framework.IComPropertyPage2.IsPageDirty { [DispId(1610678279), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// The attribute order around the getter has no effect; the BSTR return is still converted
        /// to a managed string.
        /// </summary>
        extern string global::ESRI.ArcGIS.Framework.IComPropertyPage2.HelpFile { [DispId(1610678280), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
	}
	#endregion
}

namespace ESRI.ArcObjects.Core
{
	#region Imports

	using System;
	using System.Runtime.InteropServices;

	#endregion

	#region GxFilterAnnotationFeatureClassesClass
	#endregion

	#region GxFilterBasicTypesClass
	#endregion

	#region GxFilterCadAnnotationClassesClass
	#endregion

	#region GxFilterCadDrawingDatasetsClass
	#endregion

	#region GxFilterCadFeatureClassesClass
	#endregion

	#region GxFilterContainersClass
	#endregion

	#region GxFilterCoverageAnnotationClassesClass
	#endregion

	#region GxFilterCoverageFeatureClassesClass
	#endregion

	#region GxFilterCoveragesClass
	#endregion

	#region GxFilterDatasetsAndLayersClass
	#endregion

	#region GxFilterDatasetsClass
	#endregion
}
