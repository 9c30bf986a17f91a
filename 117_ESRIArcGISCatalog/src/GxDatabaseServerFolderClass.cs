/*
 * Exposes another creatable COM class, found by the CLSID in its Guid attribute, as a .NET type
 * that implements catalog object, container, edit, property and cache interfaces. Every member is
 * an extern InternalCall declaration, so each call is forwarded to the COM object, with arguments
 * marshaled as BSTR, VARIANT or interface pointers as their attributes say. The class declares no
 * fields, so whatever Attach or LoadCachedObjects leave behind is kept by the COM object. Parent,
 * InternalObjectName, ClassID and FullName are explicit IGxObject members that need an IGxObject
 * reference, while the rest can be called on the class itself.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
namespace ESRI.ArcGIS.Catalog
{
	/// <summary>
	/// With ClassInterfaceType.None no class interface is generated, and FCanCreate lets new
	/// GxDatabaseServerFolderClass() create the COM object for this CLSID.
	/// </summary>
	[ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("89648B3E-8469-489F-9745-D7A1D365E082"), ClassInterface(ClassInterfaceType.None)]
	public class GxDatabaseServerFolderClass : ESRI.ArcGIS.Catalog.GxDatabaseServerFolder, ESRI.ArcGIS.Catalog.IGxObject, ESRI.ArcGIS.Catalog.IGxObjectUI, ESRI.ArcGIS.Catalog.IGxObjectContainer, ESRI.ArcGIS.Catalog.IGxObjectEdit, ESRI.ArcGIS.Catalog.IGxObjectProperties, ESRI.ArcGIS.Catalog.IGxCachedObjects, ESRI.ArcGIS.Catalog.IGxRootObjectSortPriority
	{
	    /// <summary>
	    /// Reachable only through IGxObject; the parent comes back as an interface pointer, or null
	    /// for a null pointer.
	    /// </summary>
	    extern ESRI.ArcGIS.Catalog.IGxObject ESRI.ArcGIS.Catalog.IGxObject.Parent { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        extern ESRI.ArcGIS.esriSystem.IName ESRI.ArcGIS.Catalog.IGxObject.InternalObjectName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern ESRI.ArcGIS.esriSystem.UID ESRI.ArcGIS.Catalog.IGxObject.ClassID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

		/// <summary>
		/// The parent and the catalog are both sent as COM interface pointers.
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
		/// The child and the returned object both cross the boundary as interface pointers.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Catalog.IGxObject AddChild(
			[In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Catalog.IGxObject child);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void DeleteChild(
			[In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Catalog.IGxObject child);

		/// <summary>
		/// Each query and its action are separate COM calls, and no answer is cached on the managed
		/// side.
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
		/// The parent handle is an OLE_HANDLE alias carried as a 32-bit int.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void EditProperties(
			[In, ComAliasName("esriSystem.OLE_HANDLE")] int hParent);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool CanCopy();
		/// <summary>
		/// Name and value are ref with In and Out, so the BSTR and VARIANT go in and whatever the
		/// COM object writes back replaces them, which means the caller must pass variables.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void GetPropByIndex(
			[In] int index,
			[In, Out, MarshalAs(UnmanagedType.BStr)] ref string Name,
			[In, Out, MarshalAs(UnmanagedType.Struct)] ref object value);

		/// <summary>
		/// The VARIANT result is converted by its variant type, so a VT_I4 arrives as int and a
		/// VT_BSTR as string.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetProperty(
			[In, MarshalAs(UnmanagedType.BStr)] string Name);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void SetProperty(
			[In, MarshalAs(UnmanagedType.BStr)] string Name,
			[In, MarshalAs(UnmanagedType.Struct)] object value);

		/// <summary>
		/// The cached objects live inside the COM object, and these calls only ask it to load or
		/// release them.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void LoadCachedObjects();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void ReleaseCachedObjects();

        /// <summary>
        /// This explicit IGxObject property returns a BSTR as a string.
        /// </summary>
        extern string IGxObject.FullName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
	    /// <summary>
	    /// Public and read-only, so it can be read on the class without casting to an interface.
	    /// </summary>
	    public virtual extern string Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	}
}
