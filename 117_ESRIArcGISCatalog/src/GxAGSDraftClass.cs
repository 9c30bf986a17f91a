using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Catalog
{
	/// <summary>
	/// GxAGSDraft is a GxObject that references an AGSDraft disk file.
	/// </summary>
	[Guid("2B349339-BF63-4F17-9969-1D915331FD43")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class GxAGSDraftClass : GxAGSDraft, IGxObject, IGxObjectEdit, IGxObjectUI, IGxObjectProperties, IGxAGSDraft, IGxItemInfo
	{
	    extern ESRI.ArcGIS.Catalog.IGxObject ESRI.ArcGIS.Catalog.IGxObject.Parent { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        extern ESRI.ArcGIS.esriSystem.IName ESRI.ArcGIS.Catalog.IGxObject.InternalObjectName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern ESRI.ArcGIS.esriSystem.UID ESRI.ArcGIS.Catalog.IGxObject.ClassID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

		#region IGxObject Members

		/// <summary>
		/// Attaches the GxAGSDraft object to a GxObject as its parent and the Catalog.
		/// </summary>
		/// <param name="Parent">(in) - IGxObject reference to the GxObject that is to be attached as the parent of the GxAGSDraft object </param>
		/// <param name="pCatalog">(in) - IGxCatalog reference of the Catalog to attach to</param>

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void Attach([In][MarshalAs(UnmanagedType.Interface)] IGxObject Parent, [In][MarshalAs(UnmanagedType.Interface)] IGxCatalog pCatalog);
		/// <summary>
		/// Detaches the GxAGSDraft object from the Catalog.
		/// </summary>

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void Detach();
		/// <summary>
		/// Refreshes the GxAGSDraft object.
		/// </summary>

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void Refresh();
		#endregion
		#region IGxObjectEdit Members

		/// <summary>
		/// Whether the GxAGSDraft object can be renamed.
		/// </summary>
		/// <returns>Boolean</returns>

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern bool CanRename();
		/// <summary>
		/// Renames the GxAGSDraft object.
		/// </summary>
		/// <param name="newShortName">(in) - String referencing the new path name </param>

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void Rename([In][MarshalAs(UnmanagedType.BStr)] string newShortName);
		/// <summary>
		/// Whether the GxAGSDraft object can be deleted.
		/// </summary>
		/// <returns>Boolean</returns>

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern bool CanDelete();
		/// <summary>
		/// Deletes the GxAGSDraft object.
		/// </summary>

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void Delete();
		#endregion
		#region IGxObjectUI Members

		/// <summary>
		/// Displays the GxAGSDraft properties dialog.
		/// </summary>
		/// <param name="hParent">[in] OLE_HANDLE reference to the application frame of reference </param>

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void EditProperties([In][ComAliasName("esriSystem.OLE_HANDLE")] int hParent);
		#endregion
		#region IGxObjectProperties Members

		/// <summary>
		/// Whether the GxAGSDraft object can be copied.
		/// </summary>
		/// <returns>Boolean</returns>

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern bool CanCopy();
		/// <summary>
		/// Retrieves the property at the specified index.
		/// </summary>
		/// <param name="index">Index of the property to be retrieved. </param>
		/// <param name="Name">[out] Name of the property</param>
		/// <param name="value">[out] Value of the property</param>

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void GetPropByIndex([In] int index, [In][Out][MarshalAs(UnmanagedType.BStr)] ref string Name, [In][Out][MarshalAs(UnmanagedType.Struct)] ref object value);
		/// <summary>
		/// Retrieves the value for the specified property.
		/// </summary>
		/// <param name="Name">Name of the property to retrieve. </param>
		/// <returns>property value</returns>

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetProperty([In][MarshalAs(UnmanagedType.BStr)] string Name);
		/// <summary>
		/// Sets the value of the specified property.
		/// </summary>
		/// <param name="Name">Name of the property to set. </param>
		/// <param name="value">Value to set the property to. </param>

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void SetProperty([In][MarshalAs(UnmanagedType.BStr)] string Name, [In][MarshalAs(UnmanagedType.Struct)] object value);
		#endregion

        extern string IGxObject.FullName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
	    public virtual extern string Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	}
}
