using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS;
using ESRI.ArcGIS.GISClient;

namespace ESRI.ArcGIS.Catalog
{
	/// <summary>
	/// A GxAGSFeatureServer object represents a FeatureServer object in the Catalog.
	/// </summary>
	[Guid("1E7BE363-2806-4CDF-AD56-83E48B1F656A")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class GxAGSFeatureServerClass : GxAGSFeatureServer, IGxObject, IGxObjectEdit, IGxObjectUI, IGxObjectProperties, IGxAGSObject, IGxAGSObject2, IGxAGSObject3, IGxItemInfo, IGxAGSFeatureServer, IGxLayerSource
	{
	    extern ESRI.ArcGIS.Catalog.IGxObject ESRI.ArcGIS.Catalog.IGxObject.Parent { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        extern ESRI.ArcGIS.esriSystem.IName ESRI.ArcGIS.Catalog.IGxObject.InternalObjectName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern ESRI.ArcGIS.esriSystem.UID ESRI.ArcGIS.Catalog.IGxObject.ClassID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

		#region IGxObject Members

		/// <summary>
		/// Attaches the GxAGSFeatureServer object to a GxObject as its parent and the Catalog.
		/// </summary>
		/// <param name="Parent">(in) - IGxObject reference to the GxObject that is to be attached as the parent of the GxAGSFeatureServer object</param>
		/// <param name="pCatalog">(in) - IGxCatalog reference of the Catalog to attach to</param>

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void Attach([In][MarshalAs(UnmanagedType.Interface)] IGxObject Parent, [In][MarshalAs(UnmanagedType.Interface)] IGxCatalog pCatalog);
		/// <summary>
		/// Detaches the GxAGSFeatureServer object from the Catalog.
		/// </summary>

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void Detach();
		/// <summary>
		/// Refreshes the GxAGSFeatureServer object.
		/// </summary>

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void Refresh();
		#endregion
		#region IGxObjectEdit Members

		/// <summary>
		/// Whether the GxAGSFeatureServer object can be renamed.
		/// </summary>
		/// <returns>Boolean</returns>

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern bool CanRename();
		/// <summary>
		/// Renames the GxAGSFeatureServer object.
		/// </summary>
		/// <param name="newShortName">(in) - String reference to the name that this object is to be named. </param>

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void Rename([In][MarshalAs(UnmanagedType.BStr)] string newShortName);
		/// <summary>
		/// Whether the GxAGSFeatureServer object can be deleted.
		/// </summary>
		/// <returns>Boolean</returns>

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern bool CanDelete();
		/// <summary>
		/// Deletes the GxAGSFeatureServer object.
		/// </summary>

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void Delete();
		#endregion
		#region IGxObjectUI Members

		/// <summary>
		/// Displays the Properties dialog for the GxAGSFeatureServer object.
		/// </summary>
		/// <param name="hParent">[in] OLE_HANDLE reference to the application frame of reference</param>

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void EditProperties([In][ComAliasName("esriSystem.OLE_HANDLE")] int hParent);
		#endregion
		#region IGxObjectProperties Members

		/// <summary>
		/// Whether the GxAGSFeatureServer object can be copied.
		/// </summary>
		/// <returns>Boolean</returns>

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern bool CanCopy();
		/// <summary>
		/// Retrieves the property at the specified index.
		/// </summary>
		/// <param name="index">Index of the property to be retrieved</param>
		/// <param name="Name">[in/out] Name of the property to be retrieved</param>
		/// <param name="value">[in/out] Value of the property to be retrieved</param>

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void GetPropByIndex([In] int index, [In][Out][MarshalAs(UnmanagedType.BStr)] ref string Name, [In][Out][MarshalAs(UnmanagedType.Struct)] ref object value);
		/// <summary>
		/// Retrieves the the value for the specified property.
		/// </summary>
		/// <param name="Name">Name of the property to be retrieved</param>
		/// <returns>Value of the property being retrieved</returns>

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetProperty([In][MarshalAs(UnmanagedType.BStr)] string Name);
		/// <summary>
		/// Sets the value of the specified property.
		/// </summary>
		/// <param name="Name">Name of the property to be set. </param>
		/// <param name="value">Value to which the property will be set. </param>

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void SetProperty([In][MarshalAs(UnmanagedType.BStr)] string Name, [In][MarshalAs(UnmanagedType.Struct)] object value);
		#endregion
		#region IGxAGSObject Members

		/// <summary>
		/// Displays the Properties dialog for the server object.
		/// </summary>
		/// <param name="hParent">[in] OLE_HANDLE reference to the application frame of reference</param>

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void EditServerObjectProperties([In][ComAliasName("esriSystem.OLE_HANDLE")] int hParent);
		#endregion
		#region IGxAGSObject2 Members

		/// <summary>
		/// IGxAGSObject2 and IGxAGSObject3 both declare AGSServerObjectName,
		/// EditServerObjectProperties, Status and the instance counts, so each is implemented
		/// explicitly to give every interface its own slot. These members are reachable only
		/// through a cast to the matching interface, not through the class. Both getter and setter
		/// marshal the name as an interface pointer; the setter's In attribute means the value is
		/// passed to the native object, with nothing copied back. The three interface versions have
		/// to keep separate declarations, because the vtable of each is laid out independently,
		/// even where the signatures agree.
		/// </summary>
		extern IAGSServerObjectName IGxAGSObject2.AGSServerObjectName
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}
		/// <summary>
		/// Displays the Properties dialog for the server object.
		/// </summary>
		/// <param name="hParent">[in] OLE_HANDLE reference to the application frame of reference</param>

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		extern void IGxAGSObject2.EditServerObjectProperties([In][ComAliasName("esriSystem.OLE_HANDLE")] int hParent);
		/// <summary>
		/// Status comes back as a BSTR converted to a managed string, so a null native string
		/// arrives as null, not as an empty string. It is read-only on this interface, and the
		/// getter must keep its BStr marshaling to match the native signature.
		/// </summary>
		extern string IGxAGSObject2.Status
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		/// <summary>
		/// This count is read-only and is passed as a plain 32-bit integer, so it needs no
		/// marshaling attribute. It is a separate slot from NumInstancesInUse, and the two
		/// declarations must stay in this order for the vtable to line up.
		/// </summary>
		extern int IGxAGSObject2.NumInstancesRunning
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			get;
		}
		extern int IGxAGSObject2.NumInstancesInUse
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			get;
		}
		#endregion
		#region IGxAGSObject3 Members

