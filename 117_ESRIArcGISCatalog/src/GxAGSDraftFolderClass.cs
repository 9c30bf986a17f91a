using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Catalog
{
	/// <summary>
	/// A GxAGSDraftFolder represents a folder that contains AGSDraft files.
	/// </summary>
	[Guid("85925188-BAA7-463A-95EF-979FA40A3518")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class GxAGSDraftFolderClass : GxAGSDraftFolder, IGxObject, IGxObjectContainer, IGxAGSDraftFolder, INativeTypeInfo, IGxObjectEdit, IGxObjectProperties, IGxObjectUI, IGxPasteTarget
	{
	    extern ESRI.ArcGIS.Catalog.IGxObject ESRI.ArcGIS.Catalog.IGxObject.Parent { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        extern ESRI.ArcGIS.esriSystem.IName ESRI.ArcGIS.Catalog.IGxObject.InternalObjectName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern ESRI.ArcGIS.esriSystem.UID ESRI.ArcGIS.Catalog.IGxObject.ClassID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

		#region IGxObject Members

		/// <summary>
		/// Attaches the GxAGSDraftFolder object to a GxObject as its parent and the Catalog.
		/// </summary>
		/// <param name="Parent">(in) - IGxObject reference to the GxObject that is to be attached as the parent 
		///of the GxAGSDraftFolder object </param>
		/// <param name="pCatalog">(in) - IGxCatalog reference of the Catalog to attach to</param>

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void Attach([In][MarshalAs(UnmanagedType.Interface)] IGxObject Parent, [In][MarshalAs(UnmanagedType.Interface)] IGxCatalog pCatalog);
		/// <summary>
		/// Detaches the GxAGSDraftFolder object from the Catalog.
		/// </summary>

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void Detach();
		/// <summary>
		/// Refreshes the GxAGSDraftFolder object.
		/// </summary>

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void Refresh();
		#endregion
		#region IGxObjectContainer Members

		/// <summary>
		/// Adds a child GxObject to the GxAGSDraftFolder object.
		/// </summary>
		/// <param name="child">(in) - IGxObject reference of the child to be added. </param>
		/// <returns>IGxObject which is the added child. </returns>

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IGxObject AddChild([In][MarshalAs(UnmanagedType.Interface)] IGxObject child);
		/// <summary>
		/// Deletes a child GxObject from the GxAGSDraftFolder object.
		/// </summary>
		/// <param name="child">(in) - IGxObject reference of the child to be deleted. </param>

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void DeleteChild([In][MarshalAs(UnmanagedType.Interface)] IGxObject child);
		#endregion
		#region IGxObjectEdit Members

		/// <summary>
		/// Returns the INativeType for the GxAGSDraftFolder object.
		/// </summary>

		public virtual extern INativeType NativeType
		{
			// As with the connection class, this getter is bound to the native object only through
			// InternalCall and the interface marshaling on the accessor. Although it sits inside
			// the IGxObjectEdit region, it implements INativeTypeInfo, which the class lists among
			// its interfaces, so moving it to another region is harmless but removing it breaks
			// that interface. ComImport classes cannot contain managed bodies, so the accessor
			// must remain extern. The return is marshaled as an interface, so callers get a COM
			// wrapper rather than a managed copy of the type. The member order within each
			// implemented interface must match the native declaration, because COM calls are
			// resolved by vtable slot.
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		/// <summary>
		/// Whether the GxAGSDraftFolder can be renamed.
		/// </summary>
		/// <returns>Boolean</returns>

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern bool CanRename();
		/// <summary>
		/// Renames the GxAGSDraftFolder object.
		/// </summary>
		/// <param name="newShortName">String referencing the new name.</param>

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void Rename([In][MarshalAs(UnmanagedType.BStr)] string newShortName);
		/// <summary>
		/// Whether the GxAGSDraftFolder object can be deleted.
		/// </summary>
		/// <returns>Boolean</returns>

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern bool CanDelete();
		/// <summary>
		/// Deletes the GxAGSDraftFolder object.
		/// </summary>

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void Delete();
		#endregion
		#region IGxObjectUI Members

		/// <summary>
		/// Displays the GxAGSDraftFolder properties dialog.
		/// </summary>
		/// <param name="hParent">[in] OLE_HANDLE reference to the application frame of reference </param>

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void EditProperties([In][ComAliasName("esriSystem.OLE_HANDLE")] int hParent);
		#endregion
		#region IGxObjectProperties Members

		/// <summary>
		/// Whether the GxAGSDraftFolder object can be copied.
		/// </summary>
		/// <returns>Boolean</returns>

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern bool CanCopy();
		/// <summary>
		/// Retrieves the property at the specified index.
		/// </summary>
		/// <param name="index">Index of teh property to be retrieved.</param>
		/// <param name="Name">[in/out] Name of the property to be retrieved</param>
		/// <param name="value">[in/out] Value of the property to be retrieved</param>

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void GetPropByIndex([In] int index, [In][Out][MarshalAs(UnmanagedType.BStr)] ref string Name, [In][Out][MarshalAs(UnmanagedType.Struct)] ref object value);
		/// <summary>
		/// Retrieves the value for the specified property.
		/// </summary>
		/// <param name="Name">Name of the property. </param>
		/// <returns>Value of the proeprty. </returns>

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetProperty([In][MarshalAs(UnmanagedType.BStr)] string Name);
		/// <summary>
		/// Sets the value of the specified property.
		/// </summary>
		/// <param name="Name">Name of the property. </param>
		/// <param name="value">Value to set the property to. </param>

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void SetProperty([In][MarshalAs(UnmanagedType.BStr)] string Name, [In][MarshalAs(UnmanagedType.Struct)] object value);
		#endregion
		#region IGxPasteTarget Members

		/// <summary>
		/// Whether the GxAGSDraftFolder can be pasted to.
		/// </summary>
		/// <param name="names">[in] Enumeration of the objects that can be pasted into this object. </param>
		/// <param name="moveOperation">[in/out] Whether this paste operation is a move operation (this parameter is pass-by-reference).</param>
		/// <returns>Boolean</returns>

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern bool CanPaste([In][MarshalAs(UnmanagedType.Interface)] IEnumName names, [In][Out] ref bool moveOperation);
		/// <summary>
		/// Paste objects.
		/// </summary>
		/// <param name="names">[in] Enumeration of the objects that can be pasted into this object</param>
		/// <param name="moveOperation">[in/out] Whether this paste operation is a move operation (this parameter is pass-by-reference).</param>
		/// <returns>Boolean</returns>

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern bool Paste([In][MarshalAs(UnmanagedType.Interface)] IEnumName names, [In][Out] ref bool moveOperation);
		#endregion

        extern string IGxObject.FullName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
	    public virtual extern string Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	}
}
