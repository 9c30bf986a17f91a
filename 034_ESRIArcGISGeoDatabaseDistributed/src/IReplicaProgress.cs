/*
 * Forwards replication progress to a COM implementation: Startup names the operation being begun,
 * and write-only setters report the current operation, the operation count and the object count.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;
using System.Runtime.CompilerServices;

namespace ESRI.ArcGIS.GeoDatabaseDistributed
{
	[Guid("5435D16A-5AA0-427F-BDAD-24BD6AABF858")]
	[ComImport()]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IReplicaProgress
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Startup([In] esriReplicaProgress rProgress);

		#region Property IReplicaProgress Members

		[DispId(1610678273)]
		esriReplicaProgress CurrentReplicaOperation { [MethodImpl(MethodImplOptions.InternalCall)][param: In] set; }
		[DispId(1610678274)]
		int ReplicaOperations { [MethodImpl(MethodImplOptions.InternalCall)][param: In] set; }
		[DispId(1610678275)]
		int ReplicaObjectCount { [MethodImpl(MethodImplOptions.InternalCall)][param: In] set; }

		#endregion
	}

	#region Event Handlers

	/// <summary>
	/// The delegate's signature mirrors Startup, and ComVisible(false) keeps it a .NET-only type.
	/// </summary>
	[ComVisible(false)]
	public delegate void IReplicaProgress_StartupEventHandler([In] esriReplicaProgress rProgress);
	#endregion
}
