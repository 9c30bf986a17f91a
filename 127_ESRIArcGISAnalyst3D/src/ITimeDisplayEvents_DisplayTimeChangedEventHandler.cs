/*
 * Delegate type for a display time change: it receives the display, plus the old and new values
 * marshalled as VARIANTs.
 */
using ESRI.ArcGIS.Display;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Analyst3D
{
	[ComVisible(false)]
	public delegate void ITimeDisplayEvents_DisplayTimeChangedEventHandler([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [MarshalAs(UnmanagedType.Struct)] object oldValue, [MarshalAs(UnmanagedType.Struct)] object newValue);
}
