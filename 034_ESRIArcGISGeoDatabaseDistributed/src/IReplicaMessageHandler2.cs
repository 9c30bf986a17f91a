/*
 * Exposes a COM replica message handler to .NET: Init takes a message file name and an export
 * option, and read-only getters return the message's replica GUID, message type, both generation
 * numbers and its delta data changes.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;
using System.Runtime.CompilerServices;

namespace ESRI.ArcGIS.GeoDatabaseDistributed
{
	[Guid("37D98D2A-97E0-4252-86AC-AF3395581877")]
	[ComImport()]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IReplicaMessageHandler2 : IReplicaMessageHandler
	{
		/// <summary>
		/// Redeclared with new because a ComImport interface's vtable lists only the members it
		/// declares itself, so base methods must be repeated here in slot order.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		new void Init([In, MarshalAs(UnmanagedType.BStr)] string MsgFileName, [In] esriExportDataChangesOption MsgExportOption);

		#region Property IReplicaMessageHandler2 Members

		[DispId(1610678273)]
		string ReplicaGuid { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; }
		[DispId(1610678274)]
		esriReplicaMessageType MessageType { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		[DispId(1610678275)]
		int MyGenerationNumber { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		[DispId(1610678276)]
		int SibGenerationNumber { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		[DispId(1610678277)]
		IDeltaDataChanges DeltaDataChanges { [return: MarshalAs(UnmanagedType.Interface)][MethodImpl(MethodImplOptions.InternalCall)] get; }

		#endregion
	}
}
