using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Carto
{
	/// <summary>
	/// Provides access to members that query and draw a background.
	/// </summary>
	/// <guid>E4240309-DD41-11D2-B868-00600802E603</guid>
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("E4240309-DD41-11D2-B868-00600802E603")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IBackground
	{
		#region Members

		/// <summary>
		/// Returns the bounds of the background.
		/// </summary>
		/// <param name="Display">The display on which to draw the background (in)</param>
		/// <param name="Geometry">The geometry used as the background base (in)</param>
		/// <param name="Bounds">The bounds returned by the method (in)</param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void QueryBounds([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] IGeometry Geometry, [In, MarshalAs(UnmanagedType.Interface)] IEnvelope Bounds);

		/// <summary>
		/// Returns the geometry of the background.
		/// </summary>
		/// <param name="Display">The display on which to draw the background (in)</param>
		/// <param name="Shape">The geometry used as the background base (in)</param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IGeometry GetGeometry([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] IGeometry Shape);

		/// <summary>
		/// Draws the background.
		/// </summary>
		/// <param name="Display">The Display object (in)</param>
		/// <param name="Geometry">The Geometry to draw (in)</param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Draw([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] IGeometry Geometry);

		#endregion
	}
}
