/*
 * Passes result element sets into the network analysis extension. Junction and edge EID
 * enumerators go to SetResults or CreateSelection, and ClearResults removes results. Member order
 * defines the COM slot layout.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
	[Guid("40BDBFC4-67D4-11D3-9F63-00C04F68E627")]
	[ComImport]
	[TypeLibType((short)256)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface INetworkAnalysisExtResults
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ClearResults();
		
		/// <summary>
		/// Junctions and edges travel as two separate enumerators.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetResults(
			[MarshalAs(UnmanagedType.Interface), In] IEnumNetEID junctionEIDs, 
			[MarshalAs(UnmanagedType.Interface), In] IEnumNetEID edgeEIDs);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		void CreateSelection(
			[MarshalAs(UnmanagedType.Interface), In] IEnumNetEID junctionEIDs, 
			[MarshalAs(UnmanagedType.Interface), In] IEnumNetEID edgeEIDs);
	}
}
