/*
 * Declares a COM interface, called through its IUnknown vtable, that takes a geometry and returns
 * the nearest feature's ID and distance as out parameters.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Carto
{
	[Guid("59F60295-C1FB-11D2-9F23-00C04F6BC886")]
	[ComImport()]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IIndexQuery
	{
		void NearestFeature([In, MarshalAs(UnmanagedType.Interface)] IGeometry pShape, out int pClosestFeatureFID, out double pDistance);

	}
}
