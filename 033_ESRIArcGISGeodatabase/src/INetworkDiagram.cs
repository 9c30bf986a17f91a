/*
 * Declares the COM interface through which .NET code works with a stored network diagram: reading
 * its name, deleting it, saving it under a name, tag and access type, and querying its junctions,
 * edges and containers by envelope or by object IDs.
 */
namespace ESRI.ArcGIS.Geodatabase
{
	using System.Runtime.InteropServices;
	using ESRI.ArcGIS.esriSystem;
	using ESRI.ArcGIS.Geometry;

	/// <summary>
	/// InterfaceIsIUnknown means calls go through the vtable in declaration order, so members must
	/// not be reordered, inserted or removed.
	/// </summary>
	[ComImport()]
	[Guid("75BB2954-2EAB-4AA3-A783-35366376494D")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface INetworkDiagram
	{
		[DispId(1610678272)]
		string Name { [return: MarshalAs(UnmanagedType.BStr)] get; }

		void Delete();

		void StoreAs([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.BStr)] string Tag, [In] esriDiagramAccessType Access);

		/// <summary>
		/// Results come back only through the three out enumerators, and the bool flags choose
		/// which feature kinds are queried and whether geometry is returned.
		/// </summary>
		void QueryFeaturesByExtent([In, MarshalAs(UnmanagedType.Interface)] IEnvelope envelope, [In] bool addContents, [In] bool QueryJunctions, [In] bool queryEdges, [In] bool queryContainers, [In] bool returnGeometry, [MarshalAs(UnmanagedType.Interface)] out IEnumNetworkDiagramJunction junctions, [MarshalAs(UnmanagedType.Interface)] out IEnumNetworkDiagramEdge Edges, [MarshalAs(UnmanagedType.Interface)] out IEnumNetworkDiagramContainer Containers);

		void QueryFeaturesByObjectIDs([In] bool addContents, [In] bool addConnected, [In] bool returnGeometry, [In] int[] jctOids, [In] int[] ctnrOids, [In] int[] edgeOids, [MarshalAs(UnmanagedType.Interface)] out IEnumNetworkDiagramJunction junctions, [MarshalAs(UnmanagedType.Interface)] out IEnumNetworkDiagramEdge Edges, [MarshalAs(UnmanagedType.Interface)] out IEnumNetworkDiagramContainer Containers);
	}
}
