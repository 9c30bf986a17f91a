/*
 * Declares a COM interface for writing a diagram layout: a start call, geometry saves per DEID for
 * junctions, edges and containers, and a finish call taking keepVertices.
 */
namespace ESRI.ArcGIS.Geodatabase
{
	using System.Runtime.InteropServices;
	using ESRI.ArcGIS.Geometry;

	[ComImport()]
	[Guid("AE22DD73-7D19-452E-9E9E-A65088902132")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface INetworkDiagramCustomEdit
	{
		void StartSavingLayout();

		/// <summary>
		/// Only junctions take a rotation alongside their geometry.
		/// </summary>
		void SaveJunctionGeometry([In] int DEID, [In, MarshalAs(UnmanagedType.Interface)] IGeometry Geometry, double Rotation);

		void SaveEdgeGeometry([In] int DEID, [In, MarshalAs(UnmanagedType.Interface)] IGeometry Geometry);

		void SaveContainerGeometry([In] int DEID, [In, MarshalAs(UnmanagedType.Interface)] IGeometry Geometry);

		void FinishSavingLayout([In] bool keepVertices);
	}
}
