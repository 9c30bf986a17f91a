/*
 * Manages barriers for the network analysis extension through an IUnknown vtable. Junction and
 * edge barriers are added one at a time, and whole feature layers can be marked disabled or
 * enabled. Stored barriers can be cleared, or turned into element barrier or selection-set barrier
 * objects. Member order fixes the slot layout.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
	[Guid("40BDBFC2-67D4-11D3-9F63-00C04F68E627")]
	[ComImport]
	[TypeLibType((short)256)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface INetworkAnalysisExtBarriers
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
	    void AddJunctionBarrier(
			[MarshalAs(UnmanagedType.Interface),In] IJunctionFlagDisplay Barrier);
        
		/// <summary>
		/// Edge barriers are read back by index through a SpecialName method; junction barriers
		/// have no getter in this interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
        [SpecialName]
		IEdgeFlagDisplay get_EdgeBarrier(
			[MarshalAs(UnmanagedType.I4),In] int Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void AddEdgeBarrier(
			[MarshalAs(UnmanagedType.Interface), In] IEdgeFlagDisplay Barrier);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetDisabledLayer(
			[MarshalAs(UnmanagedType.Interface), In] IFeatureLayer DisabledLayer,
			[In] bool isDisabled);

		[MethodImpl(MethodImplOptions.InternalCall)]
		bool GetDisabledLayer(
			[MarshalAs(UnmanagedType.Interface), In] IFeatureLayer pFeatureLayer);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ClearBarriers();
		
		/// <summary>
		/// Produces the junction and edge barrier objects in one call, both returned through out
		/// parameters as interface pointers.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void CreateElementBarriers(
			[MarshalAs(UnmanagedType.Interface), Out] out INetElementBarriers junctionBarriers, 
			[MarshalAs(UnmanagedType.Interface), Out] out INetElementBarriers edgeBarriers);
		
		/// <summary>
		/// Gives a selection-set form of the barriers through a single out parameter.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void CreateSelectionBarriers(
			[MarshalAs(UnmanagedType.Interface), Out] out ISelectionSetBarriers selectionBarriers);
	}
}
