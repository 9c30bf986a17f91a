/*
 * Declares an IUnknown COM interface that reads a fromZ and toZ pair of doubles through out
 * parameters and writes it.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geometry
{
	[ComImport]
	[Guid("61B43A4B-E3D5-11D2-9F2E-00C04F6BDF0D")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ISegmentZ
	{
		void GetZs(out double fromZ, out double toZ);
		void SetZs(double fromZ, double toZ);
	}
}
