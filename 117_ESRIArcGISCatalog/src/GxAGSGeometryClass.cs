/*
 * Declares a managed proxy for a COM class. Constructing it creates the COM object registered
 * under the Guid, and every InternalCall extern member forwards to that object. Its member set is
 * organised by interface: lifecycle, edit, properties, server-object data for two interface
 * versions, item info and metadata. Server-object members appear once per interface version with
 * separate explicit entries. No value is held in managed fields, so each property read is a new
 * call into the COM object.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace ESRI.ArcGIS.Catalog
{
	/// <summary>
	/// ComImport with this Guid links the class to a COM class id; with ClassInterfaceType.None,
	/// callers use the listed interfaces rather than a generated class interface.
	/// </summary>
	[Guid("E86C46FD-284E-4357-A711-80D800A66A20")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class GxAGSGeometryClass : GxAGSGeometry, IGxObject, IGxObjectEdit, IGxObjectUI, IGxObjectProperties, IGxAGSObject, IGxAGSObject2, IGxAGSObject3, IGxItemInfo, IGxAGSGeometry, IGxThumbnail, ESRI.ArcGIS.Geodatabase.IMetadata, ESRI.ArcGIS.Geodatabase.IMetadataEdit
	{
	    /// <summary>
	    /// Parent, InternalObjectName and ClassID are explicit IGxObject implementations, so they
	    /// need an IGxObject reference to be read.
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
		public virtual extern bool CanRename();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Rename([In][MarshalAs(UnmanagedType.BStr)] string newShortName);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanDelete();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Delete();

		/// <summary>
		/// hParent carries a window handle as an int under the OLE_HANDLE alias;
		/// EditServerObjectProperties takes the same kind of handle.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void EditProperties([In][ComAliasName("esriSystem.OLE_HANDLE")] int hParent);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanCopy();
		
		/// <summary>
		/// index chooses the property; Name and value go in as a BSTR and a VARIANT and are
		/// overwritten with what the COM object returns.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetPropByIndex([In] int index, [In][Out][MarshalAs(UnmanagedType.BStr)] ref string Name, [In][Out][MarshalAs(UnmanagedType.Struct)] ref object value);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetProperty([In][MarshalAs(UnmanagedType.BStr)] string Name);
		
		/// <summary>
		/// value is marshaled as a VARIANT, so it must be a type that maps to one, or the call
		/// fails in marshaling before reaching the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetProperty([In][MarshalAs(UnmanagedType.BStr)] string Name, [In][MarshalAs(UnmanagedType.Struct)] object value);

		/// <summary>
		/// Public, so it implicitly serves any listed interface lacking an explicit
		/// EditServerObjectProperties; the IGxAGSObject2 and IGxAGSObject3 versions are declared
		/// separately below.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void EditServerObjectProperties([In][ComAliasName("esriSystem.OLE_HANDLE")] int hParent);

		/// <summary>
		/// Only AGSServerObjectName can be written in this group; Status and the instance counts
		/// are get-only and need an IGxAGSObject2 reference.
		/// </summary>
		extern ESRI.ArcGIS.GISClient.IAGSServerObjectName IGxAGSObject2.AGSServerObjectName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IGxAGSObject2.EditServerObjectProperties([In][ComAliasName("esriSystem.OLE_HANDLE")] int hParent);
		extern string IGxAGSObject2.Status
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		extern int IGxAGSObject2.NumInstancesRunning
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		extern int IGxAGSObject2.NumInstancesInUse
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// IGxAGSObject3 repeats the IGxAGSObject2 members with its own explicit entries and adds
		/// ServerObjectType, so each interface version keeps a separate vtable mapping.
		/// </summary>
		extern ESRI.ArcGIS.GISClient.IAGSServerObjectName IGxAGSObject3.AGSServerObjectName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IGxAGSObject3.EditServerObjectProperties([In][ComAliasName("esriSystem.OLE_HANDLE")] int hParent);
		extern string IGxAGSObject3.Status
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		extern int IGxAGSObject3.NumInstancesRunning
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		extern int IGxAGSObject3.NumInstancesInUse
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// ServerObjectType is declared only for IGxAGSObject3 and is returned as a BSTR string.
		/// </summary>
		extern string IGxAGSObject3.ServerObjectType
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		
		/// <summary>
		/// get_Metadata and set_Metadata are SpecialName accessors usable on the class, while
		/// IMetadata.Metadata below serves callers holding an IMetadata reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.esriSystem.IPropertySet get_Metadata();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern void set_Metadata([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet PropertySet);
		
		/// <summary>
		/// Both arguments are passed by value and nothing is returned, so a failure reported by the
		/// COM object arrives as a COMException.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Synchronize([In] ESRI.ArcGIS.Geodatabase.esriMetadataSyncAction action, [In] int interval);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern bool get_CanEditMetadata();

        /// <summary>
        /// FullName is reachable only through IGxObject, whereas the public Name property can be
        /// read directly on the class.
        /// </summary>
        extern string IGxObject.FullName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        extern ESRI.ArcGIS.esriSystem.IPropertySet ESRI.ArcGIS.Geodatabase.IMetadata.Metadata { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        public virtual extern string Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    }
}
