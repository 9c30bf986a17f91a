using ESRI.Production.Engine;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geoprocessing;
using ESRI.ArcGIS.DataSourcesGDB;
using ESRI.ArcGIS.esriSystem;
namespace ESRI.PLTS.Framework.COM
{
#if OTHER_VERSION_OF_095_112
	/// <summary>
	/// FCanCreate marks this coclass as creatable, so "new PNClassVersionQueryClass()" creates the
	/// native object through COM; the GUID must match the registered native class.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("926C63A3-056F-4571-87B2-DD23F197A37F"), ClassInterface(ClassInterfaceType.None), ComImport]
	public class PNClassVersionQueryClass : PNClassVersionQuery, ICDBObject, IPNQuery, IPNClassVersionQuery
	{
		/// <summary>
		/// Every member is an extern with InternalCall, so the runtime forwards each call to the
		/// COM object created from the class GUID; adding a body or changing a signature breaks
		/// that binding.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsEqual([MarshalAs(UnmanagedType.Interface), In] ICDBObject pCDBObject);

		/// <summary>
		/// IPNQuery and IPNClassVersionQuery each declare their own ID, Creator, CreationDate,
		/// Editor, LastMod and IsEqual, so both sets are implemented explicitly; a caller reaches a
		/// member only through a reference typed as one of those interfaces.
		/// </summary>
		extern UID IPNQuery.ID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern string IPNQuery.Creator
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		extern string IPNQuery.CreationDate
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		extern string IPNQuery.Editor
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		extern string IPNQuery.LastMod
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool IPNQuery.IsEqual([MarshalAs(UnmanagedType.Interface), In] ICDBObject pCDBObject);

		extern UID IPNClassVersionQuery.ID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern string IPNClassVersionQuery.Creator
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		extern string IPNClassVersionQuery.CreationDate
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		extern string IPNClassVersionQuery.Editor
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		extern string IPNClassVersionQuery.LastMod
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool IPNClassVersionQuery.IsEqual([MarshalAs(UnmanagedType.Interface), In] ICDBObject pCDBObject);

