/*
 * Declares an IUnknown-based COM interface whose members the runtime dispatches through the vtable
 * (InternalCall). It sets and reads a boolean for each layer, keyed by an IFeatureLayer, and COM
 * binds the members by declaration order.
 */
namespace ESRI.ArcObjects.Core
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	[ComImport, InterfaceType((short) 1), TypeLibType((short) 256), Guid("A840B7CE-55A4-11D3-9F5F-00C04F68E627")]
	public interface IFlowLayerState
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetFlowLayerState([In, MarshalAs(UnmanagedType.Interface)] IFeatureLayer pFeatureLayer, [In] bool ShowFlow);
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool GetFlowLayerState([In, MarshalAs(UnmanagedType.Interface)] IFeatureLayer pFeatureLayer);
	}
}
