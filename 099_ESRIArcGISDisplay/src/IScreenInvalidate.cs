/*
 * Declares a COM interface with three slots for marking screen areas invalid, either by envelope
 * or by shape, and for validating them. Each slot takes a short cache index, as IScreenDisplay3
 * does.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Display
{
	[ComImport]
	[Guid("c1ccbfc2-6722-49f0-9242-ba2f312e24bf")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IScreenInvalidate
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Invalidate([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope rect, [In] bool erase, [In] short cacheIndex);

		/// <summary>
		/// Unlike Invalidate, this takes any geometry along with a symbol size in points, given as
		/// a double.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void InvalidateShape([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry pGeometry, [In] double symbolSizePoints, [In] bool erase, [In] short cacheIndex);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Validate([In] short cacheIndex);
	}
}
