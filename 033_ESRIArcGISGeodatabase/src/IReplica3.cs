/*
 * Binds the COM interface with this GUID as an extension of IReplica2. It first repeats every
 * IReplica2 member with new, so those slots keep their inherited positions. It then adds read-only
 * properties for three generation numbers, a log enumeration, all replica datasets, access type,
 * reconcile policy, a conflict flag, a receiving version name, replica state and a sibling
 * connection string. Init2 sits between AllReplicaDatasets and AccessType, where the new DispId
 * sequence skips 1610743813. Moving Init2 or any other member would shift every later vtable slot
 * and misroute calls on the COM object.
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
	[Guid("A3213932-009D-4A49-AE5E-945F32E079F2")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IReplica3 : IReplica2
	{
		/// <summary>
		/// These redeclared members reuse IReplica2's DispIds from 1610678272 upward and must stay
		/// in the same order as there.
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
		/// Members added by this interface begin a new DispId range at 1610743808.
		/// </summary>
		[DispId(1610743808)]
		int MyGenerationNumber
		{
			[MethodImpl(MethodImplOptions.InternalCall)] get;
		}

		[DispId(1610743809)]
		int SibGenerationNumber
		{
			[MethodImpl(MethodImplOptions.InternalCall)] get;
		}

		[DispId(1610743810)]
		int SibMyGenNumber
		{
			[MethodImpl(MethodImplOptions.InternalCall)] get;
		}

		/// <summary>
		/// The log comes back as an IEnumReplicaLog interface pointer.
		/// </summary>
		[DispId(1610743811)]
		IEnumReplicaLog Log
		{
			[MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get;
		}

		[DispId(1610743812)]
		IEnumReplicaDataset AllReplicaDatasets
		{
			[MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get;
		}

		/// <summary>
		/// Init2 keeps its position in the vtable. Moving it would shift the slots of AccessType
		/// and every member after it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		new void Init2([In][MarshalAs(UnmanagedType.Interface)] IGPReplica GPReplica, [In][MarshalAs(UnmanagedType.Interface)] IWorkspace TargetWorkspace);

		[DispId(1610743814)]
		esriReplicaAccessType AccessType
		{
			[MethodImpl(MethodImplOptions.InternalCall)] get;
		}

		[DispId(1610743815)]
		esriReplicaReconcilePolicyType ReconcilePolicyType
		{
			[MethodImpl(MethodImplOptions.InternalCall)] get;
		}

		/// <summary>
		/// This getter-only bool uses the default COM interop marshalling, with no MarshalAs
		/// attribute.
		/// </summary>
		[DispId(1610743816)]
		bool HasConflicts
		{
			[MethodImpl(MethodImplOptions.InternalCall)] get;
		}

		[DispId(1610743817)]
		string ReplicaReceivingVersion
		{
			[MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;
		}

		[DispId(1610743818)]
		esriReplicaState ReplicaState
		{
			[MethodImpl(MethodImplOptions.InternalCall)] get;
		}

		/// <summary>
		/// The last slot in the interface. Its string comes back as a BSTR.
		/// </summary>
		[DispId(1610743819)]
		string SibConnectionString
		{
			[MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;
		}
	}
}
