/*
 * Exposes a creatable COM class, found by the CLSID in its Guid attribute, as a .NET type that
 * implements many catalog and geodatabase interfaces at once. Every member is an extern
 * InternalCall declaration with no managed body, so the runtime forwards each call to the
 * underlying COM object. Arguments are marshaled by their MarshalAs attributes: strings as BSTR,
 * object values as VARIANT, and interface references as COM interface pointers. The class declares
 * no fields, so any state kept between calls lives inside the COM object. Members with an
 * interface-qualified name are explicit implementations and can be reached only through a
 * reference of that interface type, so one operation name can bind to different declarations
 * depending on the reference a caller holds.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
namespace ESRI.ArcGIS.Catalog
{
	/// <summary>
	/// ClassInterfaceType.None means no class interface is generated, so callers work through the
	/// listed interfaces; FCanCreate marks the type as creatable, so new GxDatabaseClass() asks COM
	/// to create the object for this CLSID.
	/// </summary>
	[ComImport, Guid("BDBBB411-D0B2-11D1-AED9-080009EC734B"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class GxDatabaseClass : ESRI.ArcGIS.Catalog.GxDatabase,
		ESRI.ArcGIS.Catalog.IGxDatabase,
		ESRI.ArcGIS.Catalog.IGxDatabase2,
		ESRI.ArcGIS.Catalog.IGxObject,
		ESRI.ArcGIS.Catalog.IGxObjectUI,
		ESRI.ArcGIS.Catalog.IGxObjectContainer,
		ESRI.ArcGIS.Catalog.IGxObjectProperties,
		ESRI.ArcGIS.Catalog.IGxObjectWizard,
		ESRI.ArcGIS.Catalog.IGxPasteTarget,
		ESRI.ArcGIS.Catalog.IGxCachedObjects,
		ESRI.ArcGIS.Catalog.IGxObjectEdit,
		ESRI.ArcGIS.Geodatabase.IMetadata,
		ESRI.ArcGIS.Geodatabase.IMetadataEdit,
		ESRI.ArcGIS.Catalog.IGxObjectInternalName,
		ESRI.ArcGIS.Geodatabase.INativeTypeInfo,
		ESRI.ArcGIS.Geodatabase.IWorkspaceEvents,
		ESRI.ArcGIS.Catalog.IGxRemoteConnection,
		ESRI.ArcGIS.Catalog.IGxDataElement,
		ESRI.ArcGIS.Catalog.IGxDataElementHelper
	{
		    /// <summary>
		    /// Read-only and explicit, so it is visible only through an IGxDatabase2 reference; the
		    /// three IGxObject properties that follow are likewise reachable only through
		    /// IGxObject.
		    /// </summary>
		    extern bool ESRI.ArcGIS.Catalog.IGxDatabase2.IsEnterpriseGeodatabase { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		    /// <summary>
		    /// The return is marshaled as an interface pointer, so the caller gets a
		    /// runtime-callable wrapper for the returned object, or null for a null pointer.
		    /// </summary>
		    extern ESRI.ArcGIS.Catalog.IGxObject ESRI.ArcGIS.Catalog.IGxObject.Parent { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        extern ESRI.ArcGIS.esriSystem.IName ESRI.ArcGIS.Catalog.IGxObject.InternalObjectName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern ESRI.ArcGIS.esriSystem.UID ESRI.ArcGIS.Catalog.IGxObject.ClassID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

		/// <summary>
		/// Calls made through an IGxDatabase2 or IGxRemoteConnection reference bind to the explicit
		/// Disconnect declarations further down and not to this one, because C# maps those
		/// interface members to their explicit implementations.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Disconnect();
		/// <summary>
		/// Settable only through IGxDatabase2; the setter sends the caller's IWorkspaceName in as
		/// an interface pointer, and the getter hands one back the same way.
		/// </summary>
		extern ESRI.ArcGIS.Geodatabase.IWorkspaceName ESRI.ArcGIS.Catalog.IGxDatabase2.WorkspaceName
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.Interface)]
			set;
		}

		/// <summary>
		/// IGxDatabase and IGxDatabase2 each declare Workspace, so the class carries two separate
		/// explicit properties, and the one that runs depends on which interface the caller casts
		/// to.
		/// </summary>
		extern ESRI.ArcGIS.Geodatabase.IWorkspace ESRI.ArcGIS.Catalog.IGxDatabase.Workspace { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

		extern ESRI.ArcGIS.Geodatabase.IWorkspace ESRI.ArcGIS.Catalog.IGxDatabase2.Workspace
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// Read-only flags exposed only through IGxDatabase2; each read is a fresh call into the
		/// COM object, since nothing is cached on the managed side.
		/// </summary>
		extern bool ESRI.ArcGIS.Catalog.IGxDatabase2.IsRemoteDatabase
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}

		extern bool ESRI.ArcGIS.Catalog.IGxDatabase2.IsConnected
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// This is IGxDatabase2's own Disconnect slot, separate from both the public method and the
		/// IGxRemoteConnection one.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.Catalog.IGxDatabase2.Disconnect();
		/// <summary>
		/// A call through an IGxRemoteConnection reference goes to that interface's explicit
		/// Connect and not to this public one.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Connect();
		/// <summary>
		/// Receives the parent object and the catalog as COM interface pointers.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Attach(
			[In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Catalog.IGxObject Parent,
			[In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Catalog.IGxCatalog pCatalog);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Detach();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Refresh();
		/// <summary>
		/// The child argument and the returned IGxObject both cross the boundary as interface
		/// pointers.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Catalog.IGxObject AddChild(
			[In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Catalog.IGxObject child);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void DeleteChild(
			[In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Catalog.IGxObject child);

		/// <summary>
		/// Name and value are ref with In and Out, so the caller's BSTR and VARIANT are sent in and
		/// whatever the COM object writes back replaces them on return; the caller must therefore
		/// pass variables.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void GetPropByIndex(
			[In] int index,
			[In, Out, MarshalAs(UnmanagedType.BStr)] ref string Name,
			[In, Out, MarshalAs(UnmanagedType.Struct)] ref object value);

		/// <summary>
		/// The VARIANT result becomes a .NET object by its variant type: for example, a VT_BSTR
		/// comes back as string and a VT_I4 as int.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetProperty(
			[In, MarshalAs(UnmanagedType.BStr)] string Name);

		/// <summary>
		/// The value becomes a VARIANT according to its runtime type, so an int is sent as VT_I4
		/// and a string as VT_BSTR.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void SetProperty(
			[In, MarshalAs(UnmanagedType.BStr)] string Name,
			[In, MarshalAs(UnmanagedType.Struct)] object value);

		/// <summary>
		/// The handle is typed as the type-library alias OLE_HANDLE but is carried as a 32-bit int.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Invoke(
			[In, ComAliasName("esriSystem.OLE_HANDLE")] int hParentWnd);

		/// <summary>
		/// moveOperation is a ref marked In and Out: the caller's flag goes in, and the COM side
		/// may hand back a changed value alongside the bool result, so read it after the call.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool CanPaste(
			[In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IEnumName names,
			[In, Out] ref bool moveOperation);

		/// <summary>
		/// Uses the same in/out flag as CanPaste, and the names enumerator is passed as an
		/// interface pointer.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool Paste(
			[In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IEnumName names,
			[In, Out] ref bool moveOperation);

		/// <summary>
		/// This pair takes no arguments, so whatever they load or release is held inside the COM
		/// object.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void LoadCachedObjects();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void ReleaseCachedObjects();
		/// <summary>
		/// The query and the action are separate COM calls, and the bool answer is not stored on
		/// the managed side.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool CanRename();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Rename(
			[In, MarshalAs(UnmanagedType.BStr)] string newShortName);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool CanDelete();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Delete();
		/// <summary>
		/// The parent handle is again an OLE_HANDLE alias carried as a 32-bit int.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void EditProperties(
			[In, ComAliasName("esriSystem.OLE_HANDLE")] int hParent);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool CanCopy();
		/// <summary>
		/// These accessor-named methods carry SpecialName, so C# calls them as ordinary methods on
		/// the class, while code holding an IMetadata reference uses the explicit Metadata property
		/// near the end of the class.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.esriSystem.IPropertySet get_Metadata();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName]
		public virtual extern void set_Metadata(
			[In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet PropertySet);

		/// <summary>
		/// The action enum is passed as its underlying integer value, together with an int
		/// interval.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Synchronize(
			[In] ESRI.ArcGIS.Geodatabase.esriMetadataSyncAction action,
			[In] int interval);

		/// <summary>
		/// Like get_Metadata, these are accessor-named methods called directly on the class.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName]
		public virtual extern bool get_CanEditMetadata();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geodatabase.INativeType get_NativeType();
		/// <summary>
		/// These are the IWorkspaceEvents handlers; each receives the affected dataset as an
		/// interface pointer, and OnRenameDataset also gets the old and new names as BSTRs.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void OnCreateDataset(
			[In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IDataset Dataset);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void OnRenameDataset(
			[In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IDataset Dataset,
			[In, MarshalAs(UnmanagedType.BStr)] string oldName,
			[In, MarshalAs(UnmanagedType.BStr)] string newName);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void OnDeleteDataset(
			[In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IDataset Dataset);

		/// <summary>
		/// These explicit IGxRemoteConnection members are distinct from the public Connect and
		/// Disconnect even though they share names.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.Catalog.IGxRemoteConnection.Connect();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.Catalog.IGxRemoteConnection.Disconnect();
		/// <summary>
		/// The browse options go in as an interface pointer, and the data element comes back the
		/// same way.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geodatabase.IDataElement GetDataElement(
			[In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IDEBrowseOptions browseOptions);

		/// <summary>
		/// The element is passed by value even though it is marked In and Out, so the caller's
		/// variable keeps pointing at the same object, and any properties the COM side fills in are
		/// seen through that object.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void RetrieveDEFullProperties(
			[In, Out, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IDataElement dataElement);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void RetrieveDEBaseProperties(
			[In, Out, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IDataElement dataElement);

        /// <summary>
        /// This explicit IGxObject property returns a BSTR as a string, while Name below is public
        /// on the class.
        /// </summary>
        extern string IGxObject.FullName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// This is the explicit IMetadata form of the metadata accessors above, used when the
        /// caller holds an IMetadata reference.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.IPropertySet ESRI.ArcGIS.Geodatabase.IMetadata.Metadata { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        public virtual extern string Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    }
}
