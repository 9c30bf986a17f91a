/*
 * Declares .NET wrappers for three COM catalog item classes: image, locator and map services
 * hosted on a server. Code can create them with new and call them through their interfaces. Each
 * class is marked ComImport with a CLSID in its Guid attribute, so constructing one makes the
 * runtime create that COM object. Every member is extern with InternalCall, so each call goes to
 * the COM object instead of running managed code. The three classes share one member layout:
 * catalog tree membership, rename and delete, a name/value property bag, server object details
 * through two versioned interfaces, and metadata.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Catalog;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.GISClient;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.SystemUI;

namespace ESRI.ArcGIS.Catalog
{
	/// <summary>
	/// With ComImport and this Guid, new GxAGSImageClass() creates the COM object with this CLSID.
	/// ClassInterfaceType.None exposes no class interface of its own, so members without a public
	/// declaration here are reached by casting to a listed interface such as IGxObject or
	/// IMetadata.
	/// </summary>
	[ComImport]
	[Guid("AE4A081A-8A1B-4F18-A190-CEFF6C47F590")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	public class GxAGSImageClass : GxAGSImage, IGxObject, IGxObjectEdit, IGxObjectUI, IGxObjectProperties, IGxAGSObject, IGxAGSObject2, IGxAGSObject3, IGxItemInfo, IGxAGSImage, IGxAGSImage2, IGxLayerSource, IGxThumbnail, IMetadata, IMetadataEdit
	{
	    /// <summary>
	    /// Explicit IGxObject member, visible only through an IGxObject reference, never on a
	    /// GxAGSImageClass variable. The parent comes back as a COM interface pointer wrapped for
	    /// .NET.
	    /// </summary>
	    extern ESRI.ArcGIS.Catalog.IGxObject ESRI.ArcGIS.Catalog.IGxObject.Parent { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        /// <summary>
        /// Also reachable only through IGxObject, with default interface marshalling because it has
        /// no MarshalAs attribute.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.IName ESRI.ArcGIS.Catalog.IGxObject.InternalObjectName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Returns the class identifier as a UID object through IGxObject only.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.UID ESRI.ArcGIS.Catalog.IGxObject.ClassID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

		/// <summary>
		/// Both arguments are input-only interface pointers. The parent object and catalog go to
		/// the COM object, and nothing is written back into them.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Attach([In] [MarshalAs(UnmanagedType.Interface)] IGxObject Parent, [In] [MarshalAs(UnmanagedType.Interface)] IGxCatalog pCatalog);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Detach();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Refresh();

		/// <summary>
		/// The COM boolean result is converted to a .NET bool. A caller can test it before calling
		/// Rename.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanRename();

		/// <summary>
		/// The new short name crosses as an input-only BSTR, and the method returns nothing.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Rename([In] [MarshalAs(UnmanagedType.BStr)] string newShortName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanDelete();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Delete();

		/// <summary>
		/// ComAliasName marks hParent as an OLE_HANDLE, a window handle passed as a 32-bit int,
		/// which the COM object uses as the owner of the properties dialog.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void EditProperties([In] [ComAliasName("esriSystem.OLE_HANDLE")] int hParent);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanCopy();

		/// <summary>
		/// Name and value are [In][Out] refs marshalled as BSTR and VARIANT. The caller's values
		/// are passed in, and whatever the COM object writes for the given index is copied back
		/// into the same variables.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetPropByIndex([In] int index, [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string Name, [In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object value);

		/// <summary>
		/// The property value comes back as a VARIANT and is converted to a .NET object, so the
		/// caller must cast it to the expected type.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetProperty([In] [MarshalAs(UnmanagedType.BStr)] string Name);

		/// <summary>
		/// A boxed .NET value given as value is converted to a VARIANT before the COM call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetProperty([In] [MarshalAs(UnmanagedType.BStr)] string Name, [In] [MarshalAs(UnmanagedType.Struct)] object value);

		/// <summary>
		/// Being public, this method implicitly implements any listed interface member with the
		/// same signature that has no explicit implementation in this class.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void EditServerObjectProperties([In] [ComAliasName("esriSystem.OLE_HANDLE")] int hParent);

		/// <summary>
		/// IGxAGSObject2 and IGxAGSObject3 both declare AGSServerObjectName. Separate explicit
		/// implementations bind each interface's member on its own, so a call through either
		/// interface reaches the COM object.
		/// </summary>
		extern IAGSServerObjectName IGxAGSObject2.AGSServerObjectName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		/// <summary>
		/// A call through an IGxAGSObject2 reference runs this explicit version, not the public
		/// EditServerObjectProperties above.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IGxAGSObject2.EditServerObjectProperties([In] [ComAliasName("esriSystem.OLE_HANDLE")] int hParent);

		/// <summary>
		/// Status is read-only through IGxAGSObject2 and arrives as a BSTR.
		/// </summary>
		extern string IGxAGSObject2.Status
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// The running-instance count is returned as a plain 32-bit int with no extra marshalling.
		/// </summary>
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
		/// IGxAGSObject3 repeats the IGxAGSObject2 members, so each one needs its own explicit
		/// implementation here.
		/// </summary>
		extern IAGSServerObjectName IGxAGSObject3.AGSServerObjectName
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
		extern void IGxAGSObject3.EditServerObjectProperties([In] [ComAliasName("esriSystem.OLE_HANDLE")] int hParent);

		/// <summary>
		/// Same Status text as through IGxAGSObject2, but bound to the IGxAGSObject3 member.
		/// </summary>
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
		/// ServerObjectType appears only on IGxAGSObject3, so a caller holding just IGxAGSObject2
		/// cannot read it.
		/// </summary>
		extern string IGxAGSObject3.ServerObjectType
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// Public virtual, so the property set passed to or from the metadata interfaces is
		/// marshalled as an interface pointer in both directions.
		/// </summary>
		public virtual extern IPropertySet Metadata
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		/// <summary>
		/// The action enum and the interval both go to the COM object by value, and nothing is
		/// returned.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Synchronize([In] esriMetadataSyncAction action, [In] int interval);

		/// <summary>
		/// Read-only flag that a caller can check before assigning Metadata.
		/// </summary>
		public virtual extern bool CanEditMetadata
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

        /// <summary>
        /// FullName is only on IGxObject, while the public Name below also serves any listed
        /// interface that declares a matching Name getter.
        /// </summary>
        extern string IGxObject.FullName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
	    public virtual extern string Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	}

	/// <summary>
	/// Locator counterpart with the same member layout. It lists IGxAGSLocator instead of the image
	/// interfaces and does not list IGxLayerSource, so casting it to that interface fails.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("239AFF32-67CA-4403-8B93-149E7F2E94CD")]
	[ClassInterface(ClassInterfaceType.None)]
	public class GxAGSLocatorClass : GxAGSLocator, IGxObject, IGxObjectEdit, IGxObjectUI, IGxObjectProperties, IGxAGSObject, IGxAGSObject2, IGxAGSObject3, IGxItemInfo, IGxAGSLocator, IGxThumbnail, IMetadata, IMetadataEdit
	{
	    /// <summary>
	    /// As in the image class, Parent is bound only to IGxObject and returned as a wrapped
	    /// interface pointer.
	    /// </summary>
	    extern ESRI.ArcGIS.Catalog.IGxObject ESRI.ArcGIS.Catalog.IGxObject.Parent { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        extern ESRI.ArcGIS.esriSystem.IName ESRI.ArcGIS.Catalog.IGxObject.InternalObjectName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern ESRI.ArcGIS.esriSystem.UID ESRI.ArcGIS.Catalog.IGxObject.ClassID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

		/// <summary>
		/// Takes the same input-only parent and catalog pointers as the image class's Attach.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Attach([In] [MarshalAs(UnmanagedType.Interface)] IGxObject Parent, [In] [MarshalAs(UnmanagedType.Interface)] IGxCatalog pCatalog);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Detach();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Refresh();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanRename();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Rename([In] [MarshalAs(UnmanagedType.BStr)] string newShortName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanDelete();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Delete();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void EditProperties([In] [ComAliasName("esriSystem.OLE_HANDLE")] int hParent);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanCopy();

		/// <summary>
		/// Same in/out BSTR and VARIANT copying as the image class, applied to this locator object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetPropByIndex([In] int index, [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string Name, [In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object value);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetProperty([In] [MarshalAs(UnmanagedType.BStr)] string Name);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetProperty([In] [MarshalAs(UnmanagedType.BStr)] string Name, [In] [MarshalAs(UnmanagedType.Struct)] object value);

		/// <summary>
		/// Serves listed interfaces without an explicit implementation. IGxAGSObject2 and
		/// IGxAGSObject3 have their own explicit versions below.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void EditServerObjectProperties([In] [ComAliasName("esriSystem.OLE_HANDLE")] int hParent);

		/// <summary>
		/// Explicit binding for IGxAGSObject2, kept separate from the IGxAGSObject3 binding further
		/// down.
		/// </summary>
		extern IAGSServerObjectName IGxAGSObject2.AGSServerObjectName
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
		extern void IGxAGSObject2.EditServerObjectProperties([In] [ComAliasName("esriSystem.OLE_HANDLE")] int hParent);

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
		/// IGxAGSObject3 binding of the server object name, with interface marshalling on get and
		/// set.
		/// </summary>
		extern IAGSServerObjectName IGxAGSObject3.AGSServerObjectName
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
		extern void IGxAGSObject3.EditServerObjectProperties([In] [ComAliasName("esriSystem.OLE_HANDLE")] int hParent);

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
		/// Only IGxAGSObject3 exposes ServerObjectType for the locator as well.
		/// </summary>
		extern string IGxAGSObject3.ServerObjectType
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// Metadata property set for the locator, shared by the public members of the metadata
		/// interfaces.
		/// </summary>
		public virtual extern IPropertySet Metadata
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		/// <summary>
		/// Synchronize passes its enum action and int interval by value to the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Synchronize([In] esriMetadataSyncAction action, [In] int interval);

		public virtual extern bool CanEditMetadata
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

        /// <summary>
        /// FullName through IGxObject only, and Name public, matching the image class.
        /// </summary>
        extern string IGxObject.FullName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
	    public virtual extern string Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	}

	/// <summary>
	/// Map counterpart. It lists IGxAGSMap and IGxLayerSource but no image or locator interface, so
	/// casts to those fail at run time.
	/// </summary>
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("DD9C51A7-1740-4651-9C83-2D9ECCD53975")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class GxAGSMapClass : GxAGSMap, IGxObject, IGxObjectEdit, IGxObjectUI, IGxObjectProperties, IGxAGSObject, IGxAGSObject2, IGxAGSObject3, IGxItemInfo, IGxAGSMap, IGxLayerSource, IGxThumbnail, IMetadata, IMetadataEdit
	{
	    /// <summary>
	    /// IGxObject-only Parent getter, marshalled as an interface pointer like in the other two
	    /// classes.
	    /// </summary>
	    extern ESRI.ArcGIS.Catalog.IGxObject ESRI.ArcGIS.Catalog.IGxObject.Parent { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        extern ESRI.ArcGIS.esriSystem.IName ESRI.ArcGIS.Catalog.IGxObject.InternalObjectName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern ESRI.ArcGIS.esriSystem.UID ESRI.ArcGIS.Catalog.IGxObject.ClassID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

		/// <summary>
		/// Attach for the map takes the same input-only parent and catalog arguments.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Attach([In] [MarshalAs(UnmanagedType.Interface)] IGxObject Parent, [In] [MarshalAs(UnmanagedType.Interface)] IGxCatalog pCatalog);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Detach();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Refresh();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanRename();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Rename([In] [MarshalAs(UnmanagedType.BStr)] string newShortName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanDelete();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Delete();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void EditProperties([In] [ComAliasName("esriSystem.OLE_HANDLE")] int hParent);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanCopy();

		/// <summary>
		/// Name and value are copied in and back out as BSTR and VARIANT for the requested index.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetPropByIndex([In] int index, [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string Name, [In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object value);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetProperty([In] [MarshalAs(UnmanagedType.BStr)] string Name);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetProperty([In] [MarshalAs(UnmanagedType.BStr)] string Name, [In] [MarshalAs(UnmanagedType.Struct)] object value);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void EditServerObjectProperties([In] [ComAliasName("esriSystem.OLE_HANDLE")] int hParent);

		/// <summary>
		/// IGxAGSObject2 binding for the map's server object name.
		/// </summary>
		extern IAGSServerObjectName IGxAGSObject2.AGSServerObjectName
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
		extern void IGxAGSObject2.EditServerObjectProperties([In] [ComAliasName("esriSystem.OLE_HANDLE")] int hParent);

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
		/// IGxAGSObject3 binding with its own get and set, independent of the IGxAGSObject2 member
		/// above.
		/// </summary>
		extern IAGSServerObjectName IGxAGSObject3.AGSServerObjectName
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
		extern void IGxAGSObject3.EditServerObjectProperties([In] [ComAliasName("esriSystem.OLE_HANDLE")] int hParent);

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
		/// Extra IGxAGSObject3 member, returned as a BSTR.
		/// </summary>
		extern string IGxAGSObject3.ServerObjectType
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// Public metadata property set. Reads and writes go straight to the COM object.
		/// </summary>
		public virtual extern IPropertySet Metadata
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		/// <summary>
		/// The map's Synchronize takes the same by-value enum and int arguments as the other two
		/// classes.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Synchronize([In] esriMetadataSyncAction action, [In] int interval);

		public virtual extern bool CanEditMetadata
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

        /// <summary>
        /// FullName is explicit on IGxObject and Name is public, the same split used in every class
        /// here.
        /// </summary>
        extern string IGxObject.FullName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
	    public virtual extern string Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	}
}