		/// <summary>
		/// The setter passes the statement object itself across as an interface pointer, so later
		/// changes made through that reference are seen by the query.
		/// </summary>
		extern IPLTSSQLStatement IPNClassVersionQuery.SQLStatement
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: MarshalAs(UnmanagedType.Interface), In]
			set;
		}

		extern IPCatClassVersionDatasetRelationship IPNClassVersionQuery.ClassVersionDataset
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: MarshalAs(UnmanagedType.Interface), In]
			set;
		}
        public virtual extern IPCatEntryType SeriesType { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        public virtual extern IPCatEntryType ProductType { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        public virtual extern IPCatEntryType InstanceType { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        public virtual extern IPCatEntryType AOIType { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
	}
#endif

#if OTHER_VERSION_OF_095_112
	[Guid("35D18023-8080-4E1E-BCD4-B8B0B999FBAF"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport]
	public class PNClassVersionQueryCollectionClass : PNClassVersionQueryCollection, ICDBObjectCollection, IPNClassVersionQueryCollection
	{
		extern int IPNClassVersionQueryCollection.Count
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// lIndex is handed to the native collection unchecked here; the valid range is whatever
		/// the native side accepts relative to Count.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IPNClassVersionQuery Item([In] int lIndex);
	}
#endif

#if OTHER_VERSION_OF_095_112
	/// <summary>
	/// This manager exposes ICDBManager and ICDBUpgrade as public virtual members, while the same
	/// names on IPNClassVersionQueryManager are implemented explicitly; both routes are separate
	/// interop slots.
	/// </summary>
	[Guid("52E0749B-E62D-42C6-953A-406B62D5FAA7"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport]
	public class PNClassVersionQueryManagerClass : PNClassVersionQueryManager, ICDBManager, ICDBUpgrade, IPNClassVersionQueryManager
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Store();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Cancel();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Initialize([MarshalAs(UnmanagedType.Interface), In] IProductEnvironment pProductEnvironment);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Shutdown();

		/// <summary>
		/// bRecycle is passed straight through; what it changes during the reload is decided
		/// natively.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Refresh([In] bool bRecycle);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Clear();

		/// <summary>
		/// iUpgradeCount is an out parameter and is always assigned on return from the native call;
		/// bIsCKB tells the native side whether pCKBWorkspace is the CKB itself.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern cdbVOCompare Compare([MarshalAs(UnmanagedType.Interface), In] IWorkspace pCKBWorkspace, [MarshalAs(UnmanagedType.Interface), In] ICDBToolVersionManager pCDBToolVersionManager, [In] bool bIsCKB, out uint iUpgradeCount);

		/// <summary>
		/// pTrackCancel is handed to the native upgrade so progress and cancellation can be
		/// reported while it runs; the result is reported as a cdbUpgradeError value, not as an
		/// exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern cdbUpgradeError Upgrade([MarshalAs(UnmanagedType.Interface), In] IWorkspace pCKBWorkspace, [MarshalAs(UnmanagedType.Interface), In] ICDBToolVersionManager pCDBToolVersionManager, [In] bool bIsCKB, [MarshalAs(UnmanagedType.Interface), In] ITrackCancel pTrackCancel);

		extern string IPNClassVersionQueryManager.ID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		extern string IPNClassVersionQueryManager.Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// These explicit implementations repeat the ICDBManager members above under
		/// IPNClassVersionQueryManager, so a call through either interface type reaches the native
		/// object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPNClassVersionQueryManager.Store();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPNClassVersionQueryManager.Cancel();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPNClassVersionQueryManager.Initialize([MarshalAs(UnmanagedType.Interface), In] IProductEnvironment pProductEnvironment);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPNClassVersionQueryManager.Shutdown();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPNClassVersionQueryManager.Refresh([In] bool bRecycle);

		extern string IPNClassVersionQueryManager.LastMod
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		extern bool IPNClassVersionQueryManager.IsEditable
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPNClassVersionQueryManager.Clear();

		/// <summary>
		/// pOldPLTSSQLStatement is passed alongside the new statement, so the native side receives
		/// both versions when it creates the query; the four entry types and the dataset
		/// relationship are also used as lookup keys by GetClassVersionQueriesByTypes.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IPNClassVersionQuery CreateClassVersionQuery([MarshalAs(UnmanagedType.Interface), In] IPLTSSQLStatement pPLTSSQLStatement, [MarshalAs(UnmanagedType.Interface), In] IPLTSSQLStatement pOldPLTSSQLStatement, [MarshalAs(UnmanagedType.Interface), In] IPCatEntryType ipSeriesType, [MarshalAs(UnmanagedType.Interface), In] IPCatEntryType ipProductType, [MarshalAs(UnmanagedType.Interface), In] IPCatEntryType ipInstanceType, [MarshalAs(UnmanagedType.Interface), In] IPCatEntryType ipAOIType, [MarshalAs(UnmanagedType.Interface), In] IPCatClassVersionDatasetRelationship ipClassVersionDataset);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IPNClassVersionQuery GetClassVersionQuery([MarshalAs(UnmanagedType.Interface), In] UID ipUID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IPNClassVersionQueryCollection GetAll();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DeleteClassVersionQuery([MarshalAs(UnmanagedType.Interface), In] IPNClassVersionQuery ipClassVersionQuery);

		/// <summary>
		/// The result is a collection typed as IPNClassVersionQueryCollection; check Count before
		/// calling Item, because the collection may be empty.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IPNClassVersionQueryCollection GetClassVersionQueriesByInstance([MarshalAs(UnmanagedType.Interface), In] IPCatInstance ipInstance, [MarshalAs(UnmanagedType.Interface), In] IPCatClassVersion ipClassVersion);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IPNClassVersionQueryCollection GetClassVersionQueriesByClassVersion([MarshalAs(UnmanagedType.Interface), In] IPCatClassVersion ipClassVersion);

		/// <summary>
		/// This removes every query tied to the class version in one call; DeleteClassVersionQuery
		/// removes a single one.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DeleteClassVersionQueriesByClassVersion([MarshalAs(UnmanagedType.Interface), In] IPCatClassVersion ipClassVersion);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IPNClassVersionQueryCollection GetClassVersionQueriesByTypes([MarshalAs(UnmanagedType.Interface), In] IPCatEntryType ipSeriesType, [MarshalAs(UnmanagedType.Interface), In] IPCatEntryType ipProductType, [MarshalAs(UnmanagedType.Interface), In] IPCatEntryType ipInstanceType, [MarshalAs(UnmanagedType.Interface), In] IPCatEntryType ipAOIType);
	}
#endif

	/// <summary>
	/// Unlike the class-version types, this coclass has no FCanCreate flag, so it cannot be built
	/// with "new"; instances come from PNCustomObjectManagerClass.CreateCustomObject or its Get
	/// methods.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None), Guid("3A907E6F-BA61-465A-B011-187413411650"), ComImport]
	public class PNCustomObjectClass : PNCustomObject, ICDBObject, IPNCustomObject
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsEqual([MarshalAs(UnmanagedType.Interface), In] ICDBObject pCDBObject);

		extern UID IPNCustomObject.ID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern string IPNCustomObject.Creator
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		extern string IPNCustomObject.CreationDate
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		extern string IPNCustomObject.Editor
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		extern string IPNCustomObject.LastMod
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool IPNCustomObject.IsEqual([MarshalAs(UnmanagedType.Interface), In] ICDBObject pCDBObject);
		[DispId(1610678274)]
		public virtual extern string CreationDate { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		[DispId(1610678273)]
		public virtual extern string Creator { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		[DispId(1610678275)]
		public virtual extern string Editor { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
		[DispId(1610678272)]
		public virtual extern UID ID { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
		[DispId(1610678276)]
		public virtual extern string LastMod { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern IPNEditObject EditExtension { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        public virtual extern IPNImplementer Implementer { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        public virtual extern IPNInstancePopulator InstancePopulator { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        public virtual extern IPNPublisher Publisher { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
	}

	/// <summary>
	/// This collection also lacks FCanCreate and is obtained only from the manager's GetAll.
	/// </summary>
	[Guid("6E5E3F3F-0962-4AA0-A90F-05582D9258B2"), ComImport, ClassInterface(ClassInterfaceType.None)]
	public class PNCustomObjectCollectionClass : PNCustomObjectCollection, ICDBObjectCollection, IPNCustomObjectCollection
	{
		extern int IPNCustomObjectCollection.Count
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IPNCustomObject Item([In] int i);
		[DispId(1610678272)]
		public virtual extern int Count
		{
		    [MethodImpl(MethodImplOptions.InternalCall)]
		    get;
		}
	}

	/// <summary>
	/// This manager lacks FCanCreate as well, so "new" cannot create it and an instance has to be
	/// obtained through COM some other way.
	/// </summary>
	[Guid("CB15AB3D-608E-4F75-BF14-811883C04938"), ComImport, ClassInterface(ClassInterfaceType.None)]
	public class PNCustomObjectManagerClass : PNCustomObjectManager, ICDBManager, ICDBUpgrade, IPNCustomObjectManager
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Store();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Cancel();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Initialize([MarshalAs(UnmanagedType.Interface), In] IProductEnvironment pProductEnvironment);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Shutdown();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Refresh([In] bool bRecycle);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Clear();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern cdbVOCompare Compare([MarshalAs(UnmanagedType.Interface), In] IWorkspace pCKBWorkspace, [MarshalAs(UnmanagedType.Interface), In] ICDBToolVersionManager pCDBToolVersionManager, [In] bool bIsCKB, out uint iUpgradeCount);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern cdbUpgradeError Upgrade([MarshalAs(UnmanagedType.Interface), In] IWorkspace pCKBWorkspace, [MarshalAs(UnmanagedType.Interface), In] ICDBToolVersionManager pCDBToolVersionManager, [In] bool bIsCKB, [MarshalAs(UnmanagedType.Interface), In] ITrackCancel pTrackCancel);

		extern string IPNCustomObjectManager.ID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		extern string IPNCustomObjectManager.Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPNCustomObjectManager.Store();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPNCustomObjectManager.Cancel();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPNCustomObjectManager.Initialize([MarshalAs(UnmanagedType.Interface), In] IProductEnvironment pProductEnvironment);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPNCustomObjectManager.Shutdown();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPNCustomObjectManager.Refresh([In] bool bRecycle);

		extern string IPNCustomObjectManager.LastMod
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		extern bool IPNCustomObjectManager.IsEditable
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPNCustomObjectManager.Clear();

		/// <summary>
		/// Creation takes the edit, implementer, instance-populator and publisher parts together
		/// with the catalog class; GetCustomObjectByClass and DeleteCustomObjectByClass look it up
		/// again through that same class.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IPNCustomObject CreateCustomObject([MarshalAs(UnmanagedType.Interface), In] IPNEditObject ipPNEditObject, [MarshalAs(UnmanagedType.Interface), In] IPNImplementer ipPNImplementer, [MarshalAs(UnmanagedType.Interface), In] IPNInstancePopulator ipPNInstancePopulator, [MarshalAs(UnmanagedType.Interface), In] IPNPublisher ipPNPublisher, [MarshalAs(UnmanagedType.Interface), In] IPCatClass ipPCatClass);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IPNCustomObject GetCustomObject([MarshalAs(UnmanagedType.Interface), In] UID ipUID);

		/// <summary>
		/// The lookup is keyed on the catalog class alone, so a single class maps to a single
		/// custom object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IPNCustomObject GetCustomObjectByClass([MarshalAs(UnmanagedType.Interface), In] IPCatClass ipPCatClass);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IPNCustomObjectCollection GetAll();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DeleteCustomObject([MarshalAs(UnmanagedType.Interface), In] IPNCustomObject ipPNCustomObject);

		/// <summary>
		/// This deletes by catalog class, not by identifier; DeleteCustomObject removes the given
		/// object instead.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DeleteCustomObjectByClass([MarshalAs(UnmanagedType.Interface), In] IPCatClass ipPCatClass);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void CreateTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
		public virtual extern string ID
		{
		    get;
		}
		public virtual extern string Name
		{
		    get;
		}
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Reinitialize();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveTables([MarshalAs(UnmanagedType.Interface), In] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
		public virtual extern string SolutionName
		{
		    get;
		}
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void UpgradeTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [MarshalAs(UnmanagedType.BStr), In] string bstrConfigKeywords, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
		public virtual extern tagCDBVersionData Version
		{
		    get;
		}
		[DispId(0x60020001)]
		public virtual extern bool IsEditable { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		[DispId(0x60020000)]
		public virtual extern string LastMod { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
	}
}
