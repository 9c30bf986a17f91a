/*
 * Binds the COM interface with this GUID as an extension of IReplica. It redeclares each inherited
 * read-only property and Init2 with new, so they occupy this interface's own vtable slots in the
 * inherited order. It adds no members beyond these redeclarations. Each getter returns its value
 * straight from the COM object: replica identity, owner, version, parent, date, GUID, description,
 * connection info, role and datasets.
 */
using System;
using System.Security;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[Guid("3B29C4B9-4989-4871-8006-57DCC67F59D9")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IReplica2 : IReplica
	{
		/// <summary>
		/// DispIds run one after another, from 1610678272 to 1610678282, in declaration order, and
		/// they must stay matched to the slot order.
		/// </summary>
		[DispId(1610678272)]
		new int ReplicaID
		{
			[MethodImpl(MethodImplOptions.InternalCall)] get;
		}

		[DispId(1610678273)]
		new string Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;
		}

		[DispId(1610678274)]
		new string Owner
		{
			[MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;
		}

		[DispId(1610678275)]
		new string Version
		{
			[MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;
		}

		[DispId(1610678276)]
		new int ParentID
		{
			[MethodImpl(MethodImplOptions.InternalCall)] get;
		}

		/// <summary>
		/// Returned as a raw double. This declaration performs no date conversion.
		/// </summary>
		[DispId(1610678277)]
		new double ReplicaDate
		{
			[MethodImpl(MethodImplOptions.InternalCall)] get;
		}

		[DispId(1610678278)]
		new string ReplicaGuid
		{
			[MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;
		}

		/// <summary>
		/// Interface pointers like this one are marshalled as COM interfaces, so the caller
		/// receives a runtime callable wrapper.
		/// </summary>
		[DispId(1610678279)]
		new IReplicaDescription Description
		{
			[MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get;
		}

		[DispId(1610678280)]
		new IWorkspaceName ConnectionInfo
		{
			[MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get;
		}

		[DispId(1610678281)]
		new esriReplicaType ReplicaRole
		{
			[MethodImpl(MethodImplOptions.InternalCall)] get;
		}

		[DispId(1610678282)]
		new IEnumReplicaDataset ReplicaDatasets
		{
			[MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get;
		}

		/// <summary>
		/// Init2 has no DispId. It takes the geoprocessing replica and the target workspace as
		/// interface pointers and returns nothing.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		new void Init2([In][MarshalAs(UnmanagedType.Interface)] IGPReplica GPReplica, [In][MarshalAs(UnmanagedType.Interface)] IWorkspace TargetWorkspace);
	}
}
