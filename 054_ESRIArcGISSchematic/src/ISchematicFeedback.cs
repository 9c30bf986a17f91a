/*
 * Declares a COM interface for on-screen feedback during pointer interaction. Init receives the
 * display, schematic layer, starting point, mouse button and shift-key state, and Move receives
 * each later point with the same button and shift values.
 */
#pragma warning disable 1591

using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Schematic
{
	[Guid("1A59BEE7-5994-4214-B53C-781F3CD9CA46")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [ComImport]
	public interface ISchematicFeedback
	{
		void Init([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IScreenDisplay pScreenDisplay, [In][MarshalAs(UnmanagedType.Interface)] ISchematicLayer pSchematicLayer, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint pPoint, [In] int button, [In] int shift);

		void Move([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint pPoint, [In] int button, [In] int shift);
	}
}
