/*
 * Declares the COM contract for a border drawn around a shape on a display. Callers pass the same
 * display with a geometry to each method: one fills bounds, one returns an outline geometry, one
 * draws. Calls are bound by declaration order, so reordering members breaks them.
 */
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geometry;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Carto
{
	[Guid("E4240307-DD41-11D2-B868-00600802E603")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[ComImport]
	public interface IBorder
	{
		/// <summary>
		/// The Bounds envelope is passed in as an existing object rather than returned, so the
		/// caller must create it before the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void QueryBounds([In] [MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In] [MarshalAs(UnmanagedType.Interface)] IGeometry Geometry, [In] [MarshalAs(UnmanagedType.Interface)] IEnvelope Bounds);

		/// <summary>
		/// Unlike QueryBounds, this returns a new geometry interface, marshalled back as a COM
		/// interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IGeometry GetGeometry([In] [MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In] [MarshalAs(UnmanagedType.Interface)] IGeometry Shape);

		/// <summary>
		/// Draw returns nothing, so its output goes only to the Display passed in.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Draw([In] [MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In] [MarshalAs(UnmanagedType.Interface)] IGeometry Geometry);
	}
}
