/*
 * Declares an IUnknown-based COM interface for reading what lies next to a network element.
 * FindAdjacent takes an edge ID and a junction ID and reports a count through its out parameter.
 * The singular Query methods read one neighbour at a time by Index, while the plural ones fill
 * caller-supplied arrays in a single call. Every weight comes back as a VARIANT boxed into object.
 */
namespace ESRI.ArcObjects.Core
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	[ComImport, Guid("19F99C81-A089-11D0-9CC9-00805F74D243"), InterfaceType((short) 1)]
	public interface IForwardStar
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void FindAdjacent([In] int fromEdgeEID, [In] int atJunctionEID, out int adjacentEdgesCount);
		/// <summary>
		/// UnmanagedType.Struct on the out object marshals the weight as a VARIANT, so its runtime
		/// type depends on what the callee stores.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void QueryAdjacentJunction([In] int Index, out int adjacentJunctionEID, [MarshalAs(UnmanagedType.Struct)] out object adjacentJunctionWeightValue);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void QueryAdjacentEdge([In] int Index, out int adjacentEdgeEID, out bool ReverseOrientation, [MarshalAs(UnmanagedType.Struct)] out object adjacentEdgeWeightValue);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void QueryAtTurn([In] int Index, out int adjacentTurnEID, [MarshalAs(UnmanagedType.Struct)] out object adjacentTurnWeightValue);
		/// <summary>
		/// SizeParamIndex 0 makes Count the marshalled length of every array here, so each array
		/// must hold at least Count elements. For example, with Count 3 the callee returns three
		/// IDs and three weights.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void QueryAdjacentJunctions([In] int Count, [Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] int[] adjacentJunctionEIDs, [Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] object[] adjacentJunctionsWeightValue);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void QueryAdjacentEdges([In] int Count, [Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] int[] adjacentEdgeEIDs, [Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] bool[] ReverseOrientation, [Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] object[] adjacentEdgesWeightValue);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void QueryAtTurns([In] int Count, [Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] int[] adjacentTurnEIDs, [Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] object[] adjacentTurnsWeightValue);
	}
}
