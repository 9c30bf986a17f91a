/*
 * Imports a native COM interface that keys graphics by feature, passed as a VARIANT: find the
 * graphic for a feature, refresh that feature's graphic on a display, or remove it.
 */
using ESRI.ArcGIS.Display;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;


namespace ESRI.ArcGIS.DefenseSolutions
{
	[ComImport, Guid("ED685D51-4494-4E98-BA8C-381C1E6616F0"), TypeLibType((short) 0x100), InterfaceType((short) 1)]
	public interface IFeatureGraphicSet
	{
		/// <summary>
		/// Because Feature is marshaled as a VARIANT, the compiler accepts any object here.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IFeatureGraphic Find([In, MarshalAs(UnmanagedType.Struct)] object Feature);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Refresh([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Struct)] object Feature);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Remove([In, MarshalAs(UnmanagedType.Struct)] object Feature);
	}
}
