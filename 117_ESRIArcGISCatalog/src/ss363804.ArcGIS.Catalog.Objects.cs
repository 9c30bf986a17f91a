/*
 * Wraps seven COM classes so that managed code can create and call them as ordinary .NET types.
 * Each class carries [ComImport] and a Guid, so `new` on it makes the runtime create the COM
 * object with that CLSID, and each extern member forwards to the matching interface method of that
 * object instead of running managed code. As the MarshalAs attributes state, strings cross as
 * BSTRs, object arguments as VARIANTs and interface arguments as COM interface pointers. Two
 * classes are factories: they take a parent directory and an IFileNames list and return IGxObject
 * items. The other five implement IGxObject and receive their parent and catalog through Attach,
 * so one instance can be cast to any interface it lists.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS.GISClient;
using ESRI.ArcGIS.Geoprocessing;
using ESRI.ArcGIS.Server;
using stdole;

namespace ESRI.ArcGIS.Catalog
{
	/// <summary>
	/// ClassInterfaceType.None stops the runtime from generating a class interface, so COM clients
	/// reach this object only through the listed interfaces. Managed callers use those interfaces
	/// or the public extern members below. A failing HRESULT from any member is thrown as a managed
	/// exception, not returned.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("D9EA7450-C103-434A-962D-CFE7036E2CCC")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class GxStreetMapDatasetClass : GxStreetMapDataset, IGxDataset, IGxObject, IGxObjectUI, IGxCachedObjects, IGxObjectEdit, ESRI.ArcGIS.Geodatabase.IMetadata, ESRI.ArcGIS.Geodatabase.IMetadataEdit, IGxThumbnail, ESRI.ArcGIS.Geodatabase.INativeTypeInfo, IGxObjectInternalName, IGxObjectProperties, IGxDataElement, IGxDataElementHelper
	{
	    /// <summary>
	    /// Being an explicit implementation, it can be read only through an IGxDataset reference.
	    /// Only a getter is declared, so it is read-only from managed code.
	    /// </summary>
	    extern ESRI.ArcGIS.Geodatabase.esriDatasetType ESRI.ArcGIS.Catalog.IGxDataset.Type { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	    /// <summary>
	    /// The IDataset comes back as a COM interface pointer, and a null pointer arrives as null,
	    /// so check the result before use.
	    /// </summary>
	    extern ESRI.ArcGIS.Geodatabase.IDataset ESRI.ArcGIS.Catalog.IGxDataset.Dataset { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
	    /// <summary>
	    /// Parent is marshaled as an interface pointer, the same way Attach receives its Parent
	    /// argument.
	    /// </summary>
	    extern ESRI.ArcGIS.Catalog.IGxObject ESRI.ArcGIS.Catalog.IGxObject.Parent { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        /// <summary>
        /// With no MarshalAs here, the default interop marshaling for the IName interface type
        /// applies.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.IName ESRI.ArcGIS.Catalog.IGxObject.InternalObjectName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern ESRI.ArcGIS.esriSystem.UID ESRI.ArcGIS.Catalog.IGxObject.ClassID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

		/// <summary>
		/// Both arguments are [In] interface pointers, so the COM object receives them and nothing
		/// is written back into the caller's variables.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Attach([MarshalAs(UnmanagedType.Interface), In] IGxObject Parent, [MarshalAs(UnmanagedType.Interface), In] IGxCatalog pCatalog);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Detach();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Refresh();

		/// <summary>
		/// Both cache methods come from IGxCachedObjects but are public, so they can be called on
		/// the class without a cast.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void LoadCachedObjects();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ReleaseCachedObjects();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanRename();

		/// <summary>
		/// The new short name crosses as a BSTR, and a null string is passed as a null BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Rename([MarshalAs(UnmanagedType.BStr), In] string newShortName);

		/// <summary>
		/// CanDelete and Delete are separate calls, and nothing in this wrapper ties the second to
		/// the answer of the first.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanDelete();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Delete();

		/// <summary>
		/// The window handle is a 32-bit int. ComAliasName only records the COM type name
		/// OLE_HANDLE and does not change how the value is marshaled.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void EditProperties([ComAliasName("esriSystem.OLE_HANDLE"), In] int hParent);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanCopy();

		/// <summary>
		/// get_Metadata and set_Metadata are accessor methods marked SpecialName. A Metadata
		/// property is also declared explicitly for IMetadata further down, so the value can be
		/// reached both ways.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IPropertySet get_Metadata();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern void set_Metadata([MarshalAs(UnmanagedType.Interface), In] IPropertySet PropertySet);

		/// <summary>
		/// Both arguments go by value, and the esriMetadataSyncAction enum crosses as its
		/// underlying integer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Synchronize([In] esriMetadataSyncAction action, [In] int interval);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern bool get_CanEditMetadata();

		/// <summary>
		/// Returns the INativeTypeInfo value as an interface pointer, so a null pointer reaches the
		/// caller as null.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern INativeType get_NativeType();

		/// <summary>
		/// Name and value are ref with [In, Out], so whatever the caller passes is sent in, and
		/// whatever the COM object writes is copied back into the same variables. The value travels
		/// as a VARIANT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetPropByIndex([In] int index, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string Name, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object value);

		/// <summary>
		/// The returned VARIANT is converted to object, and a VT_EMPTY result reaches the caller as
		/// null.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetProperty([MarshalAs(UnmanagedType.BStr), In] string Name);

		/// <summary>
		/// The object is converted to a VARIANT on the way in, and a null argument is sent as
		/// VT_EMPTY.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetProperty([MarshalAs(UnmanagedType.BStr), In] string Name, [MarshalAs(UnmanagedType.Struct), In] object value);
		/// <summary>
		/// The browse options go in as an interface pointer, and a new IDataElement comes back as
		/// the return value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IDataElement GetDataElement([MarshalAs(UnmanagedType.Interface), In] IDEBrowseOptions browseOptions);

		/// <summary>
		/// There is no return value, so any output reaches the caller through the IDataElement it
		/// passed in. Because that is an interface pointer, the COM object works on the caller's
		/// own element.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RetrieveDEFullProperties([MarshalAs(UnmanagedType.Interface), In, Out] IDataElement dataElement);

		/// <summary>
		/// Works like RetrieveDEFullProperties: the caller supplies the element, and any results
		/// appear on that same object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RetrieveDEBaseProperties([MarshalAs(UnmanagedType.Interface), In, Out] IDataElement dataElement);

        /// <summary>
        /// FullName is declared explicitly, so it needs an IGxObject reference, while Name below is
        /// public on the class.
        /// </summary>
        extern string IGxObject.FullName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// This explicit IMetadata property and the public get_Metadata and set_Metadata methods
        /// above are separate declarations on the same class.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.IPropertySet ESRI.ArcGIS.Geodatabase.IMetadata.Metadata { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        /// <summary>
        /// Public and getter-only, so Name can be read directly on the class. A string with no
        /// MarshalAs uses the default COM string marshaling.
        /// </summary>
        public virtual extern string Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    }
}

namespace ESRI.ArcGIS.Catalog
{
	/// <summary>
	/// Unlike the item classes, it implements no IGxObject. Its methods turn a directory path and a
	/// file-name list into items.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("7EEFACAA-0108-41C6-A502-D9E924624166")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class GxStreetMapFactoryClass : GxStreetMapFactory, IGxObjectFactory, IGxObjectFactoryMetadata, IGxObjectFactoryFileExtensions
	{
		/// <summary>
		/// Takes the same two inputs as GetChildren but returns only a bool, so callers can test
		/// before asking for the enumeration.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool HasChildren([MarshalAs(UnmanagedType.BStr), In] string parentDir, [MarshalAs(UnmanagedType.Interface), In] IFileNames fileNames);

		/// <summary>
		/// The IEnumGxObject comes back as an interface pointer, so a null result reaches the
		/// caller as null.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEnumGxObject GetChildren([MarshalAs(UnmanagedType.BStr), In] string parentDir, [MarshalAs(UnmanagedType.Interface), In] IFileNames fileNames);

		/// <summary>
		/// The metadata path crosses as a BSTR, and a single IGxObject is returned rather than an
		/// enumeration.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IGxObject GetGxObjectFromMetadata([MarshalAs(UnmanagedType.BStr), In] string metadataPath);
	}
}

namespace ESRI.ArcGIS.Catalog
{
	/// <summary>
	/// A container item: it lists IGxObjectContainer and IGxRemoteContainer but no dataset,
	/// metadata or property interfaces.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("E26683CA-CCBC-4495-8A8F-F77F6F9A3B6F")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class GxTaskServicesConnectionClass : GxTaskServicesConnection, IGxObject, IGxObjectUI, IGxObjectContainer, IGxTaskServicesConnection, IGxRemoteContainer
	{
	    /// <summary>
	    /// These three IGxObject getters are explicit, so callers holding the class type must cast
	    /// to IGxObject first.
	    /// </summary>
	    extern ESRI.ArcGIS.Catalog.IGxObject ESRI.ArcGIS.Catalog.IGxObject.Parent { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        extern ESRI.ArcGIS.esriSystem.IName ESRI.ArcGIS.Catalog.IGxObject.InternalObjectName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern ESRI.ArcGIS.esriSystem.UID ESRI.ArcGIS.Catalog.IGxObject.ClassID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Attach([MarshalAs(UnmanagedType.Interface), In] IGxObject Parent, [MarshalAs(UnmanagedType.Interface), In] IGxCatalog pCatalog);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Detach();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Refresh();

		/// <summary>
		/// AddChild returns an IGxObject rather than void. Nothing here guarantees that the
		/// returned reference is the same one passed in as child, so use the return value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IGxObject AddChild([MarshalAs(UnmanagedType.Interface), In] IGxObject child);

		/// <summary>
		/// Returns nothing, so the only sign of failure is an exception raised from a failing
		/// HRESULT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DeleteChild([MarshalAs(UnmanagedType.Interface), In] IGxObject child);

        extern string IGxObject.FullName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
	    public virtual extern string Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	}
}

namespace ESRI.ArcGIS.Catalog
{
	/// <summary>
	/// Declares the same members as the connection class. It differs in its Guid and in listing
	/// IGxTaskServicesFolder.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("0B08A499-5DA7-42DA-9A7F-5E24177682E1")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class GxTaskServicesFolderClass : GxTaskServicesFolder, IGxObject, IGxObjectUI, IGxObjectContainer, IGxTaskServicesFolder, IGxRemoteContainer
	{
	    extern ESRI.ArcGIS.Catalog.IGxObject ESRI.ArcGIS.Catalog.IGxObject.Parent { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        extern ESRI.ArcGIS.esriSystem.IName ESRI.ArcGIS.Catalog.IGxObject.InternalObjectName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern ESRI.ArcGIS.esriSystem.UID ESRI.ArcGIS.Catalog.IGxObject.ClassID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Attach([MarshalAs(UnmanagedType.Interface), In] IGxObject Parent, [MarshalAs(UnmanagedType.Interface), In] IGxCatalog pCatalog);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Detach();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Refresh();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IGxObject AddChild([MarshalAs(UnmanagedType.Interface), In] IGxObject child);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DeleteChild([MarshalAs(UnmanagedType.Interface), In] IGxObject child);

        extern string IGxObject.FullName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
	    public virtual extern string Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	}
}

namespace ESRI.ArcGIS.Catalog
{
	/// <summary>
	/// Matches the folder class but also lists IGxRootObjectSortPriority, which neither sibling
	/// class lists.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("1B93D9F9-F46F-464C-89A7-67F6FE7A028F")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class GxTaskServicesRootFolderClass : GxTaskServicesRootFolder, IGxObject, IGxObjectUI, IGxObjectContainer, IGxTaskServicesRootFolder, IGxRemoteContainer, IGxRootObjectSortPriority
	{
	    extern ESRI.ArcGIS.Catalog.IGxObject ESRI.ArcGIS.Catalog.IGxObject.Parent { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        extern ESRI.ArcGIS.esriSystem.IName ESRI.ArcGIS.Catalog.IGxObject.InternalObjectName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern ESRI.ArcGIS.esriSystem.UID ESRI.ArcGIS.Catalog.IGxObject.ClassID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Attach([MarshalAs(UnmanagedType.Interface), In] IGxObject Parent, [MarshalAs(UnmanagedType.Interface), In] IGxCatalog pCatalog);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Detach();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Refresh();

		/// <summary>
		/// Same contract as the sibling containers: the returned IGxObject is the reference to
		/// keep.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IGxObject AddChild([MarshalAs(UnmanagedType.Interface), In] IGxObject child);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DeleteChild([MarshalAs(UnmanagedType.Interface), In] IGxObject child);

        extern string IGxObject.FullName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
	    public virtual extern string Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	}
}

namespace ESRI.ArcGIS.Catalog
{
	/// <summary>
	/// Has the widest interface list in this set. Besides the dataset and metadata interfaces it
	/// adds IGxFile, IGxFileSetup, IGxTextFile and IObjectClassSchemaEvents.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("01FDEF6C-0D73-11D4-AE04-00C04FA33A15")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class GxTextFileClass : GxTextFile, IGxCachedObjects, IGxDataset, IGxFile, IGxFileSetup, IGxObject, IGxObjectEdit, IGxObjectInternalName, IGxObjectProperties, IGxObjectUI, ESRI.ArcGIS.Geodatabase.IMetadata, ESRI.ArcGIS.Geodatabase.IMetadataEdit, ESRI.ArcGIS.Geodatabase.INativeTypeInfo, ESRI.ArcGIS.Geodatabase.IObjectClassSchemaEvents, IGxTextFile, IGxDataElement, IGxDataElementHelper
	{
	    extern ESRI.ArcGIS.Geodatabase.esriDatasetType ESRI.ArcGIS.Catalog.IGxDataset.Type { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	    extern ESRI.ArcGIS.Geodatabase.IDataset ESRI.ArcGIS.Catalog.IGxDataset.Dataset { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
	    extern ESRI.ArcGIS.Catalog.IGxObject ESRI.ArcGIS.Catalog.IGxObject.Parent { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        extern ESRI.ArcGIS.esriSystem.IName ESRI.ArcGIS.Catalog.IGxObject.InternalObjectName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern ESRI.ArcGIS.esriSystem.UID ESRI.ArcGIS.Catalog.IGxObject.ClassID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void LoadCachedObjects();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ReleaseCachedObjects();

		/// <summary>
		/// New, Open, Edit and Save take no arguments, and this wrapper enforces no order among
		/// them or with Close.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void New();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Open();

		/// <summary>
		/// saveChanges goes by value. Only this call carries the choice of whether pending changes
		/// are kept.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Close([In] bool saveChanges);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Edit();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save();

		/// <summary>
		/// Both accessors are public and marshal the path as a BSTR, so assigning null sends a null
		/// BSTR.
		/// </summary>
		public virtual extern string Path { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

		/// <summary>
		/// All four bitmap handles are plain ints in a fixed order: small, small selected, large,
		/// large selected. The compiler cannot catch two swapped arguments.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetImages([ComAliasName("esriSystem.OLE_HANDLE"), In] int hSmallImageBitmap, [ComAliasName("esriSystem.OLE_HANDLE"), In] int hSmallImageSelectedBitmap, [ComAliasName("esriSystem.OLE_HANDLE"), In] int hLargeImageBitmap, [ComAliasName("esriSystem.OLE_HANDLE"), In] int hLargeImageSelectedBitmap);

		/// <summary>
		/// Same signature as Attach on the other item classes, so code written against IGxObject
		/// treats them alike.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Attach([MarshalAs(UnmanagedType.Interface), In] IGxObject Parent, [MarshalAs(UnmanagedType.Interface), In] IGxCatalog pCatalog);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Detach();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Refresh();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanRename();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Rename([MarshalAs(UnmanagedType.BStr), In] string newShortName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanDelete();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Delete();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void EditProperties([ComAliasName("esriSystem.OLE_HANDLE"), In] int hParent);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanCopy();

		/// <summary>
		/// Same in-and-out copying of Name and value as the street map dataset's GetPropByIndex.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetPropByIndex([In] int index, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string Name, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object value);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetProperty([MarshalAs(UnmanagedType.BStr), In] string Name);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetProperty([MarshalAs(UnmanagedType.BStr), In] string Name, [MarshalAs(UnmanagedType.Struct), In] object value);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IPropertySet get_Metadata();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern void set_Metadata([MarshalAs(UnmanagedType.Interface), In] IPropertySet PropertySet);

		/// <summary>
		/// Takes the same by-value arguments as the other Synchronize above.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Synchronize([In] esriMetadataSyncAction action, [In] int interval);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern bool get_CanEditMetadata();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern INativeType get_NativeType();
		
		/// <summary>
		/// From IObjectClassSchemaEvents, so the field name crosses as a BSTR. These calls are
		/// meant to be made on the object by whatever raises schema events, not for reading data.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnAddField([MarshalAs(UnmanagedType.BStr), In] string FieldName);

		/// <summary>
		/// Takes a single BSTR field name and returns nothing, matching OnAddField.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnDeleteField([MarshalAs(UnmanagedType.BStr), In] string FieldName);

		/// <summary>
		/// Takes no arguments, so it carries no detail about which behavior changed.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnBehaviorChanged();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IDataElement GetDataElement([MarshalAs(UnmanagedType.Interface), In] IDEBrowseOptions browseOptions);

		/// <summary>
		/// As with the street map dataset, results land on the IDataElement the caller supplies.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RetrieveDEFullProperties([MarshalAs(UnmanagedType.Interface), In, Out] IDataElement dataElement);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RetrieveDEBaseProperties([MarshalAs(UnmanagedType.Interface), In, Out] IDataElement dataElement);

        extern string IGxObject.FullName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// Kept separate from the public get_Metadata and set_Metadata methods above. Reaching it
        /// needs an IMetadata reference.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.IPropertySet ESRI.ArcGIS.Geodatabase.IMetadata.Metadata { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        public virtual extern string Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    }
}

namespace ESRI.ArcGIS.Catalog
{
	/// <summary>
	/// Lists IGxObjectFactoryEdit, which the street map factory does not, and so it also declares
	/// EditProperties.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("01FDEF6D-0D73-11D4-AE04-00C04FA33A15")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class GxTextFileFactoryClass : GxTextFileFactory, IGxObjectFactory, IGxObjectFactoryMetadata, IGxObjectFactoryEdit, IGxObjectFactoryFileExtensions
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool HasChildren([MarshalAs(UnmanagedType.BStr), In] string parentDir, [MarshalAs(UnmanagedType.Interface), In] IFileNames fileNames);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEnumGxObject GetChildren([MarshalAs(UnmanagedType.BStr), In] string parentDir, [MarshalAs(UnmanagedType.Interface), In] IFileNames fileNames);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IGxObject GetGxObjectFromMetadata([MarshalAs(UnmanagedType.BStr), In] string metadataPath);

		/// <summary>
		/// Takes a window handle as an OLE_HANDLE-aliased int, like the item classes'
		/// EditProperties. Here it belongs to the factory rather than to any single item.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void EditProperties([ComAliasName("esriSystem.OLE_HANDLE"), In] int hParent);
	}
}
