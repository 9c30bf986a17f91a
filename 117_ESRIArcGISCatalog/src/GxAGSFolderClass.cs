/*
 * Declares a managed proxy for a COM class. Creating it with new makes the runtime instantiate the
 * COM object registered under the Guid below. Every extern member marked InternalCall is forwarded
 * by the runtime to that object instead of running managed code, so no state is kept on the
 * managed side. The members are grouped by the interface they serve: object lifecycle, child
 * container, folder editing, native type, edit, properties, UI, wizard, paste target and remote
 * connection.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace ESRI.ArcGIS.Catalog
{
	/// <summary>
	/// ComImport with this Guid binds the class to a COM class id. ClassInterfaceType.None means no
	/// class interface is generated, so callers reach the members through the interfaces listed
	/// after the base type.
	/// </summary>
	[Guid("5D5C554D-5DE2-4EC3-A291-13DE76D5B958")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class GxAGSFolderClass : GxAGSFolder, IGxObject, IGxObjectContainer, IGxAGSFolder, ESRI.ArcGIS.Geodatabase.INativeTypeInfo, IGxObjectEdit, IGxObjectProperties, IGxObjectUI, IGxObjectWizard, IGxPasteTarget, IGxRemoteConnection
	{
	    /// <summary>
	    /// Parent, InternalObjectName and ClassID are explicit IGxObject implementations, so they
	    /// can only be read through an IGxObject reference; the parent comes back marshaled as a
	    /// COM interface pointer.
	    /// </summary>
	    extern ESRI.ArcGIS.Catalog.IGxObject ESRI.ArcGIS.Catalog.IGxObject.Parent { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        extern ESRI.ArcGIS.esriSystem.IName ESRI.ArcGIS.Catalog.IGxObject.InternalObjectName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern ESRI.ArcGIS.esriSystem.UID ESRI.ArcGIS.Catalog.IGxObject.ClassID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Attach([In][MarshalAs(UnmanagedType.Interface)] IGxObject Parent, [In][MarshalAs(UnmanagedType.Interface)] IGxCatalog pCatalog);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Detach();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Refresh();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IGxObject AddChild([In][MarshalAs(UnmanagedType.Interface)] IGxObject child);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DeleteChild([In][MarshalAs(UnmanagedType.Interface)] IGxObject child);
		
		/// <summary>
		/// hParent is a window handle carried as a plain int under the OLE_HANDLE alias;
		/// EditProperties and Invoke below take the same kind of handle.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void EditFolderProperties([In][ComAliasName("esriSystem.OLE_HANDLE")] int hParent);
		
		/// <summary>
		/// SpecialName marks get_NativeType as an accessor, so it is exposed in the shape of a
		/// property getter even though it is written as a method.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geodatabase.INativeType get_NativeType();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanRename();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Rename([In][MarshalAs(UnmanagedType.BStr)] string newShortName);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanDelete();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Delete();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void EditProperties([In][ComAliasName("esriSystem.OLE_HANDLE")] int hParent);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanCopy();
		
		/// <summary>
		/// Name and value are passed in both directions: the BSTR and VARIANT handed in are
		/// marshaled to the COM object, and whatever it writes back replaces them on return; index
		/// picks which property is read.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetPropByIndex([In] int index, [In][Out][MarshalAs(UnmanagedType.BStr)] ref string Name, [In][Out][MarshalAs(UnmanagedType.Struct)] ref object value);
		
		/// <summary>
		/// Values travel as VARIANTs, so an object passed to SetProperty or returned here must map
		/// to a VARIANT type, or marshaling throws before or after the COM call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetProperty([In][MarshalAs(UnmanagedType.BStr)] string Name);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetProperty([In][MarshalAs(UnmanagedType.BStr)] string Name, [In][MarshalAs(UnmanagedType.Struct)] object value);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Invoke([In][ComAliasName("esriSystem.OLE_HANDLE")] int hParentWnd);

		/// <summary>
		/// moveOperation is passed by reference in both directions, so the COM object sees the
		/// caller's value and can change it before returning; Paste below uses the same contract.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanPaste([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IEnumName names, [In][Out] ref bool moveOperation);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Paste([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IEnumName names, [In][Out] ref bool moveOperation);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Connect();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Disconnect();

        /// <summary>
        /// FullName is an explicit IGxObject member, while Name is public, so Name can be read
        /// straight from the class but FullName needs an IGxObject reference.
        /// </summary>
        extern string IGxObject.FullName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
	    public virtual extern string Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	}
}
