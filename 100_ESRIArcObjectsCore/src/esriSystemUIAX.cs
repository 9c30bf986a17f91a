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
		/// The class is declared with ComImport, so every extern member here has no managed body.
		/// The runtime forwards each call to the native object through the interface that the
		/// member implements. That means any signature change must match that interface exactly.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.InternalCall )]
		public virtual extern void SetPageSite( [In, MarshalAs( UnmanagedType.Interface )] IPropertyPageSite pPageSite );
		/// <summary>
		/// hWndParent and pRect are passed by reference to native structures. The native page sizes
		/// and parents itself from them, so callers must keep both valid for the whole call.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.InternalCall )]
		public virtual extern void Activate( [In, ComAliasName( "ESRI.ArcObjects.Core.wireHWND" )] ref _RemotableHandle hWndParent, [In] ref tagRECT pRect, [In] int bModal );
		[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.InternalCall )]
		public virtual extern void Deactivate();
		[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.InternalCall )]
		public virtual extern void GetPageInfo( out tagPROPPAGEINFO pPageInfo );
		/// <summary>
		/// cObjects tells the native side how many interface pointers start at ppUnk. A count of 1
		/// reads only the single object passed by reference. A larger count reads past it, so the
		/// count must agree with what the caller actually lays out.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.InternalCall )]
		public virtual extern void SetObjects( [In] uint cObjects, [In, MarshalAs( UnmanagedType.IUnknown )] ref object ppUnk );
		[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.InternalCall )]
		public virtual extern void Show( [In] uint nCmdShow );
		[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.InternalCall )]
		public virtual extern void Move( [In] ref tagRECT pRect );
		/// <summary>
		/// The return is void, so any status the native method reports reaches managed code only as
		/// an exception raised by the interop layer.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.InternalCall )]
		public virtual extern void IsPageDirty();
		[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.InternalCall )]
		public virtual extern void Apply();
		/// <summary>
		/// pszHelpDir is marshaled as a null-terminated UTF-16 string. A null string arrives as a
		/// null pointer.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.InternalCall )]
		public virtual extern void Help( [In, MarshalAs( UnmanagedType.LPWStr )] string pszHelpDir );
		[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.InternalCall )]
		public virtual extern void TranslateAccelerator( [In] ref tagMSG pMsg );
		#endregion

		#region IPropertyPageContext Members
		/// <summary>
		/// MarshalAs Struct sends the argument as a VARIANT. The managed object is converted to
		/// whatever variant type matches its runtime type.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.InternalCall )]
		public virtual extern bool Applies( [In, MarshalAs( UnmanagedType.Struct )] object unkArray );
		/// <summary>
		/// The result comes back as a VARIANT and is unwrapped to a managed object, so callers must
		/// cast it themselves.
		/// </summary>
		[return: MarshalAs( UnmanagedType.Struct )]
		[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.InternalCall )]
		public virtual extern object CreateCompatibleObject( [In, MarshalAs( UnmanagedType.Struct )] object kind );
		[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.InternalCall )]
		public virtual extern void QueryObject( [In, MarshalAs( UnmanagedType.Struct )] object theObject );
		/// <summary>
		/// The BSTR returned by the native side is copied into a managed string and then released
		/// by the marshaler.
		/// </summary>
		[return: MarshalAs( UnmanagedType.BStr )]
		[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.InternalCall )]
		public virtual extern string GetHelpFile( [In] int controlID );
		[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.InternalCall )]
		public virtual extern int GetHelpId( [In] int controlID );
		#endregion

		#region IComPropertyPage Members
		/// <summary>
		/// This single Cancel satisfies IComPropertyPage by name. The explicit
		/// IComPropertyPage.Cancel further down also exists, so a call made through that interface
		/// binds to the explicit one.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.InternalCall )]
		public virtual extern void Cancel();
		#endregion

		#region IComPropertyPage2 Members
		/// <summary>
		/// This parameterless Activate returns a window handle as an int. It sits beside the
		/// IPropertyPage Activate that takes a parent handle, and the two are told apart only by
		/// their parameter lists.
		/// </summary>
		[return: ComAliasName( "ESRI.ArcObjects.Core.OLE_HANDLE" )]
		[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.InternalCall )]
		public virtual extern int Activate();
		/// <summary>
		/// Explicit implementations like this one exist because IPropertyPage, IComPropertyPage and
		/// IComPropertyPage2 declare members with the same names. Each explicit member ties a call
		/// made through that interface to its own slot. Removing one would let the public member of
		/// the same name bind instead.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.InternalCall )]
		extern void IComPropertyPage.Deactivate();
		/// <summary>
		/// This overload takes an ISet and belongs to the IComPropertyPage family. The object-typed
		/// Applies above belongs to IPropertyPageContext. Both must keep their exact parameter
		/// types, or the wrong overload binds.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.InternalCall )]
		public virtual extern bool Applies( [In, MarshalAs( UnmanagedType.Interface )] ISet Objects );
		/// <summary>
		/// This takes an ISet, whereas the IPropertyPage SetObjects takes a count plus a pointer.
		/// Calls through either interface reach different native methods.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.InternalCall )]
		public virtual extern void SetObjects( [In, MarshalAs( UnmanagedType.Interface )] ISet Objects );
		/// <summary>
		/// The parameterless Show and Hide here pair with IComPropertyPage. The IPropertyPage Show
		/// takes an nCmdShow value instead.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.InternalCall )]
		public virtual extern void Show();
		[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.InternalCall )]
		public virtual extern void Hide();
		[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.InternalCall )]
		extern void IComPropertyPage.Apply();
		[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.InternalCall )]
		extern void IComPropertyPage.Cancel();
		/// <summary>
		/// The attribute order here differs from the public Activate, but that has no effect on
		/// marshaling. The return is still a window handle carried as an int.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.InternalCall )]
		[return: ComAliasName( "ESRI.ArcObjects.Core.OLE_HANDLE" )]
		extern int IComPropertyPage2.Activate();
		[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.InternalCall )]
		extern void IComPropertyPage2.Deactivate();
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
		/// QueryCancel is not grouped under any interface region. It is still an InternalCall
		/// extern, so it only works if an interface this class implements declares it.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.InternalCall )]
		public virtual extern bool QueryCancel();
		#endregion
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
	/// <summary>
	/// GxFilterAnnotationFeatureClassesClass
	/// </summary>
	[ClassInterface( ClassInterfaceType.None )]
	[Guid( "02B8C7CB-2D83-11D3-9F9F-00C04F6BC6A5" )]
	[ComImport]
	[TypeLibType( TypeLibTypeFlags.FCanCreate )]
	public class GxFilterAnnotationFeatureClassesClass : GxFilterAnnotationFeatureClasses, IGxObjectFilter
	{
		#region Methods
		/// <summary>
		/// Every filter class below shares these three members from IGxObjectFilter. Object is the
		/// catalog item being tested, and a null reference is passed to the native side unchanged.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.InternalCall )]
		public virtual extern bool CanDisplayObject( [In, MarshalAs( UnmanagedType.Interface )] IGxObject Object );
		/// <summary>
		/// The result argument is both read and written. The native filter can replace the caller's
		/// double-click outcome, so callers must pass an initialized value and read it back after
		/// the call.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.InternalCall )]
		public virtual extern bool CanChooseObject( [In, MarshalAs( UnmanagedType.Interface )] IGxObject Object, [In, Out, ComAliasName( "ESRI.ArcObjects.Core.esriDoubleClickResult" )] ref esriDoubleClickResult result );
		/// <summary>
		/// objectAlreadyExists is in/out. The native side may set it to report that newObjectName
		/// is already taken at Location. The returned bool and this flag answer different questions
		/// and should both be checked.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.InternalCall )]
		public virtual extern bool CanSaveObject( [In, MarshalAs( UnmanagedType.Interface )] IGxObject Location, [In, MarshalAs( UnmanagedType.BStr )] string newObjectName, [In, Out] ref bool objectAlreadyExists );
		#endregion
	}
	#endregion

	#region GxFilterBasicTypesClass
	/// <summary>
	/// GxFilterBasicTypesClass
	/// </summary>
	[ClassInterface( ClassInterfaceType.None )]
	[Guid( "52F78821-299B-11D3-9F5B-00C04F6BC69E" )]
	[ComImport]
	[TypeLibType( TypeLibTypeFlags.FCanCreate )]
	public class GxFilterBasicTypesClass : GxFilterBasicTypes, IGxObjectFilter
	{
		#region Methods
		/// <summary>
		/// Guid selects the native class that `new` creates because of FCanCreate. Changing it
		/// would make this wrapper create a different native object while keeping the same managed
		/// name.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.InternalCall )]
		public virtual extern bool CanDisplayObject( [In, MarshalAs( UnmanagedType.Interface )] IGxObject Object );
		[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.InternalCall )]
		public virtual extern bool CanChooseObject( [In, MarshalAs( UnmanagedType.Interface )] IGxObject Object, [In, Out, ComAliasName( "ESRI.ArcObjects.Core.esriDoubleClickResult" )] ref esriDoubleClickResult result );
		[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.InternalCall )]
		public virtual extern bool CanSaveObject( [In, MarshalAs( UnmanagedType.Interface )] IGxObject Location, [In, MarshalAs( UnmanagedType.BStr )] string newObjectName, [In, Out] ref bool objectAlreadyExists );
		#endregion
	}
	#endregion

	#region GxFilterCadAnnotationClassesClass
	/// <summary>
	/// GxFilterCadAnnotationClassesClass
	/// </summary>
	[ClassInterface( ClassInterfaceType.None )]
	[Guid( "059C25ED-C7DD-11D4-9BCE-00C04FA33299" )]
	[ComImport]
	[TypeLibType( TypeLibTypeFlags.FCanCreate )]
	public class GxFilterCadAnnotationClassesClass : GxFilterCadAnnotationClasses, IGxObjectFilter
	{
		#region Methods
		/// <summary>
		/// ClassInterfaceType.None means only the listed interfaces are exposed. No automatic class
		/// interface is generated, so every member must come from IGxObjectFilter.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.InternalCall )]
		public virtual extern bool CanDisplayObject( [In, MarshalAs( UnmanagedType.Interface )] IGxObject Object );
		[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.InternalCall )]
		public virtual extern bool CanChooseObject( [In, MarshalAs( UnmanagedType.Interface )] IGxObject Object, [In, Out, ComAliasName( "ESRI.ArcObjects.Core.esriDoubleClickResult" )] ref esriDoubleClickResult result );
		[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.InternalCall )]
		public virtual extern bool CanSaveObject( [In, MarshalAs( UnmanagedType.Interface )] IGxObject Location, [In, MarshalAs( UnmanagedType.BStr )] string newObjectName, [In, Out] ref bool objectAlreadyExists );
		#endregion
	}
	#endregion

	#region GxFilterCadDrawingDatasetsClass
	/// <summary>
	/// GxFilterCadDrawingDatasetsClass
	/// </summary>
	[ClassInterface( ClassInterfaceType.None )]
	[Guid( "B4EAA08B-2B4F-11D3-9B38-00C04FA33299" )]
	[ComImport]
	[TypeLibType( TypeLibTypeFlags.FCanCreate )]
	public class GxFilterCadDrawingDatasetsClass : GxFilterCadDrawingDatasets, IGxObjectFilter
	{
		#region Methods
		[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.InternalCall )]
		public virtual extern bool CanDisplayObject( [In, MarshalAs( UnmanagedType.Interface )] IGxObject Object );
		[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.InternalCall )]
		public virtual extern bool CanChooseObject( [In, MarshalAs( UnmanagedType.Interface )] IGxObject Object, [In, Out, ComAliasName( "ESRI.ArcObjects.Core.esriDoubleClickResult" )] ref esriDoubleClickResult result );
		[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.InternalCall )]
		public virtual extern bool CanSaveObject( [In, MarshalAs( UnmanagedType.Interface )] IGxObject Location, [In, MarshalAs( UnmanagedType.BStr )] string newObjectName, [In, Out] ref bool objectAlreadyExists );
		#endregion
	}
	#endregion

	#region GxFilterCadFeatureClassesClass
	/// <summary>
	/// GxFilterCadFeatureClassesClass
	/// </summary>
	[ClassInterface( ClassInterfaceType.None )]
	[Guid( "71048673-CACF-11D4-A25E-444553547777" )]
	[ComImport]
	[TypeLibType( TypeLibTypeFlags.FCanCreate )]
	public class GxFilterCadFeatureClassesClass : GxFilterCadFeatureClasses, IGxObjectFilter
	{
		#region Methods
		[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.InternalCall )]
		public virtual extern bool CanDisplayObject( [In, MarshalAs( UnmanagedType.Interface )] IGxObject Object );
		[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.InternalCall )]
		public virtual extern bool CanChooseObject( [In, MarshalAs( UnmanagedType.Interface )] IGxObject Object, [In, Out, ComAliasName( "ESRI.ArcObjects.Core.esriDoubleClickResult" )] ref esriDoubleClickResult result );
		[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.InternalCall )]
		public virtual extern bool CanSaveObject( [In, MarshalAs( UnmanagedType.Interface )] IGxObject Location, [In, MarshalAs( UnmanagedType.BStr )] string newObjectName, [In, Out] ref bool objectAlreadyExists );
		#endregion
	}
	#endregion

	#region GxFilterContainersClass
	/// <summary>
	/// GxFilterContainersClass
	/// </summary>
	[ClassInterface( ClassInterfaceType.None )]
	[Guid( "7EB9E472-3A09-489E-9AFB-93AFB1B17881" )]
	[ComImport]
	[TypeLibType( TypeLibTypeFlags.FCanCreate )]
	public class GxFilterContainersClass : GxFilterContainers, IGxObjectFilter
	{
		#region Methods
		[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.InternalCall )]
		public virtual extern bool CanDisplayObject( [In, MarshalAs( UnmanagedType.Interface )] IGxObject Object );
		[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.InternalCall )]
		public virtual extern bool CanChooseObject( [In, MarshalAs( UnmanagedType.Interface )] IGxObject Object, [In, Out, ComAliasName( "ESRI.ArcObjects.Core.esriDoubleClickResult" )] ref esriDoubleClickResult result );
		[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.InternalCall )]
		public virtual extern bool CanSaveObject( [In, MarshalAs( UnmanagedType.Interface )] IGxObject Location, [In, MarshalAs( UnmanagedType.BStr )] string newObjectName, [In, Out] ref bool objectAlreadyExists );
		#endregion
	}
	#endregion

	#region GxFilterCoverageAnnotationClassesClass
	/// <summary>
	/// GxFilterCoverageAnnotationClassesClass
	/// </summary>
	[ClassInterface( ClassInterfaceType.None )]
	[Guid( "CAE94A9F-5FBA-11D3-9FBD-00C04F6BC78E" )]
	[ComImport]
	[TypeLibType( TypeLibTypeFlags.FCanCreate )]
	public class GxFilterCoverageAnnotationClassesClass : GxFilterCoverageAnnotationClasses, IGxObjectFilter
	{
		#region Methods
		[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.InternalCall )]
		public virtual extern bool CanDisplayObject( [In, MarshalAs( UnmanagedType.Interface )] IGxObject Object );
		[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.InternalCall )]
		public virtual extern bool CanChooseObject( [In, MarshalAs( UnmanagedType.Interface )] IGxObject Object, [In, Out, ComAliasName( "ESRI.ArcObjects.Core.esriDoubleClickResult" )] ref esriDoubleClickResult result );
		[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.InternalCall )]
		public virtual extern bool CanSaveObject( [In, MarshalAs( UnmanagedType.Interface )] IGxObject Location, [In, MarshalAs( UnmanagedType.BStr )] string newObjectName, [In, Out] ref bool objectAlreadyExists );
		#endregion
	}
	#endregion

	#region GxFilterCoverageFeatureClassesClass
	/// <summary>
	/// GxFilterCoverageFeatureClassesClass
	/// </summary>
	[ClassInterface( ClassInterfaceType.None )]
	[Guid( "29652E4D-E65E-11D3-A682-0008C7D3AE8D" )]
	[ComImport]
	[TypeLibType( TypeLibTypeFlags.FCanCreate )]
	public class GxFilterCoverageFeatureClassesClass : GxFilterCoverageFeatureClasses, IGxObjectFilter, INativeType
	{
		#region Methods
		/// <summary>
		/// This class and GxFilterCoveragesClass also list INativeType. That interface has no
		/// members declared here, so its calls reach the native object only through the interface
		/// itself.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.InternalCall )]
		public virtual extern bool CanDisplayObject( [In, MarshalAs( UnmanagedType.Interface )] IGxObject Object );
		[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.InternalCall )]
		public virtual extern bool CanChooseObject( [In, MarshalAs( UnmanagedType.Interface )] IGxObject Object, [In, Out, ComAliasName( "ESRI.ArcObjects.Core.esriDoubleClickResult" )] ref esriDoubleClickResult result );
		[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.InternalCall )]
		public virtual extern bool CanSaveObject( [In, MarshalAs( UnmanagedType.Interface )] IGxObject Location, [In, MarshalAs( UnmanagedType.BStr )] string newObjectName, [In, Out] ref bool objectAlreadyExists );
		#endregion
	}
	#endregion

	#region GxFilterCoveragesClass
	/// <summary>
	/// GxFilterCoveragesClass
	/// </summary>
	[ClassInterface( ClassInterfaceType.None )]
	[Guid( "31EFC1A3-E655-11D3-A682-0008C7D3AE8D" )]
	[ComImport]
	[TypeLibType( TypeLibTypeFlags.FCanCreate )]
	public class GxFilterCoveragesClass : GxFilterCoverages, IGxObjectFilter, INativeType
	{
		#region Methods
		/// <summary>
		/// Same three-member contract as the other filters. Only the CLSID in Guid decides which
		/// native filtering rule runs.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.InternalCall )]
		public virtual extern bool CanDisplayObject( [In, MarshalAs( UnmanagedType.Interface )] IGxObject Object );
		[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.InternalCall )]
		public virtual extern bool CanChooseObject( [In, MarshalAs( UnmanagedType.Interface )] IGxObject Object, [In, Out, ComAliasName( "ESRI.ArcObjects.Core.esriDoubleClickResult" )] ref esriDoubleClickResult result );
		[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.InternalCall )]
		public virtual extern bool CanSaveObject( [In, MarshalAs( UnmanagedType.Interface )] IGxObject Location, [In, MarshalAs( UnmanagedType.BStr )] string newObjectName, [In, Out] ref bool objectAlreadyExists );
		#endregion
	}
	#endregion

	#region GxFilterDatasetsAndLayersClass
	/// <summary>
	/// GxFilterDatasetsAndLayersClass
	/// </summary>
	[ClassInterface( ClassInterfaceType.None )]
	[Guid( "701C66DB-1DD1-11D3-9F56-00C04F6BC69E" )]
	[ComImport]
	[TypeLibType( TypeLibTypeFlags.FCanCreate )]
	public class GxFilterDatasetsAndLayersClass : GxFilterDatasetsAndLayers, IGxObjectFilter
	{
		#region Methods
		/// <summary>
		/// newObjectName is marshaled as a BSTR. An empty managed string and a null one arrive as
		/// different values on the native side.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.InternalCall )]
		public virtual extern bool CanDisplayObject( [In, MarshalAs( UnmanagedType.Interface )] IGxObject Object );
		[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.InternalCall )]
		public virtual extern bool CanChooseObject( [In, MarshalAs( UnmanagedType.Interface )] IGxObject Object, [In, Out, ComAliasName( "ESRI.ArcObjects.Core.esriDoubleClickResult" )] ref esriDoubleClickResult result );
		[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.InternalCall )]
		public virtual extern bool CanSaveObject( [In, MarshalAs( UnmanagedType.Interface )] IGxObject Location, [In, MarshalAs( UnmanagedType.BStr )] string newObjectName, [In, Out] ref bool objectAlreadyExists );
		#endregion
	}
	#endregion

	#region GxFilterDatasetsClass
	/// <summary>
	/// GxFilterDatasetsClass
	/// </summary>
	[ClassInterface( ClassInterfaceType.None )]
	[Guid( "B9EA9FD9-1AB7-11D3-9F55-00C04F6BC69E" )]
	[ComImport]
	[TypeLibType( TypeLibTypeFlags.FCanCreate )]
	public class GxFilterDatasetsClass : GxFilterDatasets, IGxObjectFilter
	{
		#region Methods
		/// <summary>
		/// As with every filter here, a false return from CanChooseObject can still come with an
		/// updated result value. Read result regardless of the return.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.InternalCall )]
		public virtual extern bool CanDisplayObject( [In, MarshalAs( UnmanagedType.Interface )] IGxObject Object );
		[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.InternalCall )]
		public virtual extern bool CanChooseObject( [In, MarshalAs( UnmanagedType.Interface )] IGxObject Object, [In, Out, ComAliasName( "ESRI.ArcObjects.Core.esriDoubleClickResult" )] ref esriDoubleClickResult result );
		[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.InternalCall )]
		public virtual extern bool CanSaveObject( [In, MarshalAs( UnmanagedType.Interface )] IGxObject Location, [In, MarshalAs( UnmanagedType.BStr )] string newObjectName, [In, Out] ref bool objectAlreadyExists );
		#endregion
	}
	#endregion
}