		/// <summary>
		/// This repeats the IGxAGSObject2 member on the IGxAGSObject3 vtable. A caller holding only
		/// IGxAGSObject3 reaches the native object through this slot, so it cannot be merged with
		/// the earlier declaration. The getter and setter use the same interface marshaling as that
		/// member.
		/// </summary>
		extern IAGSServerObjectName IGxAGSObject3.AGSServerObjectName
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}
		/// <summary>
		/// Displays the Properties dialog for the server object.
		/// </summary>
		/// <param name="hParent">[in] OLE_HANDLE reference to the application frame of reference </param>

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		extern void IGxAGSObject3.EditServerObjectProperties([In][ComAliasName("esriSystem.OLE_HANDLE")] int hParent);
		/// <summary>
		/// The BSTR marshaling must match the IGxAGSObject2 version, because the native object
		/// backs both slots. As there, a null native string comes through as a null managed string.
		/// </summary>
		extern string IGxAGSObject3.Status
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		extern int IGxAGSObject3.NumInstancesRunning
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			get;
		}
		extern int IGxAGSObject3.NumInstancesInUse
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// ServerObjectType appears only on IGxAGSObject3, and it is the reason this third
		/// interface exists here beside the second. It is returned as a BSTR-marshaled string and
		/// is read-only.
		/// </summary>
		extern string IGxAGSObject3.ServerObjectType
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		#endregion

        extern string IGxObject.FullName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
	    public virtual extern string Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	}
}
