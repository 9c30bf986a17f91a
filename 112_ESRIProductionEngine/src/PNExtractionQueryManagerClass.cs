/*
 * Wraps a native COM object that creates, looks up and deletes extraction-query objects and
 * creates, upgrades or removes their tables in a production workspace. Every member is extern with
 * InternalCall, so no managed body runs. The runtime forwards each call to the native object and
 * turns a failing HRESULT into an exception. The manager surface appears twice: once as public
 * virtual members and once as explicit IPNExtractionQueryManager members, with the same parameters
 * and marshalling.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
	/// <summary>
	/// With ComImport and the Guid, constructing this class asks COM to create the native object
	/// registered under that class identifier. ClassInterfaceType.None means .NET adds no class
	/// interface of its own, so only the listed interfaces are exposed.
	/// </summary>
	[ComImport]
	[Guid("B88D457F-D3E5-434F-BDDD-95095AC05D9C")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class PNExtractionQueryManagerClass : PNExtractionQueryManager, ICDBManager, ICDBUpgrade, IPNExtractionQueryManager
	{
		/// <summary>
		/// ID, Name, SolutionName and LastMod are get-only strings returned as BSTRs, which the
		/// interop marshaller converts into .NET strings.
		/// </summary>
		public virtual extern string ID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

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

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Store();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Cancel();

		/// <summary>
		/// Initialize and Shutdown are separate native calls with no managed pairing. Nothing here
		/// enforces calling Initialize before other members or Shutdown afterwards, so any such
		/// ordering rule is kept by the native object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Initialize([In, MarshalAs(UnmanagedType.Interface)] IProductEnvironment pProductEnvironment);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Shutdown();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Refresh([In] bool bRecycle);

		/// <summary>
		/// CreateTables and UpgradeTables carry a configuration-keyword string alongside the
		/// workspace, while RemoveTables takes none. The IGPMessages argument is handed through as
		/// an interface pointer for the native side to use.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void CreateTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void UpgradeTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);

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

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Clear();

		/// <summary>
		/// Compare returns its result as a cdbVOCompare value and reports a count through the out
		/// parameter. Because iUpgradeCount is a uint, it is never negative.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern cdbVOCompare Compare([In, MarshalAs(UnmanagedType.Interface)] IWorkspace pCKBWorkspace, [In, MarshalAs(UnmanagedType.Interface)] ICDBToolVersionManager pCDBToolVersionManager, [In] bool bIsCKB, out uint iUpgradeCount);

		/// <summary>
		/// This Upgrade takes a configuration keyword. The explicit ICDBUpgrade.Upgrade below has
		/// the same parameters without it. A call made through the class type reaches this
		/// overload, while a call through an ICDBUpgrade reference reaches the explicit one.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern cdbUpgradeError Upgrade([In, MarshalAs(UnmanagedType.Interface)] IWorkspace pCKBWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrConfigKeyword, [In, MarshalAs(UnmanagedType.Interface)] ICDBToolVersionManager pCDBToolVersionManager, [In] bool bIsCKB, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);

		/// <summary>
		/// These explicit members are reachable only through an IPNExtractionQueryManager
		/// reference. Like the public ones, they forward straight to the native object.
		/// </summary>
		extern string IPNExtractionQueryManager.ID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		extern tagCDBVersionData IPNExtractionQueryManager.Version
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern string IPNExtractionQueryManager.Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPNExtractionQueryManager.Store();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPNExtractionQueryManager.Cancel();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPNExtractionQueryManager.Initialize([In, MarshalAs(UnmanagedType.Interface)] IProductEnvironment pProductEnvironment);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPNExtractionQueryManager.Shutdown();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPNExtractionQueryManager.Refresh([In] bool bRecycle);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPNExtractionQueryManager.CreateTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPNExtractionQueryManager.UpgradeTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPNExtractionQueryManager.RemoveTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPNExtractionQueryManager.Reinitialize();

		extern string IPNExtractionQueryManager.SolutionName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		extern string IPNExtractionQueryManager.LastMod
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		extern bool IPNExtractionQueryManager.IsEditable
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPNExtractionQueryManager.Clear();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IPNExtractionQuery CreateExtractionQuery([In, MarshalAs(UnmanagedType.Interface)] IPLTSSQLStatement pPLTSSQLStatement, [In, MarshalAs(UnmanagedType.Interface)] IPCatClassVersionDatasetRelationship ipCVDR, [In, MarshalAs(UnmanagedType.Interface)] IPCatEntry ipPCatEntry, [In] bool bOverride);

		/// <summary>
		/// A single query is looked up by UID, while collections are looked up by relationship, by
		/// entry, or all at once. The delete methods below mirror these selectors: single query,
		/// entry, relationship.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IPNExtractionQuery GetExtractionQuery([In, MarshalAs(UnmanagedType.Interface)] UID ipUID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IPNExtractionQueryCollection GetExtractionQueriesByClassVersionDataset([In, MarshalAs(UnmanagedType.Interface)] IPCatClassVersionDatasetRelationship ipCVDR);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IPNExtractionQueryCollection GetExtractionQueriesByEntry([In, MarshalAs(UnmanagedType.Interface)] IPCatEntry ipPCatEntry);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IPNExtractionQueryCollection GetAll();

		/// <summary>
		/// Deletion takes the query object rather than its UID, so a caller holding only a UID must
		/// first obtain the object through GetExtractionQuery.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DeleteExtractionQuery([In, MarshalAs(UnmanagedType.Interface)] IPNExtractionQuery ipPNExtractionQuery);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DeleteExtractionQueriesByEntry([In, MarshalAs(UnmanagedType.Interface)] IPCatEntry ipPCatEntry);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DeleteExtractionQueriesByClassVersionDataset([In, MarshalAs(UnmanagedType.Interface)] IPCatClassVersionDatasetRelationship ipCVDR);
		/// <summary>
		/// The attribute order here differs from the public Upgrade but does not change
		/// marshalling. This overload is reachable only through an ICDBUpgrade reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern cdbUpgradeError ICDBUpgrade.Upgrade([MarshalAs(UnmanagedType.Interface), In] IWorkspace pCKBWorkspace, [In, MarshalAs(UnmanagedType.Interface)] ICDBToolVersionManager pCDBToolVersionManager, [In] bool bIsCKB, [MarshalAs(UnmanagedType.Interface), In] ITrackCancel pTrackCancel);
	}
}
