/*
 * Extends the replica administration COM interface with per-dataset registration checks and calls,
 * a second alter method that takes an extra flag, and a two-key boolean lookup. The first three
 * members repeat IWorkspaceReplicasAdmin in its order, so the runtime lays out the base slots
 * first. The new members follow in the order shown. Every call forwards to the native object, and
 * failing HRESULTs are raised as exceptions.
 */
namespace ESRI.ArcGIS.Geodatabase
{
	[System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.TypeLibType((System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation))]
	[System.Runtime.InteropServices.InterfaceType((System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown))]
	[System.Runtime.InteropServices.Guid("9AA14E6D-AA5A-4DAE-A868-D70E8FD5A0BE")]
	public interface IWorkspaceReplicasAdmin2 : IWorkspaceReplicasAdmin
	{
		/// <summary>
		/// Redeclared with new to hold the base slot. Removing or moving it would shift every later
		/// slot and make calls land on the wrong native method.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		new void AlterReplica([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IReplica Replica);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		new int RegisterReplica([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IReplica Replica);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		new void UnregisterReplica([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IReplica Replica, [System.Runtime.InteropServices.In] bool removeCOVersion);

		/// <summary>
		/// Takes the same dataset and replica pair as RegisterReplicaDataset and returns a bool, so
		/// a caller can check the pair before making the registering call.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		bool CanRegisterReplicaDataset([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IReplicaDataset ReplicaDataset, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IReplica Replica);

		/// <summary>
		/// Passes six arguments to the native side, in this order: the dataset pointer, an
		/// esriRowsType enum value, a bool, a query string as a BSTR, an IFIDSet pointer and the
		/// target replica pointer. The order must match the native signature exactly.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void RegisterReplicaDataset([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IReplicaDataset RDataset, [System.Runtime.InteropServices.In] ESRI.ArcGIS.Geodatabase.esriRowsType filter, [System.Runtime.InteropServices.In] bool UseGeometry, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string QueryDef, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFIDSet pSelID, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IReplica pToReplica);

		/// <summary>
		/// Unlike the register check, this check takes only the dataset, while
		/// UnregisterReplicaDataset below also names the replica.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		bool CanUnregisterReplicaDataset([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IReplicaDataset ReplicaDataset);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void UnregisterReplicaDataset([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IReplicaDataset ReplicaDataset, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IReplica Replica);

		/// <summary>
		/// Takes the same replica pointer as AlterReplica plus one bool. It therefore occupies its
		/// own slot rather than overloading the earlier method.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void AlterReplica2([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IReplica Replica, [System.Runtime.InteropServices.In] bool PersistParentUserInfo);

		/// <summary>
		/// Exposed to .NET as the IsReferencedByReplica indexer, keyed by an esriDatasetType and an
		/// int. A getter is its only accessor, so the value is read-only from managed code.
		/// </summary>
		[System.Runtime.CompilerServices.IndexerName("IsReferencedByReplica")]
		[System.Runtime.InteropServices.DispId(1610743813)]
		bool this[[System.Runtime.InteropServices.In] ESRI.ArcGIS.Geodatabase.esriDatasetType DatasetType, [System.Runtime.InteropServices.In] int DatasetID]
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
	}
}
