/*
 * Imports a native COM renderer interface that returns a cached graphic for a force element, with
 * two parameterless calls to preload graphics and mark them for reuse; calls go by vtable
 * position, so the declared order must stay.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;


namespace ESRI.ArcGIS.DefenseSolutions
{
	[ComImport, Guid("D2F30C9D-7721-4DBD-9AB8-F0E7F55ACB3C"), InterfaceType((short) 1), TypeLibType((short) 0x100)]
	public interface IForceElement2525BRenderer
	{
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		ICachedGraphic GraphicByForceElement([In, MarshalAs(UnmanagedType.Interface)] IForceElement ForceElement);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void PreloadGraphics();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void SetGraphicsForReuse();
	}
}
