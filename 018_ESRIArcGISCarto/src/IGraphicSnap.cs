/*
 * Declares a COM snap agent with a read-only name and two calls, one per axis. Each takes a
 * geometry and a tolerance and returns a bool.
 */
namespace ESRI.ArcGIS.Carto
{
	using System;
	using System.Runtime.InteropServices;
	using ESRI.ArcGIS.Geometry;
	
	#pragma warning disable 1591

	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("56FD87F5-DDCE-11D1-8778-0000F8751720")]
	public interface IGraphicSnap
	{
		[DispId(1610678272)]
		string Name { get;}

		bool SnapX(IGeometry Shape, double Tolerance);

		bool SnapY(IGeometry Shape, double Tolerance);
	}

	#pragma warning restore 1591
}
