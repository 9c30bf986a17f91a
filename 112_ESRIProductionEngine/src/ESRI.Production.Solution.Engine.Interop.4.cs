/*
 * Declares managed wrappers for three COM classes so .NET code can hold and call them: a
 * collection of PCat instances, a manager that finds, creates, deletes and upgrades those
 * instances, and a permission record. Each class has a ComImport attribute and a class ID. The
 * runtime therefore wraps the COM object, and every extern member goes to the matching slot on the
 * COM object rather than to managed code. GetAll and GetRelatedInstances on the manager return the
 * collection type, which is read through Count and an index. Strings cross the boundary as BSTRs,
 * and object results come back as interface pointers that the runtime wraps.
 */
namespace ESRI.Production.Engine
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using ESRI.ArcGIS.esriSystem;
	using ESRI.ArcGIS.Carto;
	using ESRI.ArcGIS.DataSourcesGDB;
	using ESRI.ArcGIS.Display;
	using ESRI.ArcGIS.Geodatabase;
	using ESRI.ArcGIS.Geoprocessing;
	using ESRI.ArcGIS.Geometry;
	using ESRI.ArcGIS.GeoDatabaseDistributed;

	/// <summary>
	/// The coclass PCatInstanceCollection.
	/// </summary>
	/// <remarks>
	/// Implements the managed interface <see cref="ESRI.Production.Engine.IPCatInstanceCollection"/>
	/// </remarks>
	[ComImport, Guid("8ADE8FD3-3853-493B-96DA-FD5EE7D0D1CD")]
	[ClassInterface(ClassInterfaceType.None)]
	public class PCatInstanceCollectionClass : PCatInstanceCollection, ICDBObjectCollection, IPCatInstanceCollection
	{
		#region Implementation of IPCatInstanceCollection
		/// <summary>
		/// Returns the instance at lIndex. The result is marshaled as an interface pointer, so the
		/// caller gets a runtime wrapper that can also be cast to other interfaces the COM object
		/// supports.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern public virtual ESRI.Production.Engine.IPCatInstance Item([In] int lIndex);
		/// <summary>
		/// Takes the same kind of index as Item but returns the IPCatEntry view, for callers who
		/// need entry-level data rather than instance data.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern public virtual ESRI.Production.Engine.IPCatEntry Entry([In] int lIndex);
		/// <summary>
		/// Use this as the loop bound for Item and Entry. Nothing in the managed code checks
		/// lIndex, so the COM object alone decides which indexes are valid and what happens outside
		/// that range.
		/// </summary>
		public virtual extern int Count
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get;
		}
		/// <summary>
		/// Explicit IPCatInstanceCollection.Count. A call made through an interface reference binds
		/// here rather than to the public virtual Count, though both reach the same COM object.
		/// </summary>
		extern int IPCatInstanceCollection.Count { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
		#endregion
        /// <summary>
        /// Accessor-style name next to Item. It also takes a position and returns an IPCatInstance,
        /// so code written against either name reaches an instance by index.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern IPCatInstance get_Item(int lIndex);
	}

	/// <summary>
	/// The coclass PCatInstanceManager.
	/// </summary>
	/// <remarks>
	/// Implements the managed interfaces <see cref="ESRI.Production.Engine.ICDBManager"/>, <see cref="ESRI.Production.Engine.ICDBUpgrade"/>, <see cref="ESRI.Production.Engine.IPCatManager"/> and <see cref="ESRI.Production.Engine.IPCatInstanceManager"/>
	/// </remarks>
	[ComImport, Guid("5D00771C-D00B-407A-A8B5-EEDA207D07B0")]
	[ClassInterface(ClassInterfaceType.None)]
	public class PCatInstanceManagerClass : PCatInstanceManager, ICDBManager, ICDBUpgrade, IPCatManager, IPCatInstanceManager
	{
		/// <summary>
		/// ID here is a BSTR string, unlike the UID-typed ID on PCatPermissionClass. Compare
		/// manager IDs as strings.
		/// </summary>
		public virtual extern string ID
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get;
		}
		/// <summary>
		/// Returns the tagCDBVersionData structure by value, so changing the returned copy does not
		/// alter the manager.
		/// </summary>
		public virtual extern tagCDBVersionData Version
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get;
		}
		public virtual extern string Name
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get;
		}
		/// <summary>
		/// Store and Cancel take no arguments. Any pending changes they commit or discard must
		/// already be held inside the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern public virtual void Store();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern public virtual void Cancel();
		/// <summary>
		/// Takes the product environment the manager works in. Shutdown and Reinitialize take no
		/// arguments, so they can only act on state the COM object already holds.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern public virtual void Initialize([In, MarshalAs(UnmanagedType.Interface)] IProductEnvironment pProductEnvironment);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern public virtual void Shutdown();
		/// <summary>
		/// The single flag passed to Refresh is forwarded unchanged, and its effect is decided by
		/// the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern public virtual void Refresh([In] bool bRecycle);
		/// <summary>
		/// Takes the production workspace and a config keyword string. The IGPMessages object is
		/// passed in so the COM side has somewhere to report progress or problems.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern public virtual void CreateTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages);
		/// <summary>
		/// Has the same parameters as CreateTables, so a caller can switch between creating and
		/// upgrading tables without changing its arguments.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern public virtual void UpgradeTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages);
		/// <summary>
		/// Takes no config keywords, unlike CreateTables and UpgradeTables. It needs only the
		/// workspace and the message sink.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern public virtual void RemoveTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern public virtual void Reinitialize();
		public virtual extern string SolutionName
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get;
		}
		public virtual extern string LastMod
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get;
		}
		public virtual extern bool IsEditable
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get;
		}
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern public virtual void Clear();
		/// <summary>
		/// Returns a comparison result and writes iUpgradeCount through an out parameter. The
		/// signature has no PreserveSig, so a failing HRESULT is thrown as an exception, and in
		/// that case the out value should not be relied on.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern public virtual cdbVOCompare Compare([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace pCKBWorkspace, [In, MarshalAs(UnmanagedType.Interface)] ICDBToolVersionManager pCDBToolVersionManager, [In] bool bIsCKB, out uint iUpgradeCount);
		/// <summary>
		/// This public overload takes a config keyword and an ITrackCancel in addition to the
		/// workspace, tool version manager and flag. Problems reported through cdbUpgradeError
		/// arrive as the return value. A failed HRESULT instead surfaces as an exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern public virtual cdbUpgradeError Upgrade([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace pCKBWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrConfigKeyword, [In, MarshalAs(UnmanagedType.Interface)] ICDBToolVersionManager pCDBToolVersionManager, [In] bool bIsCKB, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);
		#region Implementation of IPCatManager
		/// <summary>
		/// These explicit IPCatManager members bind that interface's slots. Calls made through an
		/// IPCatManager reference land here rather than on the public virtual members above, though
		/// both reach the same COM object.
		/// </summary>
		extern string IPCatManager.ID { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		extern tagCDBVersionData IPCatManager.Version { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
		extern string IPCatManager.Name { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IPCatManager.Store();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IPCatManager.Cancel();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IPCatManager.Initialize([In, MarshalAs(UnmanagedType.Interface)] IProductEnvironment pProductEnvironment);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IPCatManager.Shutdown();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IPCatManager.Refresh([In] bool bRecycle);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IPCatManager.CreateTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IPCatManager.UpgradeTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IPCatManager.RemoveTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IPCatManager.Reinitialize();
		extern string IPCatManager.SolutionName { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		extern string IPCatManager.LastMod { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		extern bool IPCatManager.IsEditable { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IPCatManager.Clear();
		#endregion
		/// <summary>
		/// Looks up an entry by a UID rather than by a string. Callers holding only the BSTR form
		/// of an ID must build a UID first.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern public virtual ESRI.Production.Engine.IPCatEntry GetEntryByID([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID pEntryID);
		#region Implementation of IPCatInstanceManager
		/// <summary>
		/// These explicit IPCatInstanceManager members repeat the shared manager surface so that
		/// calls made through an IPCatInstanceManager reference have their own bound slots.
		/// </summary>
		extern string IPCatInstanceManager.ID { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		extern tagCDBVersionData IPCatInstanceManager.Version { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
		extern string IPCatInstanceManager.Name { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IPCatInstanceManager.Store();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IPCatInstanceManager.Cancel();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IPCatInstanceManager.Initialize([In, MarshalAs(UnmanagedType.Interface)] IProductEnvironment pProductEnvironment);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IPCatInstanceManager.Shutdown();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IPCatInstanceManager.Refresh([In] bool bRecycle);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IPCatInstanceManager.CreateTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IPCatInstanceManager.UpgradeTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IPCatInstanceManager.RemoveTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IPCatInstanceManager.Reinitialize();
		extern string IPCatInstanceManager.SolutionName { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		extern string IPCatInstanceManager.LastMod { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		extern bool IPCatInstanceManager.IsEditable { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IPCatInstanceManager.Clear();
		/// <summary>
		/// Explicit counterpart of the public GetEntryByID, used when the object is reached through
		/// an IPCatInstanceManager reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern ESRI.Production.Engine.IPCatEntry IPCatInstanceManager.GetEntryByID([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID pEntryID);
		/// <summary>
		/// Looks up a single instance by UID. What it returns for an unknown UID is decided by the
		/// COM object, so check the result before using it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern public virtual ESRI.Production.Engine.IPCatInstance GetInstanceById([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID pUID);
		/// <summary>
		/// Takes a parent product together with the name. The lookup therefore receives both
		/// values, and the caller must supply the product the instance belongs under.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern public virtual ESRI.Production.Engine.IPCatInstance GetInstanceByName([In, MarshalAs(UnmanagedType.BStr)] string sName, [In, MarshalAs(UnmanagedType.Interface)] IPCatProduct pParentProduct);
		/// <summary>
		/// Returns the PCatInstanceCollection wrapper declared above, which is read through Count
		/// and Item.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern public virtual ESRI.Production.Engine.IPCatInstanceCollection GetAll();
		/// <summary>
		/// Returns the same collection type as GetAll, but takes a product argument that the COM
		/// object uses to choose the instances.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern public virtual ESRI.Production.Engine.IPCatInstanceCollection GetRelatedInstances([In, MarshalAs(UnmanagedType.Interface)] IPCatProduct pPCatProduct);
		/// <summary>
		/// Everything the new instance needs is passed in one call: name, description, visibility,
		/// rotation in degrees or radians as the COM object expects, parent product, entry type,
		/// spatial reference and database. The new object is returned as an interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern public virtual ESRI.Production.Engine.IPCatInstance CreatePCatInstance([In, MarshalAs(UnmanagedType.BStr)] string sName, [In, MarshalAs(UnmanagedType.BStr)] string sDescription, [In] bool bVisible, [In] double dRotation, [In, MarshalAs(UnmanagedType.Interface)] IPCatProduct pPCatProductParent, [In, MarshalAs(UnmanagedType.Interface)] IPCatEntryType pPCatEntryType, [In, MarshalAs(UnmanagedType.Interface)] ICKBSpatialRef pCKBSpatialRef, [In, MarshalAs(UnmanagedType.Interface)] ICKBDatabase pDatabase);
		/// <summary>
		/// The first argument sets whether descendants are removed as well. The ITrackCancel lets a
		/// long delete report progress or be cancelled by the caller.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern public virtual void DeleteInstance([In] bool bDeleteDescendants, [In, MarshalAs(UnmanagedType.Interface)] IPCatInstance pPCatInstance, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);
		#endregion
		/// <summary>
		/// ICDBUpgrade's Upgrade has four parameters and no config keyword. It is implemented here
		/// separately from the public five-parameter Upgrade, so calls made through an ICDBUpgrade
		/// reference take this form.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern cdbUpgradeError ICDBUpgrade.Upgrade([MarshalAs(UnmanagedType.Interface), In] IWorkspace pCKBWorkspace, [In, MarshalAs(UnmanagedType.Interface)] ICDBToolVersionManager pCDBToolVersionManager, [In] bool bIsCKB, [MarshalAs(UnmanagedType.Interface), In] ITrackCancel pTrackCancel);
	}

	/// <summary>
	/// The coclass PCatPermission is a creatable runtime class.
	/// </summary>
	/// <remarks>
	/// Implements the managed interface <see cref="ESRI.Production.Engine.IPCatPermission"/>
	/// </remarks>
	[ComImport, Guid("F20F8D0A-5551-4282-B037-F6A5DDD5A27A")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	public class PCatPermissionClass : PCatPermission, ICDBObject, IPCatPermission
	{
		#region Implementation of ICDBObject
		/// <summary>
		/// Unlike the manager's string ID, a permission's ID is a UID object returned as an
		/// interface.
		/// </summary>
		public virtual extern ESRI.ArcGIS.esriSystem.UID ID
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get;
		}
		public virtual extern string Creator
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get;
		}
		/// <summary>
		/// Creation and modification times arrive as BSTR text, not DateTime. Any parsing must
		/// follow the format the COM object produces.
		/// </summary>
		public virtual extern string CreationDate
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get;
		}
		public virtual extern string Editor
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get;
		}
		public virtual extern string LastMod
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get;
		}
		/// <summary>
		/// Takes any ICDBObject, so the permission can be compared against objects of other CDB
		/// types, not only other permissions.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern public virtual bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] ICDBObject pCDBObject);
		#endregion
		#region Implementation of IPCatPermission
		/// <summary>
		/// These explicit IPCatPermission members duplicate the ICDBObject surface so that calls
		/// made through an IPCatPermission reference bind to their own slots.
		/// </summary>
		extern ESRI.ArcGIS.esriSystem.UID IPCatPermission.ID { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
		extern string IPCatPermission.Creator { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		extern string IPCatPermission.CreationDate { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		extern string IPCatPermission.Editor { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		extern string IPCatPermission.LastMod { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern bool IPCatPermission.IsEqual([In, MarshalAs(UnmanagedType.Interface)] ICDBObject pCDBObject);
		#endregion
		/// <summary>
		/// The user the permission applies to, returned as an ICKBUser interface.
		/// </summary>
		public virtual extern ESRI.Production.Engine.ICKBUser User
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get;
		}
		/// <summary>
		/// Path of the entry the permission covers, held as a BSTR string rather than as an entry
		/// object.
		/// </summary>
		public virtual extern string EntryPath
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get;
		}
		/// <summary>
		/// Permission is the only property in these classes with a setter. Every other member is
		/// read-only or is a method.
		/// </summary>
		public virtual extern ESRI.Production.Engine.pcatPermissionLevel Permission
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get;
			// Assigning sends the enum value straight to the COM object. Nothing on the managed
			// side limits it to the defined pcatPermissionLevel values.
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set;
		}
	}
}
