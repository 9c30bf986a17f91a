/*
 * Reads adjacencies after INetworkForwardStar.QueryAdjacencies has filled them. Each Query method
 * takes an index and writes that entry into a caller-supplied object, with edge positions and a
 * filter flag returned as out values.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
	[Guid("f7b90a86-48db-46fe-af94-869e19b9fe75")]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface INetworkForwardStarAdjacencies
	{
		void QueryAtJunction([In] INetworkJunction Junction);
		void QueryEdge([In] int Index, [In] INetworkEdge adjacentEdge, out double fromPosition, out double toPosition);
		/// <summary>
		/// IsFiltered comes back as an out flag alongside the junction written into
		/// adjacentJunction.
		/// </summary>
		void QueryToJunction([In] int Index, [In] INetworkJunction adjacentJunction, out bool IsFiltered);
		void QueryTurn([In] int Index, [In] INetworkTurn adjacentTurn);
	}
}
