/*
 * Declares a COM spatial cache interface: FillCache takes an envelope extent as an interface
 * pointer, and EmptyCache takes no arguments.
 */
#pragma warning disable 1591

namespace ESRI.ArcGIS.Geodatabase
{
	using System;
	using System.Runtime.InteropServices;
	using ESRI.ArcGIS.Geometry;


	[Guid("E2E4622F-55B4-11D3-9F77-00C04F6BDF0C")]
	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ISpatialCacheManager
	{
		void FillCache([MarshalAs(UnmanagedType.Interface)] IEnvelope Extent);
		void EmptyCache();
	}
}
