/*
 * Reads a network's connectivity by element ID. For an edge it gives the from and to junctions.
 * For a junction it gives the number of adjacent edges, then each edge with its orientation,
 * either one by index or all at once into caller-supplied arrays. As an IUnknown interface, its
 * member order sets the slots.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using stdole;

namespace ESRI.ArcObjects.Core
{
	[Guid("803B5FF1-0AB3-11D1-9CD6-00805F74D243")]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface INetTopology
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetFromToJunctionEIDs(
			[MarshalAs(UnmanagedType.I4), In] int EdgeEID, 
			[MarshalAs(UnmanagedType.I4)] out int FromJunctionEID, 
			[MarshalAs(UnmanagedType.I4)] out int ToJunctionEID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		int GetAdjacentEdgeCount(
			[MarshalAs(UnmanagedType.I4), In] int atJunctionEID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetAdjacentEdge(
			[MarshalAs(UnmanagedType.I4), In] int atJunctionEID, 
			[MarshalAs(UnmanagedType.I4), In] int Index, 
			[MarshalAs(UnmanagedType.I4)] out int AdjacentEdge, 
			out bool ReverseOrientation);

		/// <summary>
		/// SizeParamIndex = 1 binds both arrays to adjacentEdgesCount, so the caller allocates them
		/// at that length, such as the value from GetAdjacentEdgeCount. [Out] copies the results
		/// back into those arrays.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetAdjacentEdges(
			[MarshalAs(UnmanagedType.I4), In] int atJunctionEID, 
			[MarshalAs(UnmanagedType.I4), In] int adjacentEdgesCount, 
			[MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1), Out] int[] adjacentEdges, 
			[MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1), Out] bool[] ReverseOrientation);
	}
}
