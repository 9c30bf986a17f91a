/*
 * Declares a COM interface with the same two member signatures as IRubberBand but its own Guid.
 * The runtime treats it as a distinct interface, so the cast a caller makes decides which
 * interface is queried from the object.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes; using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Display
{
	#region Interface: IRubberBand2
	/// <summary>
	/// Holding an IRubberBand reference does not give IRubberBand2. That cast succeeds only if the
	/// COM object also answers for this Guid.
	/// </summary>
	[System.Runtime.InteropServices.InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
	[ComImport]
	[System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
	[System.Runtime.InteropServices.Guid("E6BDB006-4D35-11D0-98BE-00805F7CED21")]
	public interface IRubberBand2
	{
		#region Methods
		/// <summary>
		/// The screen display and symbol are passed on every call as input-only interface pointers.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		ESRI.ArcGIS.Geometry.IGeometry TrackNew([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Display.IScreenDisplay ScreenDisplay, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Display.ISymbol Symbol);

		/// <summary>
		/// Like TrackNew, this takes its display and symbol per call, plus the geometry, and
		/// returns only a Boolean.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		System.Boolean TrackExisting([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Display.IScreenDisplay ScreenDisplay, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Display.ISymbol Symbol, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Geometry);
		#endregion
	}
	#endregion
}
