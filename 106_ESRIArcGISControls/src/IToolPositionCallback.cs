/*
 * Declares a hidden vtable-based callback through which a tool reports a click, in screen pixels
 * and in map units with their spatial reference, and reports its own deactivation.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Controls
{
	[Guid("FBE6E67C-839E-40BC-B1C4-11410BBA13C0")]
	[ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FOleAutomation)]
	public interface IToolPositionCallback
	{
		//
		// IToolPositionCallback Members
		//
		void MouseClicked([In] int lCookie, [In] int button, [In] int shift, [In] int X, [In] int Y, [In] double mapX, [In] double mapY, [In, MarshalAs(UnmanagedType.Interface)] ISpatialReference pSpace);
		void Deactivated();
	}
}
