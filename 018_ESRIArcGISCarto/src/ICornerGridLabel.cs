/*
 * Reads and writes one double for each pair of grid corner and axis, through matching get_ and
 * set_ methods that take the same two enum keys.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Carto
{
	[ComImport]
	[Guid("8ed900fe-2573-4911-9c13-a24ac3bc3233")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface ICornerGridLabel
	{
		double get_CornerValue([In] esriGridCornerEnum corner, [In] esriGridAxisEnum axis);

		void set_CornerValue([In] esriGridCornerEnum corner, [In] esriGridAxisEnum axis, [In] double Value);
	}
}
