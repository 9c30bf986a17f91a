/*
 * Declares the COM view of the native manager that stores extraction queries, where each call goes
 * through the vtable slot fixed by its position in this list. A query is created from an SQL
 * statement, a class version dataset relationship and a catalog entry. Queries can then be fetched
 * by UID or as collections by either key, and deleted singly or in bulk. Table creation, upgrade
 * and removal run against a production workspace and report through an IGPMessages sink.
 */
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ESRI.Production.Engine
{
	/// <summary>
	/// Manages stored extraction queries. The members through Refresh mirror the ICDBManager layout
	/// and must keep their order.
	/// </summary>
	[ComImport]
	[Guid("F8095EB5-6F01-456D-809D-9A29FE4B237C")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
	public interface IPNExtractionQueryManager : ICDBManager
	{
		[DispId(1610678272)]
		string ID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		[DispId(1610678273)]
		string Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Store();
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Cancel();
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Initialize([In] [MarshalAs(UnmanagedType.Interface)] IProductEnvironment pProductEnvironment);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Shutdown();
		/// <summary>
		/// bRecycle has no MarshalAs, so the default COM interop marshalling for bool applies and
		/// it crosses as a VARIANT_BOOL.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Refresh([In] bool bRecycle);
		/// <summary>
		/// LastMod starts the 1610743808 DispId range, which marks the members this interface adds
		/// after the restated base slots.
		/// </summary>
		[DispId(1610743808)]
		string LastMod
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		[DispId(1610743809)]
		bool IsEditable
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Clear();
		/// <summary>
		/// A query is tied to both a class version dataset relationship and a catalog entry.
		/// bOverride is passed straight to the native side.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IPNExtractionQuery CreateExtractionQuery([In] [MarshalAs(UnmanagedType.Interface)] IPLTSSQLStatement pPLTSSQLStatement, [In] [MarshalAs(UnmanagedType.Interface)] IPCatClassVersionDatasetRelationship ipCVDR, [In] [MarshalAs(UnmanagedType.Interface)] IPCatEntry ipPCatEntry, [In] bool bOverride);
		/// <summary>
		/// The UID taken here is the same type that a query's ID property returns, so an ID read
		/// from a query can be passed back to fetch it again.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IPNExtractionQuery GetExtractionQuery([In] [MarshalAs(UnmanagedType.Interface)] UID ipUID);
		/// <summary>
		/// This returns a collection and not a single query, so several queries can share one
		/// dataset relationship; read Count before calling Item.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IPNExtractionQueryCollection GetExtractionQueriesByClassVersionDataset([In] [MarshalAs(UnmanagedType.Interface)] IPCatClassVersionDatasetRelationship ipCVDR);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IPNExtractionQueryCollection GetExtractionQueriesByEntry([In] [MarshalAs(UnmanagedType.Interface)] IPCatEntry ipPCatEntry);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IPNExtractionQueryCollection GetAll();
		/// <summary>
		/// This deletes one query object, while the two bulk deletes below take a key instead.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void DeleteExtractionQuery([In] [MarshalAs(UnmanagedType.Interface)] IPNExtractionQuery ipPNExtractionQuery);
		/// <summary>
		/// There are two bulk deletes, one by entry and one by dataset relationship. Each removes
		/// every query that matches its key.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void DeleteExtractionQueriesByEntry([In] [MarshalAs(UnmanagedType.Interface)] IPCatEntry ipPCatEntry);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void DeleteExtractionQueriesByClassVersionDataset([In] [MarshalAs(UnmanagedType.Interface)] IPCatClassVersionDatasetRelationship ipCVDR);
		/// <summary>
		/// Version has no DispId, and its tagCDBVersionData struct is returned by value.
		/// </summary>
		tagCDBVersionData Version
		{
		    [MethodImpl(MethodImplOptions.InternalCall)]
		    get;
		}
		/// <summary>
		/// CreateTables and UpgradeTables take the same three arguments, and RemoveTables takes no
		/// configuration keywords.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void CreateTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void UpgradeTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void RemoveTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Reinitialize();
		/// <summary>
		/// SolutionName has no DispId either, so only its position fixes it as the final vtable
		/// slot.
		/// </summary>
		string SolutionName
		{
		    [MethodImpl(MethodImplOptions.InternalCall)]
		    [return: MarshalAs(UnmanagedType.BStr)]
		    get;
		}
	}
}
