/*
 * Declares a COM interface that extends ITinFilter. CanPass takes one tin element and returns
 * whether it passes, and DataElementsOnly is a read-write flag whose setter receives the value as
 * an in parameter.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[Guid("D462B2CC-B2AB-11D5-ABB9-0008C73FD50C")]
	public interface ITinNodeSourceFilter : ITinFilter
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool CanPass([In] [MarshalAs(UnmanagedType.Interface)] ITinElement pElement);
		[DispId(1610678273)]
		bool DataElementsOnly
		{
			[DispId(1610678273)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(1610678273)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
	}
}
