/*
 * Declares a COM interface for zooming a native display. ZoomStart and ZoomMoveTo take IPoint
 * locations, ZoomStop returns an IEnvelope, and TrackZoom takes no arguments.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Display
{
	[ComImport]
	[Guid("f3093e1f-ec1f-4db7-9095-f2874b0ceed0")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IScreenDisplayZoom
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ZoomStart([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Point);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void ZoomMoveTo([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Point);

		/// <summary>
		/// This is the only member of the interface that returns a value; the IEnvelope comes back
		/// wrapped as a runtime callable wrapper.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ESRI.ArcGIS.Geometry.IEnvelope ZoomStop();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void TrackZoom();
	}
}
