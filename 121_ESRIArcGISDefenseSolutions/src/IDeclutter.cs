/*
 * Imports a single-method native COM interface that declutters what is drawn on a display within
 * an extent, taking a status bar alongside the display and envelope.
 */
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;


namespace ESRI.ArcGIS.DefenseSolutions
{
	[ComImport, InterfaceType((short) 1), TypeLibType((short) 0x100), Guid("1C8337D1-C714-41C0-99D3-D294502A47A5")]
	public interface IDeclutter
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Declutter([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] IEnvelope Extent, [In, MarshalAs(UnmanagedType.Interface)] IStatusBar StatusBar);
	}
}
