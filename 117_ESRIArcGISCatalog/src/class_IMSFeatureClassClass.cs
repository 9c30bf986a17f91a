/*
 * Proxy for one creatable COM class that acts as a catalog item. It is a child that can be
 * attached to a parent and catalog, a container for children, an editable and renamable object
 * with named properties, a paste target, a metadata holder and a listener for schema events. Every
 * member is extern with InternalCall, so each call goes to the native object created from the Guid
 * and no state lives in .NET. Attach ties the object to its parent and catalog and Detach releases
 * that link; the remaining calls act on the native object.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.Catalog
{
	/// <summary>
	/// ClassInterfaceType.None with ComImport means calls made through any listed interface are
	/// routed to that interface's slot on the native object.
	/// </summary>
	[System.Runtime.InteropServices.ComImport()]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
	[System.Runtime.InteropServices.Guid("7CC18907-AA8E-4E9B-A01D-A7B6AE3038DA")]
	public class IMSFeatureClassClass : IMSFeatureClass, IGxObjectUI, ESRI.ArcGIS.Geodatabase.INativeTypeInfo, IGxCachedObjects, IGxDataset, IGxObject, IGxObjectContainer, IGxObjectEdit, IGxObjectInternalName, IGxObjectProperties, IGxPasteTarget, IGxThumbnail, ESRI.ArcGIS.Geodatabase.IMetadata, ESRI.ArcGIS.Geodatabase.IMetadataEdit, ESRI.ArcGIS.Geodatabase.IObjectClassSchemaEvents
	{
	    /// <summary>
	    /// Explicit implementations such as this one are reachable only through a cast to the named
	    /// interface, for example `((IGxDataset)obj).Type`; they are not members on the class
	    /// itself.
	    /// </summary>
	    extern ESRI.ArcGIS.Geodatabase.esriDatasetType ESRI.ArcGIS.Catalog.IGxDataset.Type { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	    /// <summary>
	    /// Returns the underlying dataset as an IDataset interface pointer, again only through the
	    /// IGxDataset interface.
	    /// </summary>
	    extern ESRI.ArcGIS.Geodatabase.IDataset ESRI.ArcGIS.Catalog.IGxDataset.Dataset { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
	    /// <summary>
	    /// Explicit IGxObject getter for the parent object; the result is wrapped from an interface
	    /// pointer.
	    /// </summary>
	    extern ESRI.ArcGIS.Catalog.IGxObject ESRI.ArcGIS.Catalog.IGxObject.Parent { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        /// <summary>
        /// Interface-typed returns default to interface marshaling, so this getter and the ClassID
        /// getter work without a MarshalAs attribute.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.IName ESRI.ArcGIS.Catalog.IGxObject.InternalObjectName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern ESRI.ArcGIS.esriSystem.UID ESRI.ArcGIS.Catalog.IGxObject.ClassID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

		/// <summary>
		/// Public getter returning the INativeType that describes this item, such as one of the
		/// native-type proxy classes.
		/// </summary>
		public virtual extern ESRI.ArcGIS.Geodatabase.INativeType NativeType
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
		}
		
		/// <summary>
		/// LoadCachedObjects and ReleaseCachedObjects form a pair on the native side. Neither takes
		/// an argument or returns a value, so cache state is visible only through later calls.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void LoadCachedObjects();
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void ReleaseCachedObjects();
		
		/// <summary>
		/// Takes the parent object and the catalog as interface pointers; both are inputs only.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Attach([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IGxObject Parent, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IGxCatalog pCatalog);
		
		/// <summary>
		/// Undoes Attach. It takes no arguments, so it acts on whatever link the native object
		/// currently holds.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Detach();
		
		/// <summary>
		/// Argument-free refresh of the native object.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Refresh();
		
		/// <summary>
		/// Returns an IGxObject that can be a different wrapper from the one passed in, so callers
		/// should use the returned reference.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern IGxObject AddChild([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IGxObject child);
		
		/// <summary>
		/// Child to remove, passed in as an interface pointer.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void DeleteChild([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IGxObject child);
		
		/// <summary>
		/// Returns a VARIANT_BOOL, checked before Rename is called.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool CanRename();
		
		/// <summary>
		/// The new short name travels as a BSTR; a rejection by the native side surfaces as a COM
		/// exception.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Rename([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string newShortName);
		
		/// <summary>
		/// VARIANT_BOOL result, checked before Delete is called.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool CanDelete();
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Delete();
		
		/// <summary>
		/// The parent window handle is passed as a 32-bit int; ComAliasName only records the
		/// type-library alias OLE_HANDLE.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void EditProperties([System.Runtime.InteropServices.In, System.Runtime.InteropServices.ComAliasName("esriSystem.OLE_HANDLE")] int hParent);
		
		/// <summary>
		/// VARIANT_BOOL result reporting whether copying is allowed.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool CanCopy();
		
		/// <summary>
		/// Name and value are in/out: whatever the caller passes goes to native code and is
		/// replaced on return. The value crosses as a VARIANT, so its managed type depends on what
		/// the native side stores.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void GetPropByIndex([System.Runtime.InteropServices.In] int index, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string Name, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object value);
		
		/// <summary>
		/// Looks up a named property and returns it as a VARIANT boxed into object; the caller has
		/// to cast it.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
		public virtual extern object GetProperty([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
		
		/// <summary>
		/// The value is sent as a VARIANT, so a boxed managed primitive is converted to the
		/// matching VARIANT type.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void SetProperty([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object value);
		
		/// <summary>
		/// moveOperation is in/out, so the native code can change the move-versus-copy choice the
		/// caller proposed; read it again after the call.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool CanPaste([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IEnumName names, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref bool moveOperation);
		
		/// <summary>
		/// Same in/out moveOperation as CanPaste. The bool result and the updated flag both come
		/// back from native code.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool Paste([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IEnumName names, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref bool moveOperation);
		
		/// <summary>
		/// Read-write metadata held as an IPropertySet interface pointer in both directions.
		/// </summary>
		public virtual extern ESRI.ArcGIS.esriSystem.IPropertySet Metadata
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			set;
		}
		
		/// <summary>
		/// The sync action is passed as an enum integer and the interval as an int; both are
		/// inputs.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Synchronize([System.Runtime.InteropServices.In] ESRI.ArcGIS.Geodatabase.esriMetadataSyncAction action, [System.Runtime.InteropServices.In] int interval);
		
		/// <summary>
		/// Read-only VARIANT_BOOL that shows whether the Metadata setter is expected to be usable.
		/// </summary>
		public virtual extern bool CanEditMetadata
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		
		/// <summary>
		/// Schema-event callback that receives the field name as a BSTR. OnAddField and
		/// OnDeleteField take the same argument shape.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void OnAddField([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FieldName);
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void OnDeleteField([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FieldName);
		
		/// <summary>
		/// Argument-free schema-event callback.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void OnBehaviorChanged();

        /// <summary>
        /// Written with the short attribute names that the using directives allow. It is an
        /// explicit IGxObject member, so it is hidden from direct class access, unlike Name below.
        /// </summary>
        extern string IGxObject.FullName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
	    /// <summary>
	    /// Public, unlike FullName and the other explicit IGxObject getters above, so it can be
	    /// read without casting.
	    /// </summary>
	    public virtual extern string Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	}
}
