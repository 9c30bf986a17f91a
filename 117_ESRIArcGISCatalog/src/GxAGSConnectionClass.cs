using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Catalog
{
	/// <summary>
	/// A server connection object in the Catalog.
	/// </summary>
	[Guid("F3DFB191-97FD-45C4-97D1-941A147046F3")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class GxAGSConnectionClass : GxAGSConnection, IGxObject, IGxObjectContainer, IGxAGSConnection, INativeTypeInfo, IGxObjectEdit, IGxObjectProperties, IGxObjectUI, IGxObjectWizard, IGxPasteTarget, IGxRemoteConnection
	{
	    extern ESRI.ArcGIS.Catalog.IGxObject ESRI.ArcGIS.Catalog.IGxObject.Parent { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        extern ESRI.ArcGIS.esriSystem.IName ESRI.ArcGIS.Catalog.IGxObject.InternalObjectName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern ESRI.ArcGIS.esriSystem.UID ESRI.ArcGIS.Catalog.IGxObject.ClassID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

		#region IGxObject Members
		/// <summary>
		/// Attaches the GxAGSConnection to its parent and to the Catalog.
		/// </summary>
		/// <param name="Parent">[in] IGxObject reference of the parent</param>
		/// <param name="pCatalog">[in] IGxCatalog reference of the Catalog to attach to</param>

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void Attach([In][MarshalAs(UnmanagedType.Interface)] IGxObject Parent, [In][MarshalAs(UnmanagedType.Interface)] IGxCatalog pCatalog);
		/// <summary>
		/// Detaches the GxAGSConnection from its parent and from the Catalog.
		/// </summary>

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void Detach();
		/// <summary>
		/// Refreshes the object.
		/// </summary>

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void Refresh();
		#endregion
		#region IGxObjectContainer Members


		/// <summary>
		/// This method allows you to add child objects for the GxAGSConnection.
		/// </summary>
		/// <param name="child">(in) - IGxObject reference of the child to be added)</param>
		/// <returns>IGxObject reference of the child added</returns>

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IGxObject AddChild([In][MarshalAs(UnmanagedType.Interface)] IGxObject child);
		/// <summary>
		/// This method allows you to delete child objects for the GxAGSConnection.
		/// </summary>
		/// <param name="child">IGxObject reference of the child to be deleted. </param>

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void DeleteChild([In][MarshalAs(UnmanagedType.Interface)] IGxObject child);
		#endregion
		#region GxAGSConnection Members

		/// <summary>
		/// Connects to the GxAGSConnection object.
		/// </summary>

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void Connect();
		/// <summary>
		/// Disconnects from the GxAGSConnection object.
		/// </summary>

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void Disconnect();
		/// <summary>
		/// Load the connection file.
		/// </summary>
		/// <param name="Path">path of the connection file. </param>

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void LoadFromFile([In][MarshalAs(UnmanagedType.BStr)] string Path);
		/// <summary>
		/// Save the GxAGSConnection to a connection file.
		/// </summary>
		/// <param name="Path">path of the connection file.
		///  </param>

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void SaveToFile([In][MarshalAs(UnmanagedType.BStr)] string Path);
		/// <summary>
		/// Displays the GxAGSConnection dialog.
		/// </summary>
		/// <param name="hParent">[in] OLE_HANDLE reference to the application frame of reference</param>
		/// <param name="activePage">(in) - Active page to be shown when the dialog is displayed. </param>

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void EditServerProperties([In][ComAliasName("esriSystem.OLE_HANDLE")] int hParent, [In] short activePage);
		#endregion
		#region INativeTypeInfo Members

		/// <summary>
		/// The native type of the GxAGSConnection object.
		/// </summary>

		public virtual extern INativeType NativeType
		{
			// The getter carries InternalCall, so its body is supplied by the runtime through the
			// COM interface rather than by managed code. ComImport classes cannot hold managed
			// implementations, so every member here must stay extern with no body. The attributes
			// on the accessor, not on the property, are what bind the call, so moving them to the
			// property would leave the getter without an implementation. The returned INativeType
			// is marshaled as an interface pointer, which means the caller receives a runtime
			// callable wrapper whose lifetime follows normal COM reference counting. Keeping the
			// accessor order and MarshalAs settings matched to the interface layout matters,
			// because COM dispatch here is by slot position, not by name.
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		#endregion
		#region IGxObjectEdit Members

		/// <summary>
		/// Whether a GxAGSConnection object can be renamed.
		/// </summary>
		/// <returns>Boolean</returns>

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern bool CanRename();
		/// <summary>
		/// Renames the GxAGSConnection object.
		/// </summary>
		/// <param name="newShortName">String referencing the new name. </param>

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void Rename([In][MarshalAs(UnmanagedType.BStr)] string newShortName);
		/// <summary>
		/// Whether the GxAGSConnection object can be deleted.
		/// </summary>
		/// <returns>Boolean </returns>

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern bool CanDelete();
		/// <summary>
		/// Deletes the GxAGSConnection object.
		/// </summary>

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void Delete();
		#endregion
		#region IGxObjectProperties Members

		/// <summary>
		/// Edits the GxAGSConnection properties.
		/// </summary>
		/// <param name="hParent">[in] OLE_HANDLE reference to the application frame of reference </param>

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void EditProperties([In][ComAliasName("esriSystem.OLE_HANDLE")] int hParent);
		/// <summary>
		/// Whether a GxAGSConnection object can be copied.
		/// </summary>
		/// <returns>Boolean</returns>

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern bool CanCopy();
		/// <summary>
		/// Retrieves the property at a given index.
		/// </summary>
		/// <param name="index">Index of the property to be retrieved. </param>
		/// <param name="Name">[out] Name of the property to be retrieved</param>
		/// <param name="value">[out] Value of the property to be retrieved</param>

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void GetPropByIndex([In] int index, [In][Out][MarshalAs(UnmanagedType.BStr)] ref string Name, [In][Out][MarshalAs(UnmanagedType.Struct)] ref object value);
		/// <summary>
		/// Retrieves the value for the specified property.
		/// </summary>
		/// <param name="Name">Name of the property to retrieve </param>
		/// <returns>Object containing the required property</returns>

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetProperty([In][MarshalAs(UnmanagedType.BStr)] string Name);
		/// <summary>
		/// Sets the value of the specified property.
		/// </summary>
		/// <param name="Name">Name of the property to set </param>
		/// <param name="value">Value to set the property to</param>

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void SetProperty([In][MarshalAs(UnmanagedType.BStr)] string Name, [In][MarshalAs(UnmanagedType.Struct)] object value);
		#endregion
		#region IGxObjectUI Members

		/// <summary>
		/// Invokes the GxAGSConnection with the given parent window.
		/// </summary>
		/// <param name="hParentWnd">[in] OLE_HANDLE reference to the application frame of reference</param>

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void Invoke([In][ComAliasName("esriSystem.OLE_HANDLE")] int hParentWnd);

		#endregion
		#region IGxPasteTarget Members

		/// <summary>
		/// Whether the GxAGSConnection can be pasted to.
		/// </summary>
		/// <param name="names">[in] Enumeration of GxObjects that can be pasted into this object</param>
		/// <param name="moveOperation">[in][out] Whether the paste operation is a move operation</param>
		/// <returns>Boolean</returns>

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern bool CanPaste([In][MarshalAs(UnmanagedType.Interface)] IEnumName names, [In][Out] ref bool moveOperation);
		/// <summary>
		/// Paste objects.
		/// </summary>
		/// <param name="names">[in] Enumeration of GxObjects that can be pasted into this object</param>
		/// <param name="moveOperation">[in][out] Whether the paste operation is a move operation</param>
		/// <returns>Boolean</returns>

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern bool Paste([In][MarshalAs(UnmanagedType.Interface)] IEnumName names, [In][Out] ref bool moveOperation);
		#endregion
		#region IGxRemoteConnection Members

		/// <summary>
		/// Connects the remote connection.
		/// </summary>

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		extern void IGxRemoteConnection.Connect();
		/// <summary>
		/// Disconnects the remote connection.
		/// </summary>

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		extern void IGxRemoteConnection.Disconnect();
		#endregion

        extern string IGxObject.FullName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
	    public virtual extern string Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	}
}
