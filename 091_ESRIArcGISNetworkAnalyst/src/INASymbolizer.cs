/*
 * Declares a COM interface for objects that report whether they apply to a given context, expose a
 * priority, create a layer for that context and update an existing layer. The runtime dispatches
 * each call through the interface's vtable in declaration order, so members must not be reordered.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.NetworkAnalyst
{
	[Guid("D7E9BC9E-383C-4B16-BC18-BD90025B4EEC")]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface INASymbolizer
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool Applies([In] [MarshalAs(UnmanagedType.Interface)] INAContext NAContext);

		[DispId(1610678273)]
		int Priority
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
		}

		/// <summary>
		/// The layer comes back as a COM interface pointer wrapped by the runtime; a null native
		/// pointer arrives as null.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		INALayer CreateLayer([In] [MarshalAs(UnmanagedType.Interface)] INAContext NAContext);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool UpdateLayer([In] [MarshalAs(UnmanagedType.Interface)] INALayer NALayer);
	}
}
