using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;
namespace ESRI.Production.Engine
{
	
	
	// Defines methods that handle storage, recall, and manipulation of replication history objects.
	[ComImport]
	[Guid("B4B0E684-7FA4-4678-A5AC-D8FC94BA62F0")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IPNReplicationHistoryManager : ICDBManager
	{
		
		// The universally unique identifier of the manager.
		[DispId(1610678272)]
		string ID
		{
			// The manager identifier is a string here, while a history object exposes its ID as a
			// UID interface.
			[return : MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		// The version of the manager.
		[DispId(1610678273)]
		tagCDBVersionData Version
		{
			// The struct is returned by value with no MarshalAs attribute, so its layout must
			// match the native definition exactly.
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		// The name of the manager.
		[DispId(1610678274)]
		string Name
		{
			[return : MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		// Stores any changes to the manager.
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Store();
		
		// Cancels any changes made to the manager.
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Cancel();
		
		// Initializes the manager.
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Initialize([In] [MarshalAs(UnmanagedType.Interface)] IProductEnvironment pProductEnvironment);
		
		// Shuts down and disposes of the manager.
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Shutdown();
		
		// Refreshes the manager.
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Refresh([In] bool bRecycle);
		
		// Creates and saves the replication history tables.
		[MethodImpl(MethodImplOptions.InternalCall)]
		void CreateTables([In] [MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In] [MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages);
		
		// Upgrades the replication history tables.
		[MethodImpl(MethodImplOptions.InternalCall)]
		void UpgradeTables([In] [MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In] [MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages);
		
		// Removes the replication history tables.
		[MethodImpl(MethodImplOptions.InternalCall)]
		void RemoveTables([In] [MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages);
		
		// Reinitializes the manager.
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Reinitialize();
		
		// The name of the currently loaded solution.
		[DispId(1610678284)]
		string SolutionName
		{
			// SolutionName and LastMod describe the loaded solution, not the manager itself, and
			// have their own dispatch ids.
			[return : MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		// The solution's last modification date.
		[DispId(1610743808)]
		string LastMod
		{
			[return : MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		// Determines whether or not the workspace is editable.
		[DispId(1610743809)]
		bool IsEditable
		{
			// Callers should check this before Store or any create or delete call, since those
			// need an editable workspace.
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		// Removes all of the objects from memory.
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Clear();
		
		// Creates and returns a replication history object.
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IPNReplicationHistory CreateReplicationHistory([In] [MarshalAs(UnmanagedType.BStr)] string sReplicaName, [In] [MarshalAs(UnmanagedType.BStr)] string sReplicaDate, [In] [MarshalAs(UnmanagedType.Interface)] IPCatInstance ipPCatInstance, [In] [MarshalAs(UnmanagedType.Interface)] ICKBFile ipFile, [In] int iGenerationNo);
		
		// Returns a replication history object.
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IPNReplicationHistory GetReplicationHistory([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID ipUID);
		
		// Returns a collection of all replication history objects.
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IPNReplicationHistoryCollection GetAll();
		
		// Deletes a replication history object.
		[MethodImpl(MethodImplOptions.InternalCall)]
		void DeleteReplicationHistory([In] [MarshalAs(UnmanagedType.Interface)] IPNReplicationHistory ipReplicationHistory);
		
		// Gets all replication history objects for the given instance.
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IPNReplicationHistoryCollection GetReplicationHistoriesByInstance([In] [MarshalAs(UnmanagedType.Interface)] IPCatInstance ipInstance);
		
		// Gets all replication history objects for a given database file.
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IPNReplicationHistoryCollection GetReplicationHistoriesByDatabaseFile([In] [MarshalAs(UnmanagedType.Interface)] ICKBFile ipDatabaseFile);
		
		// Gets all unapplied replication history objects for the given instance.
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IPNReplicationHistoryCollection GetUnAppliedReplicationHistoriesByInstance([In] [MarshalAs(UnmanagedType.Interface)] IPCatInstance ipInstance);
		
		// Deletes all replication histories which relate to a given instance.
		[MethodImpl(MethodImplOptions.InternalCall)]
		void DeleteReplicationHistoriesByInstance([In] [MarshalAs(UnmanagedType.Interface)] IPCatInstance ipInstance);
		
		/// <summary>
		/// Takes the GUID as a string, unlike GetReplicationHistory, which takes a UID object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void DeleteReplicationHistoriesByID([In] [MarshalAs(UnmanagedType.BStr)] string bstrGUID);
	}
}
