/*
 * Wraps an extension that collects geometric networks and layers and returns feature layers by
 * position. It is an IUnknown-based COM interface, so calls bind by slot and member order matters.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
	[Guid("F5D2A40D-C2E5-11D2-BABF-00C04FA33C20")]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType((short)256)]
	public interface INetworkAnalysisExt
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AddNetwork(
		   [MarshalAs(UnmanagedType.Interface)] IGeometricNetwork GeometricNetwork);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void DeleteNetwork(
			[MarshalAs(UnmanagedType.Interface)] IGeometricNetwork GeometricNetwork);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void AddLayer(
			[MarshalAs(UnmanagedType.Interface), In] ILayer Layer);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void DropLayer(
			[MarshalAs(UnmanagedType.Interface), In] ILayer Layer);
		/// <summary>
		/// SpecialName keeps the get_ name as a plain method, so callers pass Index explicitly
		/// instead of using an indexer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[SpecialName]
		IFeatureLayer get_FeatureLayer(
			[MarshalAs(UnmanagedType.I4), In] int Index);
	}
}
