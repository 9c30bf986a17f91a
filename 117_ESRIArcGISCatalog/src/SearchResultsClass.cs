/*
 * Wraps a COM class that acts at once as a catalog object, a child container, an editable and
 * pasteable item, a file, a metadata holder, a cached-object holder and a property bag. Every
 * member is extern with InternalCall, so each call goes straight to the COM object, and all state
 * lives there rather than in managed fields. Some members, such as the parent, class id, full name
 * and the Metadata property, are explicit interface implementations. Callers can reach them only
 * through a reference typed as that interface.
 */
namespace ESRI.ArcGIS.Catalog
{

	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using ESRI.ArcGIS.esriSystem;

	[Guid("974730C1-AE9D-11D3-A6D5-0008C7D3AE50")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport()]
	public class SearchResultsClass : SearchResults, IGxObject, IGxObjectUI, IGxObjectContainer, IGxObjectEdit, IGxPasteTarget, IGxObjectSort, IGxFile, ESRI.ArcGIS.Geodatabase.IMetadata, ESRI.ArcGIS.Geodatabase.IMetadataEdit, ISearchResults, IGxCachedObjects, IGxObjectProperties
	{
	    /// <summary>
	    /// Reachable only through an IGxObject reference. The parent comes back as a COM interface
	    /// pointer, not as a managed copy.
	    /// </summary>
	    extern ESRI.ArcGIS.Catalog.IGxObject ESRI.ArcGIS.Catalog.IGxObject.Parent { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        extern ESRI.ArcGIS.esriSystem.IName ESRI.ArcGIS.Catalog.IGxObject.InternalObjectName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern ESRI.ArcGIS.esriSystem.UID ESRI.ArcGIS.Catalog.IGxObject.ClassID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }


		// IGxObject Methods

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Attach([In][MarshalAs(UnmanagedType.Interface)]IGxObject Parent, [In][MarshalAs(UnmanagedType.Interface)]IGxCatalog pCatalog);
		/// <summary>
		/// Detach, like Attach above, takes effect inside the COM object. No managed field records
		/// whether the object is attached.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Detach();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Refresh();

		// IGxObjectContainer Methods

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IGxObject AddChild([In][MarshalAs(UnmanagedType.Interface)]IGxObject child);
		/// <summary>
		/// DeleteChild takes the same IGxObject type that AddChild accepts. AddChild also returns
		/// an IGxObject, whereas DeleteChild returns nothing.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DeleteChild([In][MarshalAs(UnmanagedType.Interface)]IGxObject child);


		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanRename();
		/// <summary>
		/// The new short name is marshaled as a BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Rename([In][MarshalAs(UnmanagedType.BStr)]string newShortName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanDelete();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Delete();

		/// <summary>
		/// hParent is a window handle carried as a plain int through the OLE_HANDLE alias.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void EditProperties([In][ComAliasName("esriSystem.OLE_HANDLE")]int hParent);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanCopy();
		/// <summary>
		/// CanPaste and Paste both take the names enumeration and an In/Out moveOperation flag.
		/// After either call, the flag holds whatever the COM side left in it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanPaste([In][MarshalAs(UnmanagedType.Interface)]IEnumName names, [In, Out]ref bool moveOperation);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Paste([In][MarshalAs(UnmanagedType.Interface)]IEnumName names, [In, Out]ref bool moveOperation);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void New();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Open();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Close([In]bool saveChanges);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Edit();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save();

		/// <summary>
		/// Path marshals its string as a BSTR in both the getter and the setter.
		/// </summary>
		public virtual extern string Path { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

		/// <summary>
		/// These method forms get and set an IPropertySet as an interface pointer. The explicit
		/// IMetadata.Metadata property further down also has a getter and a setter of the same
		/// type.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IPropertySet get_Metadata();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_Metadata([In][MarshalAs(UnmanagedType.Interface)]IPropertySet PropertySet);


		/// <summary>
		/// The action enum and the interval are passed by value as plain parameters.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Synchronize([In]ESRI.ArcGIS.Geodatabase.esriMetadataSyncAction action, [In]int interval);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_CanEditMetadata();
		/// <summary>
		///Load the collection of cached IGxObjects.
		/// </summary>

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void LoadCachedObjects();
		/// <summary>
		///Release the collection of cached IGxObjects.
		/// </summary>

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ReleaseCachedObjects();

		/// <summary>
		/// Name and value are both In/Out refs. Value is marshaled as a VARIANT
		/// (UnmanagedType.Struct), so it can come back as any boxed type the COM side places in it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetPropByIndex([In]int index, [In, Out][MarshalAs(UnmanagedType.BStr)]ref string Name, [In, Out][MarshalAs(UnmanagedType.Struct)]ref object value);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetProperty([In][MarshalAs(UnmanagedType.BStr)]string Name);
		/// <summary>
		/// The value is sent as a VARIANT, so any boxed type can be passed, and the COM side
		/// receives it as a VARIANT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetProperty([In][MarshalAs(UnmanagedType.BStr)]string Name, [In][MarshalAs(UnmanagedType.Struct)]object value);

        /// <summary>
        /// FullName is get-only and visible only when the object is cast to IGxObject.
        /// </summary>
        extern string IGxObject.FullName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        extern ESRI.ArcGIS.esriSystem.IPropertySet ESRI.ArcGIS.Geodatabase.IMetadata.Metadata { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        /// <summary>
        /// Unlike FullName, Name is public and virtual, so it can be read directly on the class. It
        /// has no setter.
        /// </summary>
        public virtual extern string Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    }
}
