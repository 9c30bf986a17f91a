/*
 * Extends the symbolizer interface with a call that resets a layer's renderers from a given color.
 * COM interop does not lay out inherited slots on its own. The derived interface therefore repeats
 * every base member with new, in the base's order, ahead of its own member, so its vtable matches
 * the native layout.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.NetworkAnalyst
{
	[Guid("4672C3B5-0607-45D7-9C5F-51EC2EF50F45")]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface INASymbolizer2 : INASymbolizer
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		new bool Applies([In] [MarshalAs(UnmanagedType.Interface)] INAContext NAContext);

		[DispId(1610678273)]
		new int Priority
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		new INALayer CreateLayer([In] [MarshalAs(UnmanagedType.Interface)] INAContext NAContext);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		new bool UpdateLayer([In] [MarshalAs(UnmanagedType.Interface)] INALayer NALayer);

		/// <summary>
		/// This member occupies the slot after the four repeated base members. Adding or moving
		/// members above it would shift which native method each call reaches.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void ResetRenderers([In] [MarshalAs(UnmanagedType.Interface)] IColor solverColor, [In] [MarshalAs(UnmanagedType.Interface)] INALayer NALayer);
	}
}
