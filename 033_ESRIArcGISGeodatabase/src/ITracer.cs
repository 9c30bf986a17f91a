/*
 * Declares the COM interface for running a utility network trace. It is set up with a network
 * query and a trace definition, and it collects trace locations by element ID, by junction or edge
 * feature, or by geometry. It returns the traced junction and edge element IDs as arrays.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Geodatabase
{
	[Guid("8A5938F3-74A8-43B9-961C-59083D327137")]
	[ComImport()]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ITracer
	{
		void Initialize([In] [MarshalAs(UnmanagedType.Interface)]IUtilityNetworkQuery unQuery, [In] [MarshalAs(UnmanagedType.Interface)]IDataElement Definition);

		void AddTraceLocation([In]esriTraceLocationType Type, [In]esriElementType ElementType, [In]long EID);

		/// <summary>
		/// Element types and IDs arrive as two separate arrays, which default COM interop
		/// marshaling passes as SAFEARRAYs; C# long is 64-bit.
		/// </summary>
		void AddTraceLocations([In]esriTraceLocationType Type, [In]esriElementType[] ElementTypes, [In]long[] EIDs);

		void DeleteTraceLocations([In]esriTraceLocationType Type);

		void TraceLocations([In]esriTraceLocationType Type, out esriElementType[] ElementTypes, out long[] EIDs);

		/// <summary>
		/// Junction features are identified by global ID together with a terminal ID array, and all
		/// of them are added under one location type.
		/// </summary>
		void AddTraceLocationForJunctionFeatures([In]esriTraceLocationType Type, [MarshalAs(UnmanagedType.Interface)][In]IStringArray junctionGlobalIDs, [MarshalAs(UnmanagedType.Interface)][In]ILongArray TerminalIDs);

		/// <summary>
		/// Edge features are identified by global ID together with a percentage along each edge's
		/// length.
		/// </summary>
		void AddTraceLocationForEdgeFeatures([In]esriTraceLocationType Type, [MarshalAs(UnmanagedType.Interface)][In]IStringArray edgeGlobalIDs, [MarshalAs(UnmanagedType.Interface)][In]IDoubleArray percentAlongLengths);

		void AddTraceLocationsFromGeometries([In]esriTraceLocationType Type, [MarshalAs(UnmanagedType.Interface)][In]IArray geometries);

		void Trace([In]esriUtilityNetworkTraceType traceType, out long[] junctionEIDs, out long[] edgeEIDs);

		/// <summary>
		/// Adds an asynchronous flag to Trace; the bool is marshaled as VARIANT_BOOL under default
		/// COM interop rules. Results still come back through the same two out arrays.
		/// </summary>
		void TraceEx([In]esriUtilityNetworkTraceType traceType, [In]bool asynchronous, out long[] junctionEIDs, out long[] edgeEIDs);
	}
}
