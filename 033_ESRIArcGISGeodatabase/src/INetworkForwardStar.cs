/*
 * Declares a COM vtable interface for walking a network. Callers look up junctions, edges and
 * turns by element ID, and fetch the adjacencies at a junction given the edge they arrived on.
 * They can also query the traversable or attribute cutoff range around a position on an edge.
 * Restriction attributes, element restrictions and attribute value adjustments are each added by
 * their own calls and cleared in bulk by the matching Remove method. Query results come back
 * through caller-supplied objects or out parameters, not through return values.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
	/// <summary>
	/// ComImport with InterfaceIsIUnknown binds each call by vtable slot, so member order here must
	/// match the native interface; inserting or reordering a member shifts every later call onto
	/// the wrong slot.
	/// </summary>
	[Guid("fde593a2-8e96-40c8-8ab2-6da6d60af9b9")]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface INetworkForwardStar
	{
		/// <summary>
		/// Returns nothing, so the adjacencies found at atJunction come back only through the
		/// supplied adjacencies object, which INetworkForwardStarAdjacencies then reads by index.
		/// </summary>
		void QueryAdjacencies([In] INetworkJunction atJunction, [In] INetworkEdge fromEdge, [In] INetworkEdge lastExteriorEdge, [In] INetworkForwardStarAdjacencies adjacencies);
		void QueryJunction([In] long EID, [In] INetworkJunction Junction);
		void QueryEdge([In] long EID, [In] esriNetworkEdgeDirection Direction, [In] INetworkEdge Edge);
		void QueryTurn([In] long EID, [In] INetworkTurn Turn);
		/// <summary>
		/// For the given queryPosition on Edge, the four out values give the bounds of the
		/// surrounding range and whether each bound is accessible.
		/// </summary>
		void QueryTraversableRange([In] INetworkEdge Edge, [In] double queryPosition, out double fromPosition, out double toPosition, out bool isFromPositionAccessible, out bool isToPositionAccessible);
		/// <summary>
		/// cutoffValue is marshaled as a VARIANT, so a boxed value passes to the native side as a
		/// COM variant.
		/// </summary>
		void QueryAttributeCutoffRange([In] INetworkEdge Edge, [In] INetworkAttribute Attribute, [In] double queryPosition, [In] [MarshalAs(UnmanagedType.Struct)] object cutoffValue, out double fromPosition, out double toPosition);
		void AddRestrictionAttribute([In] INetworkAttribute Attribute);
		/// <summary>
		/// Written as a method because it is an indexed property getter taking Index.
		/// </summary>
		INetworkAttribute get_RestrictionAttribute([In] int Index);
		void RemoveRestrictionAttributes();
		void AddJunctionRestriction([In] INetworkJunction Junction);
		void AddEdgeRestriction([In] INetworkEdge Edge, [In] double fromPosition, [In] double toPosition);
		void AddTurnRestriction([In] INetworkTurn Turn);
		void RemoveElementRestrictions();
		void AdjustJunctionAttributeValue([In] INetworkJunction Junction, [In] INetworkAttribute Attribute, [In] esriNetworkAttributeAdjustmentType adjustmentType, [In, MarshalAs(UnmanagedType.Struct)] object Value);
		void AdjustEdgeAttributeValue([In] INetworkEdge Edge, [In] double fromPosition, [In] double toPosition, [In] INetworkAttribute Attribute, [In] esriNetworkAttributeAdjustmentType adjustmentType, [In] [MarshalAs(UnmanagedType.Struct)] object Value);
		void AdjustTurnAttributeValue([In] INetworkTurn Turn, [In] INetworkAttribute Attribute, [In] esriNetworkAttributeAdjustmentType adjustmentType, [In] [MarshalAs(UnmanagedType.Struct)] object Value);
		void RemoveAttributeValueAdjustments();
		bool get_IsRestricted([In] INetworkElement Element);
	}
}
