/*
 * Declares a COM interface, extending IFeature, for a diagram held as a feature. It offers store
 * and delete, an envelope extent, and queries that take global ID sets or flags and hand back
 * their results as JSON objects.
 */
namespace ESRI.ArcGIS.Geodatabase
{
	using System.Runtime.InteropServices;
	using ESRI.ArcGIS.esriSystem;
	using ESRI.ArcGIS.Geometry;

	[ComImport()]
	[Guid("0B23907E-D105-45EA-B2AF-D423F989CCED")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface INetworkDiagramCore : IFeature
	{
		void Store();

		void Delete();

		[DispId(1610874883)]
		IEnvelope Extent { [return: MarshalAs(UnmanagedType.Interface)] get; }

		/// <summary>
		/// Like the other Find and Query methods here, this hands its result back through an out
		/// IJSONObject rather than a return value, and the bool arguments shape what goes into it.
		/// </summary>
		void FindNetworkFeatures([In, MarshalAs(UnmanagedType.Interface)] IGlobalIDSet inputGlobalIDs, [In] bool includeAggregations, [In] bool findContainerIfNonSpatial, [MarshalAs(UnmanagedType.Interface)] out IJSONObject networkFeatures);

		void FindDiagramFeatures([In, MarshalAs(UnmanagedType.Interface)] IGlobalIDSet inputGlobalIDs, [In] bool includeAggregations, [In] bool addConnectivityAssociations, [In] bool addStructuralAttachements, [MarshalAs(UnmanagedType.Interface)] out IJSONObject diagramFeatures);

		void FindInitialNetworkObjects([MarshalAs(UnmanagedType.Interface)] out IJSONObject networkObjects);

		void QueryContent([In] bool addDiagramInfo, [In] bool addGeometries, [In] bool addAttributes, [In] bool addAggregations, [In] bool useCodedValueNames, [In, MarshalAs(UnmanagedType.Interface)] ISpatialReference pOutSpRef, [MarshalAs(UnmanagedType.Interface)] out IJSONObject networkObjects);

		/// <summary>
		/// Unlike the other queries, this one returns its JSON object directly instead of through
		/// an out parameter.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		IJSONObject QueryAttributesBySource([In, MarshalAs(UnmanagedType.BStr)] string SourceName, [In] string[] attributeNames, [In] bool useCodedValueNames);
	}
}
