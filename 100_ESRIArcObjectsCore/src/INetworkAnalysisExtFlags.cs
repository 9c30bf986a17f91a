/*
 * Adds edge and junction flags to the network analysis extension, reads a junction flag by index,
 * and clears all flags. It is declared as an IUnknown COM interface whose member order defines its
 * slots.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
	[Guid("40BDBFC3-67D4-11D3-9F63-00C04F68E627")]
	[ComImport]
	[TypeLibType((short)256)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface INetworkAnalysisExtFlags
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AddEdgeFlag(
			[MarshalAs(UnmanagedType.Interface), In] IEdgeFlagDisplay EdgeFlag);

		/// <summary>
		/// Only junction flags have an index getter here; edge flags do not.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[SpecialName]
		IJunctionFlagDisplay get_JunctionFlag(
			[MarshalAs(UnmanagedType.I4), In] int Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void AddJunctionFlag(
			[MarshalAs(UnmanagedType.Interface), In] IJunctionFlagDisplay JunctionFlag);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void ClearFlags();
	}
}
