/*
 * Gives read and write access to the picture a north arrow uses, marshaled as a COM interface from
 * the stdole type library. The interface is IUnknown-based, so its single property pair is reached
 * through vtable slots.
 */
namespace ESRI.ArcGIS.Carto
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
    using stdole;
	using ESRI.ArcGIS;

	[ComImport]
	[Guid("7A3F91F7-B9E3-11D1-8756-0000F8751720")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IPictureNorthArrow
	{
		[DispId(1610678272)]
		stdole.IPicture Picture
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.Interface)]
			set;
		}
	}
}
