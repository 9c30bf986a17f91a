/*
 * Declares a COM environment that holds IGraphicSnap agents and applies snapping to a geometry
 * through SnapShape. Agents are added, deleted singly or cleared.
 */
namespace ESRI.ArcGIS.Carto
{
	using System;
	using System.Runtime.InteropServices;
	using ESRI.ArcGIS.Geometry;
	
	#pragma warning disable 1591

	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[Guid("56FD87F6-DDCE-11D1-8778-0000F8751720")]
	public interface IGraphicSnapEnvironment
	{
		void SnapShape(IGeometry Shape);

		void ClearSnapAgents();

		void AddSnapAgent(IGraphicSnap SnapAgent);

		void DeleteSnapAgent(IGraphicSnap SnapAgent);
	}

	#pragma warning restore 1591
}
