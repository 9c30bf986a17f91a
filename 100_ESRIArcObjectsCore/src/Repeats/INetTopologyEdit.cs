/*
 * Extends the topology reader with edits. Junctions are added from an element description, and
 * edges are added between two junction EIDs; both return an int. Elements are deleted by user IDs,
 * by a single EID or by an array of EIDs. The four INetTopology read methods are declared again
 * first, hiding the base members, because a ComImport IUnknown interface gets slots only from the
 * members it declares, in declaration order.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using stdole;

namespace ESRI.ArcObjects.Core
{
	[Guid("2395087D-02D5-11D1-9CD5-00805F74D243")]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface INetTopologyEdit : INetTopology
	{
		/// <summary>
		/// Same signatures as in INetTopology, here with an explicit [Out], which makes no
		/// difference on out parameters.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetFromToJunctionEIDs(
			[MarshalAs(UnmanagedType.I4), In] int EdgeEID, 
			[MarshalAs(UnmanagedType.I4), Out] out int FromJunctionEID, 
			[MarshalAs(UnmanagedType.I4), Out] out int ToJunctionEID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		int GetAdjacentEdgeCount(
			[MarshalAs(UnmanagedType.I4), In] int atJunctionEID);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetAdjacentEdge(
			[MarshalAs(UnmanagedType.I4), In] int atJunctionEID, 
			[MarshalAs(UnmanagedType.I4), In] int Index, 
			[MarshalAs(UnmanagedType.I4), Out] out int AdjacentEdge, 
			[Out] out bool ReverseOrientation);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetAdjacentEdges(
			[MarshalAs(UnmanagedType.I4), In] int atJunctionEID, 
			[MarshalAs(UnmanagedType.I4), In] int adjacentEdgesCount, 
			[MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1), Out] int[] adjacentEdges, 
			[MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1), Out] bool[] ReverseOrientation);

		[MethodImpl(MethodImplOptions.InternalCall)]
		int AddJunction(
			[MarshalAs(UnmanagedType.Interface), In] INetElementDescription junctionDescription);

		/// <summary>
		/// The edge's ends are given as junction EIDs, such as those AddJunction returns, rather
		/// than as descriptions.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		int AddEdgeByEndEIDs(
			[MarshalAs(UnmanagedType.Interface), In] INetElementDescription edgeDescription, 
			[MarshalAs(UnmanagedType.I4), In] int FromJunctionEID, 
			[MarshalAs(UnmanagedType.I4), In] int ToJunctionEID);

		/// <summary>
		/// Identifies the element by user class, user ID and sub ID together with its element type,
		/// rather than by EID.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void DeleteByID(
			[MarshalAs(UnmanagedType.I4), In] int UserClassID, 
			[MarshalAs(UnmanagedType.I4), In] int UserID, 
			[MarshalAs(UnmanagedType.I4), In] int UserSubID, 
			[MarshalAs(UnmanagedType.I4), In] esriElementType ElementType);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void DeleteByEID(
			[MarshalAs(UnmanagedType.I4), In] int EID, 
			[MarshalAs(UnmanagedType.I4), In] esriElementType ElementType);

		/// <summary>
		/// SizeParamIndex = 1 ties elementEIDs to ElementCount, so with ElementCount 3 only the
		/// first three EIDs are marshaled. Every EID in one call shares a single element type.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void DeleteByEIDs(
			[MarshalAs(UnmanagedType.I4), In] esriElementType ElementType, 
			[MarshalAs(UnmanagedType.I4), In] int ElementCount, 
			[MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1), In] int[] elementEIDs);
	}
}
