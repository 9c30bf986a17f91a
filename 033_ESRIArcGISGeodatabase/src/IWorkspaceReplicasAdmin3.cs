/*
 * Adds one member to the administration interface: a lookup that returns an ILongArray for a
 * dataset type and an int ID. Every IWorkspaceReplicasAdmin2 member, including those that type
 * inherits, is redeclared first in the same order so the vtable slots match the native layout.
 * get_ReplicasByDataset comes last. A caller holding this interface reaches all the earlier
 * members through it without casting.
 */
namespace ESRI.ArcGIS.Geodatabase
{
	[System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.InterfaceType((System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown))]
	[System.Runtime.InteropServices.TypeLibType((System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation))]
	[System.Runtime.InteropServices.Guid("9AA25800-7148-4680-9B14-D9F8818869AA")]
	public interface IWorkspaceReplicasAdmin3 : IWorkspaceReplicasAdmin2
	{
		/// <summary>
		/// The redeclarations from here through the IsReferencedByReplica indexer must stay in
		/// exactly this sequence, because the runtime assigns slots by position, not by name.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		new void AlterReplica([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IReplica Replica);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		new int RegisterReplica([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IReplica Replica);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		new void UnregisterReplica([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IReplica Replica, [System.Runtime.InteropServices.In] bool removeCOVersion);

		/// <summary>
		/// The dataset checks and calls keep their IWorkspaceReplicasAdmin2 signatures unchanged.
		/// Changing a parameter type here would alter how arguments are marshaled into that slot.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		new bool CanRegisterReplicaDataset([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IReplicaDataset ReplicaDataset, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IReplica Replica);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		new void RegisterReplicaDataset([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IReplicaDataset RDataset, [System.Runtime.InteropServices.In] ESRI.ArcGIS.Geodatabase.esriRowsType filter, [System.Runtime.InteropServices.In] bool UseGeometry, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string QueryDef, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFIDSet pSelID, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IReplica pToReplica);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		new bool CanUnregisterReplicaDataset([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IReplicaDataset ReplicaDataset);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		new void UnregisterReplicaDataset([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IReplicaDataset ReplicaDataset, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IReplica Replica);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		new void AlterReplica2([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IReplica Replica, [System.Runtime.InteropServices.In] bool PersistParentUserInfo);

		/// <summary>
		/// Keeps the same DispId and IndexerName as in IWorkspaceReplicasAdmin2, so both
		/// declarations describe one member for automation clients and for .NET callers.
		/// </summary>
		[System.Runtime.CompilerServices.IndexerName("IsReferencedByReplica")]
		[System.Runtime.InteropServices.DispId(1610743813)]
		new bool this[[System.Runtime.InteropServices.In] ESRI.ArcGIS.Geodatabase.esriDatasetType DatasetType, [System.Runtime.InteropServices.In] int DatasetID]
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// SpecialName with the get_ prefix marks this as a parameterized property accessor, which
		/// C# can only call as a method. It takes the same two key types as the
		/// IsReferencedByReplica indexer and returns the ILongArray as a COM interface pointer.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		ESRI.ArcGIS.esriSystem.ILongArray get_ReplicasByDataset([System.Runtime.InteropServices.In] ESRI.ArcGIS.Geodatabase.esriDatasetType DatasetType, [System.Runtime.InteropServices.In] int DatasetID);
	}
}
