/*
 * Declares an IUnknown COM interface that reads a fromM and toM pair of doubles through out
 * parameters and writes it.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geometry
{
	[ComImport]
	[Guid("48CF4C91-E3D5-11D2-9F2E-00C04F6BDF0D")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ISegmentM
	{
		void GetMs(out double fromM, out double toM);
		void SetMs(double fromM, double toM);
	}
}
