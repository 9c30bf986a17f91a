/*
 * Exposes a COM object, identified by the Guid below, as a managed class for handling the series
 * entries of a production catalog. It covers finding series by ID, by name under a parent class or
 * through a related class, listing them all, and creating and deleting them. It also carries
 * catalog-manager lifecycle calls, table creation, upgrade and removal in a production workspace,
 * and version comparison and upgrade. No member has a managed body: each is extern with
 * InternalCall, so the runtime forwards the call to the matching COM interface method and marshals
 * arguments and results. Most lifecycle members appear three times, as public virtual members and
 * as explicit IPCatManager and IPCatSeriesManager implementations, and every form reaches the same
 * native object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
	/// <summary>
	/// ComImport with this Guid makes `new PCatSeriesManagerClass()` ask COM to create the object
	/// with that CLSID, and construction throws a COMException when that class is not registered on
	/// the machine. ClassInterfaceType.None means no class interface is exposed, so native code
	/// sees only the listed interfaces.
	/// </summary>
	[ComImport]
	[Guid("DDBE3461-E301-4590-B22C-F95DC4A7360F")]
	[ClassInterface(ClassInterfaceType.None)]
	public class PCatSeriesManagerClass : PCatSeriesManager, ICDBManager, IPCatManager, IPCatSeriesManager, ICDBUpgrade
	{
		/// <summary>
		/// The runtime returns the BSTR from the native getter as a new managed string and releases
		/// the native copy, so callers never free anything themselves.
		/// </summary>
		public virtual extern string ID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// Returned by value as the tagCDBVersionData struct, so the caller gets a copy and
		/// changing it does not reach the native object.
		/// </summary>
		public virtual extern tagCDBVersionData Version
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		public virtual extern string Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// Store and Cancel take no arguments, so whatever they commit or discard lives inside the
		/// native object rather than being passed in.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Store();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Cancel();

		/// <summary>
		/// The environment is passed as a COM interface pointer; the native side decides what it
		/// keeps from it and how long it holds it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Initialize([In][MarshalAs(UnmanagedType.Interface)] IProductEnvironment pProductEnvironment);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Shutdown();

		/// <summary>
		/// In COM interop a bool parameter is marshalled as a VARIANT_BOOL by default, so true
		/// crosses as -1 and false as 0.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Refresh([In] bool bRecycle);

		/// <summary>
		/// The configuration keywords travel as a BSTR, and messages are reported into the caller's
		/// IGPMessages object rather than returned.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void CreateTables([In][MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In][MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In][MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);

		/// <summary>
		/// Has the same argument shape as CreateTables, so the workspace, the keywords and the
		/// message sink are all supplied by the caller.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void UpgradeTables([In][MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In][MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In][MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);

		/// <summary>
		/// Unlike creation and upgrade, removal takes no configuration keywords, only the workspace
		/// and the message sink.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveTables([In][MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In][MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Reinitialize();

		public virtual extern string SolutionName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		public virtual extern string LastMod
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		public virtual extern bool IsEditable
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// Like every member here, a failing native call comes back as an HRESULT that the runtime
		/// turns into a managed exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Clear();

		/// <summary>
		/// The explicit IPCatManager members repeat the public ones so that code holding only that
		/// interface can call them; each call goes through that interface's own slot on the COM
		/// object.
		/// </summary>
		extern string IPCatManager.ID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		extern tagCDBVersionData IPCatManager.Version
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern string IPCatManager.Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPCatManager.Store();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPCatManager.Cancel();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPCatManager.Initialize([In][MarshalAs(UnmanagedType.Interface)] IProductEnvironment pProductEnvironment);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPCatManager.Shutdown();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPCatManager.Refresh([In] bool bRecycle);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPCatManager.CreateTables([In][MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In][MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In][MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPCatManager.UpgradeTables([In][MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In][MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In][MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPCatManager.RemoveTables([In][MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In][MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPCatManager.Reinitialize();

		extern string IPCatManager.SolutionName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		extern string IPCatManager.LastMod
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		extern bool IPCatManager.IsEditable
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPCatManager.Clear();

		/// <summary>
		/// The lookup key is a COM UID object rather than a string, and the result is an IPCatEntry
		/// interface pointer wrapped by the runtime.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IPCatEntry GetEntryByID([In][MarshalAs(UnmanagedType.Interface)] UID pEntryID);

		/// <summary>
		/// The IPCatSeriesManager copies follow the same pattern as the IPCatManager copies, adding
		/// GetEntryByID to that interface's surface.
		/// </summary>
		extern string IPCatSeriesManager.ID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		extern tagCDBVersionData IPCatSeriesManager.Version
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern string IPCatSeriesManager.Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPCatSeriesManager.Store();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPCatSeriesManager.Cancel();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPCatSeriesManager.Initialize([In][MarshalAs(UnmanagedType.Interface)] IProductEnvironment pProductEnvironment);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPCatSeriesManager.Shutdown();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPCatSeriesManager.Refresh([In] bool bRecycle);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPCatSeriesManager.CreateTables([In][MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In][MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In][MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPCatSeriesManager.UpgradeTables([In][MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In][MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In][MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPCatSeriesManager.RemoveTables([In][MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In][MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPCatSeriesManager.Reinitialize();

		extern string IPCatSeriesManager.SolutionName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		extern string IPCatSeriesManager.LastMod
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		extern bool IPCatSeriesManager.IsEditable
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPCatSeriesManager.Clear();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IPCatEntry IPCatSeriesManager.GetEntryByID([In][MarshalAs(UnmanagedType.Interface)] UID pEntryID);

		/// <summary>
		/// Returns the series as an IPCatSeries, which is narrower than the IPCatEntry that
		/// GetEntryByID returns for a UID.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IPCatSeries GetSeriesById([In][MarshalAs(UnmanagedType.Interface)] UID pUID);

		/// <summary>
		/// A name alone is not the key; the lookup also takes the parent catalog class, so the same
		/// name can be looked up under different parents.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IPCatSeries GetSeriesByName([In][MarshalAs(UnmanagedType.BStr)] string sName, [In][MarshalAs(UnmanagedType.Interface)] IPCatClass pParentClass);

		/// <summary>
		/// Results come back as an IPCatSeriesCollection interface, whose contents and ordering are
		/// decided by the native side.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IPCatSeriesCollection GetAll();

		/// <summary>
		/// Takes a catalog class and returns a collection, in the same form as GetAll, of the
		/// series connected to that class.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IPCatSeriesCollection GetRelatedSeries([In][MarshalAs(UnmanagedType.Interface)] IPCatClass pPCatClass);

		/// <summary>
		/// Creation takes the name, description, visibility flag, owning class, entry type and a
		/// template file object, and returns the new series as an IPCatSeries.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IPCatSeries CreateSeries([In][MarshalAs(UnmanagedType.BStr)] string sName, [In][MarshalAs(UnmanagedType.BStr)] string sDescription, [In] bool bVisible, [In][MarshalAs(UnmanagedType.Interface)] IPCatClass pPCatClass, [In][MarshalAs(UnmanagedType.Interface)] IPCatEntryType pPCatEntryType, [In][MarshalAs(UnmanagedType.Interface)] ICKBFile pTemplateMXD);

		/// <summary>
		/// bDeleteDescendants comes first, ahead of the series itself, and the ITrackCancel object
		/// lets the caller follow or interrupt the deletion.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DeleteSeries([In] bool bDeleteDescendants, [In][MarshalAs(UnmanagedType.Interface)] IPCatSeries pPCatSeries, [In][MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);

		/// <summary>
		/// iUpgradeCount is an out value written by the native side; being uint, it can never be
		/// negative.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern cdbVOCompare Compare([In][MarshalAs(UnmanagedType.Interface)] IWorkspace pCKBWorkspace, [In][MarshalAs(UnmanagedType.Interface)] ICDBToolVersionManager pCDBToolVersionManager, [In] bool bIsCKB, out uint iUpgradeCount);

		/// <summary>
		/// This public form takes a configuration keyword; the ITrackCancel argument lets the
		/// caller follow or interrupt a long upgrade.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern cdbUpgradeError Upgrade([In][MarshalAs(UnmanagedType.Interface)] IWorkspace pCKBWorkspace, [In][MarshalAs(UnmanagedType.BStr)] string bstrConfigKeyword, [In][MarshalAs(UnmanagedType.Interface)] ICDBToolVersionManager pCDBToolVersionManager, [In] bool bIsCKB, [In][MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);
		/// <summary>
		/// Callers that hold only ICDBUpgrade reach this four-argument form, which passes no
		/// configuration keyword.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern cdbUpgradeError ICDBUpgrade.Upgrade([MarshalAs(UnmanagedType.Interface), In] IWorkspace pCKBWorkspace, [In, MarshalAs(UnmanagedType.Interface)] ICDBToolVersionManager pCDBToolVersionManager, [In] bool bIsCKB, [MarshalAs(UnmanagedType.Interface), In] ITrackCancel pTrackCancel);
	}
}
