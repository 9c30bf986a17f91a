/*
 * Declares a managed COM wrapper whose methods look up, create and delete relationships between
 * catalog entries and files, and manage those relationships' tables, versions and upgrades. Every
 * member is an extern InternalCall stub, so no logic runs in C#: the runtime forwards each call to
 * the underlying COM object and turns a failing HRESULT into an exception. The public virtual
 * members serve the interfaces that are not implemented explicitly. The explicit
 * ICDBRelationshipManager and IPCatEntryFileRelationshipManager blocks handle calls made through
 * those interface types. Strings cross the boundary as BSTRs and object arguments as COM interface
 * pointers.
 */
using ESRI.ArcGIS.DataSourcesGDB;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geoprocessing;
using ESRI.ArcGIS.GeoDatabaseDistributed;
using ESRI.ArcGIS.esriSystem;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ESRI.Production.Engine{
	/// <summary>
	/// ComImport with the Guid makes new create the object through COM activation of that class
	/// identifier instead of running a managed constructor. ClassInterfaceType.None means no extra
	/// class interface is generated. FCanCreate marks the type as creatable by clients.
	/// </summary>
	[ComImport]
	[Guid("28397966-4BE2-4E5B-8266-83A956021F9A")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class PCatEntryFileRelationshipManagerClass : PCatEntryFileRelationshipManager, ICDBManager, ICDBRelationshipManager, IPCatEntryEvents, ICDBUpgrade, IPCatEntryFileRelationshipManager {
		/// <summary>
		/// The extern getter's body is supplied by the runtime. The BStr return marshaling copies
		/// the returned BSTR into a managed string and frees the native copy.
		/// </summary>
		public virtual extern string ID { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		public virtual extern tagCDBVersionData Version { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		public virtual extern string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		[MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void Store();
		[MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void Cancel();
		/// <summary>
		/// The environment travels as an interface pointer, so the COM object receives a reference
		/// to the caller's object rather than a copy.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void Initialize([In, MarshalAs(UnmanagedType.Interface)] IProductEnvironment pProductEnvironment);
		[MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void Shutdown();
		[MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void Refresh([In] bool bRecycle);
		/// <summary>
		/// The IGPMessages argument is passed by reference to the caller's object, so anything the
		/// COM side adds to it is visible to the caller once the call returns.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void CreateTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
		/// <summary>
		/// A null managed string for the keywords is marshaled as a null BSTR, and the COM side
		/// decides how to treat it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void UpgradeTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
		/// <summary>
		/// Unlike creation and upgrade, removal takes no keyword string, only the workspace and the
		/// message collection.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void RemoveTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
		[MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void Reinitialize();
		public virtual extern string SolutionName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		public virtual extern string LastMod { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		public virtual extern bool IsEditable { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		[MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void Clear();
		/// <summary>
		/// From here on, calls made through an ICDBRelationshipManager reference land on these
		/// explicit members rather than the public ones above. They are dispatched through that
		/// interface's own slots on the COM object, so changing one block does not affect the
		/// other.
		/// </summary>
		extern string ICDBRelationshipManager.ID { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		extern tagCDBVersionData ICDBRelationshipManager.Version { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern string ICDBRelationshipManager.Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		[MethodImpl(MethodImplOptions.InternalCall)] extern void ICDBRelationshipManager.Store();
		[MethodImpl(MethodImplOptions.InternalCall)] extern void ICDBRelationshipManager.Cancel();
		[MethodImpl(MethodImplOptions.InternalCall)] extern void ICDBRelationshipManager.Initialize([In, MarshalAs(UnmanagedType.Interface)] IProductEnvironment pProductEnvironment);
		[MethodImpl(MethodImplOptions.InternalCall)] extern void ICDBRelationshipManager.Shutdown();
		[MethodImpl(MethodImplOptions.InternalCall)] extern void ICDBRelationshipManager.Refresh([In] bool bRecycle);
		[MethodImpl(MethodImplOptions.InternalCall)] extern void ICDBRelationshipManager.CreateTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
		[MethodImpl(MethodImplOptions.InternalCall)] extern void ICDBRelationshipManager.UpgradeTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
		[MethodImpl(MethodImplOptions.InternalCall)] extern void ICDBRelationshipManager.RemoveTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
		[MethodImpl(MethodImplOptions.InternalCall)] extern void ICDBRelationshipManager.Reinitialize();
		extern string ICDBRelationshipManager.SolutionName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		extern string ICDBRelationshipManager.LastMod { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		extern bool ICDBRelationshipManager.IsEditable { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		[MethodImpl(MethodImplOptions.InternalCall)] extern void ICDBRelationshipManager.Clear();
		/// <summary>
		/// These five handlers share the IProductLibraryEventArgs argument and make up the
		/// IPCatEntryEvents surface. Add and delete each have a before and an after notification,
		/// while change has only an after notification.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void BeforeEntryAdd([In, MarshalAs(UnmanagedType.Interface)] IProductLibraryEventArgs ipPCatEntryEventArgs);
		[MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void AfterEntryAdd([In, MarshalAs(UnmanagedType.Interface)] IProductLibraryEventArgs ipPCatEntryEventArgs);
		[MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void BeforeEntryDelete([In, MarshalAs(UnmanagedType.Interface)] IProductLibraryEventArgs ipPCatEntryEventArgs);
		[MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void AfterEntryDelete([In, MarshalAs(UnmanagedType.Interface)] IProductLibraryEventArgs ipPCatEntryEventArgs);
		[MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void AfterEntryChange([In, MarshalAs(UnmanagedType.Interface)] IProductLibraryEventArgs ipPCatEntryEventArgs);
		/// <summary>
		/// The out count is written by the COM side and becomes readable only after a successful
		/// return. If the call fails, the resulting COMException is raised before any value is
		/// assigned, so callers must not rely on it in a catch block.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)] public virtual extern cdbVOCompare Compare([In, MarshalAs(UnmanagedType.Interface)] IWorkspace pCKBWorkspace, [In, MarshalAs(UnmanagedType.Interface)] ICDBToolVersionManager pCDBToolVersionManager, [In] bool bIsCKB, out uint iUpgradeCount);
		/// <summary>
		/// This overload takes a config keyword between the workspace and the version manager. It
		/// returns a cdbUpgradeError value instead of throwing for that outcome, and it passes the
		/// ITrackCancel object through to the COM side.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)] public virtual extern cdbUpgradeError Upgrade([In, MarshalAs(UnmanagedType.Interface)] IWorkspace pCKBWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrConfigKeyword, [In, MarshalAs(UnmanagedType.Interface)] ICDBToolVersionManager pCDBToolVersionManager, [In] bool bIsCKB, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);
		/// <summary>
		/// Explicit members for calls made through an IPCatEntryFileRelationshipManager reference.
		/// They mirror the block above but dispatch through this interface's slots on the COM
		/// object.
		/// </summary>
		extern string IPCatEntryFileRelationshipManager.ID { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		extern tagCDBVersionData IPCatEntryFileRelationshipManager.Version { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern string IPCatEntryFileRelationshipManager.Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		[MethodImpl(MethodImplOptions.InternalCall)] extern void IPCatEntryFileRelationshipManager.Store();
		[MethodImpl(MethodImplOptions.InternalCall)] extern void IPCatEntryFileRelationshipManager.Cancel();
		[MethodImpl(MethodImplOptions.InternalCall)] extern void IPCatEntryFileRelationshipManager.Initialize([In, MarshalAs(UnmanagedType.Interface)] IProductEnvironment pProductEnvironment);
		[MethodImpl(MethodImplOptions.InternalCall)] extern void IPCatEntryFileRelationshipManager.Shutdown();
		[MethodImpl(MethodImplOptions.InternalCall)] extern void IPCatEntryFileRelationshipManager.Refresh([In] bool bRecycle);
		[MethodImpl(MethodImplOptions.InternalCall)] extern void IPCatEntryFileRelationshipManager.CreateTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
		[MethodImpl(MethodImplOptions.InternalCall)] extern void IPCatEntryFileRelationshipManager.UpgradeTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
		[MethodImpl(MethodImplOptions.InternalCall)] extern void IPCatEntryFileRelationshipManager.RemoveTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
		[MethodImpl(MethodImplOptions.InternalCall)] extern void IPCatEntryFileRelationshipManager.Reinitialize();
		extern string IPCatEntryFileRelationshipManager.SolutionName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		extern string IPCatEntryFileRelationshipManager.LastMod { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		extern bool IPCatEntryFileRelationshipManager.IsEditable { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		[MethodImpl(MethodImplOptions.InternalCall)] extern void IPCatEntryFileRelationshipManager.Clear();
		/// <summary>
		/// Looks a relationship up by its UID, which is passed as an interface pointer to the UID
		/// object rather than as a string.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] public virtual extern IPCatEntryFileRelationship GetRelationship([In, MarshalAs(UnmanagedType.Interface)] UID ipUID);
		/// <summary>
		/// Takes both the entry and the file, so a single relationship for that pair is returned,
		/// unlike the per-entry and per-file queries below, which return collections.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] public virtual extern IPCatEntryFileRelationship GetRelationshipByEntryAndFile([In, MarshalAs(UnmanagedType.Interface)] IPCatEntry pPCatEntry, [In, MarshalAs(UnmanagedType.Interface)] ICKBFile pCKBFile);
		/// <summary>
		/// Returns every relationship as one collection object owned by the COM side. Callers
		/// iterate it through the collection interface rather than a managed list.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] public virtual extern IPCatEntryFileRelationshipCollection GetAll();
		/// <summary>
		/// Filters relationships by an entry object. The ID-based variant further down filters by
		/// the entry's UID instead, for callers that hold no entry object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] public virtual extern IPCatEntryFileRelationshipCollection GetRelationshipsByEntry([In, MarshalAs(UnmanagedType.Interface)] IPCatEntry ipEntry);
		[MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] public virtual extern IPCatEntryFileRelationshipCollection GetRelationshipsByCKBFile([In, MarshalAs(UnmanagedType.Interface)] ICKBFile ipFile);
		/// <summary>
		/// Creation takes the entry and the file and hands back the new relationship as an
		/// interface, which can later be passed to DeleteEntryFileRelationship.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] public virtual extern IPCatEntryFileRelationship CreateEntryFileRelationship([In, MarshalAs(UnmanagedType.Interface)] IPCatEntry ipEntry, [In, MarshalAs(UnmanagedType.Interface)] ICKBFile ipFile);
		/// <summary>
		/// Deletion is keyed by the relationship object itself, not by its entry or file, so
		/// callers first obtain it through one of the lookup methods.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void DeleteEntryFileRelationship([In, MarshalAs(UnmanagedType.Interface)] IPCatEntryFileRelationship ipRelationship);
		/// <summary>
		/// Same filtering as the entry-object variant, but keyed by the entry's UID.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] public virtual extern IPCatEntryFileRelationshipCollection GetRelationshipsByEntryID([In, MarshalAs(UnmanagedType.Interface)] UID ipEntryID);
		/// <summary>
		/// This Upgrade overload has no config keyword and otherwise keeps the parameter order of
		/// the five-argument form: workspace, version manager, flag and cancel tracker. C# overload
		/// resolution selects it whenever four arguments are passed.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern cdbUpgradeError Upgrade([MarshalAs(UnmanagedType.Interface), In] IWorkspace pCKBWorkspace, [In, MarshalAs(UnmanagedType.Interface)] ICDBToolVersionManager pCDBToolVersionManager, [In] bool bIsCKB, [MarshalAs(UnmanagedType.Interface), In] ITrackCancel pTrackCancel);
	}
}
