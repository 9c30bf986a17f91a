/*
 * Declares a COM interface, bound by the runtime to a native object through its GUID, that repeats
 * the replica lookup and refresh members of IWorkspaceReplicas. The interface is IUnknown-based,
 * so the runtime builds its vtable only from the members declared here. For that reason each base
 * member is redeclared with new, in the base's order. Callers get a runtime wrapper from the
 * native side, and every call passes straight to the native implementation.
 */
namespace ESRI.ArcGIS.Geodatabase
{
	[System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.TypeLibType((System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation))]
	[System.Runtime.InteropServices.Guid("21841681-BC98-4C79-AFF1-B13CCD06F107")]
	[System.Runtime.InteropServices.InterfaceType((System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown))]
	public interface IWorkspaceReplicas2 : IWorkspaceReplicas
	{
		/// <summary>
		/// The DispId is the automation identifier for this member. The getter hands back a native
		/// interface pointer wrapped as IEnumReplica.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610678272)]
		new ESRI.ArcGIS.Geodatabase.IEnumReplica Replicas
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// IndexerName makes this C# indexer appear to other .NET languages as ReplicaByName. The
		/// string key crosses to native code as a BSTR.
		/// </summary>
		[System.Runtime.CompilerServices.IndexerName("ReplicaByName")]
		[System.Runtime.InteropServices.DispId(1610678273)]
		new ESRI.ArcGIS.Geodatabase.IReplica this[[System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ReplicaName]
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// SpecialName with the get_ prefix marks this as the accessor of a parameterized COM
		/// property. C# cannot express that, so callers invoke it as a plain method with an int
		/// key.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		new ESRI.ArcGIS.Geodatabase.IReplica get_ReplicaByID([System.Runtime.InteropServices.In] int ReplicaID);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		new ESRI.ArcGIS.Geodatabase.IReplica get_ReplicaByGuid([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ReplicaGuid);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		new void RefreshReplicas();

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		new void RefreshReplica([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ReplicaGuid);
	}
}
