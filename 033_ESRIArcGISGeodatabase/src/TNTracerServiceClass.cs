/*
 * Exposes a native COM tracing object to managed code. Creating the class makes the runtime
 * instantiate the coclass registered under the CLSID below. Every member is an extern InternalCall
 * that the CLR forwards to that COM object, so no logic runs on the managed side. One instance
 * implements both ITracer and ITraceResults. The result methods take only out parameters, so what
 * they return depends on calls made earlier on the same instance.
 */
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
	/// <summary>
	/// ClassInterfaceType.None means the runtime generates no class interface, so callers reach
	/// these members through the interfaces this class implements.
	/// </summary>
	[Guid("DE5609A5-807D-49a4-82DD-2125FDACF572")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class TNTracerServiceClass : TNTracerService, ITracer, ITraceResults
	{
		/// <summary>
		/// No other member of this class takes a query object or definition element, so this is the
		/// only point where either reaches the native object. Both cross as COM interface pointers.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Initialize([In][MarshalAs(UnmanagedType.Interface)] IUtilityNetworkQuery unQuery, [In][MarshalAs(UnmanagedType.Interface)] IDataElement Definition);

		/// <summary>
		/// Type is the same enum that DeleteTraceLocations and TraceLocations take. The element is
		/// named by its element type and EID.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddTraceLocation([In] esriTraceLocationType Type, [In] esriElementType ElementType, [In] long EID);

		/// <summary>
		/// The batch form takes two managed arrays, marshaled as separate arguments. Nothing on the
		/// managed side relates their lengths. TraceLocations hands back the same pair of array
		/// types.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddTraceLocations([In] esriTraceLocationType Type, [In] esriElementType[] ElementTypes, [In] long[] EIDs);

		/// <summary>
		/// No element or EID is passed, only the location type, so no single location can be
		/// removed through this member.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DeleteTraceLocations([In] esriTraceLocationType Type);

		/// <summary>
		/// Both arrays come back through out parameters. The marshaler assigns new managed arrays,
		/// so arrays the caller held before are not filled in place.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void TraceLocations([In] esriTraceLocationType Type, out esriElementType[] ElementTypes, out long[] EIDs);

		/// <summary>
		/// Junctions are named by global ID strings, with terminal IDs in a separate ILongArray.
		/// Both are COM array objects rather than the managed arrays AddTraceLocations takes.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddTraceLocationForJunctionFeatures([In] esriTraceLocationType Type, [In][MarshalAs(UnmanagedType.Interface)] IStringArray junctionGlobalIDs, [In][MarshalAs(UnmanagedType.Interface)] ILongArray TerminalIDs);

		/// <summary>
		/// This is the edge counterpart. It takes global IDs plus an IDoubleArray of percent-along
		/// values, again as two separate COM array objects.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddTraceLocationForEdgeFeatures([In] esriTraceLocationType Type, [In][MarshalAs(UnmanagedType.Interface)] IStringArray edgeGlobalIDs, [In][MarshalAs(UnmanagedType.Interface)] IDoubleArray percentAlongLengths);

		/// <summary>
		/// Locations are given as an IArray of geometries. No element type or EID is passed, unlike
		/// the EID-based members.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddTraceLocationsFromGeometries([In] esriTraceLocationType Type, [In][MarshalAs(UnmanagedType.Interface)] IArray geometries);

		/// <summary>
		/// Junction and edge EIDs come back in two separate managed arrays.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Trace([In] esriUtilityNetworkTraceType traceType, out long[] junctionEIDs, out long[] edgeEIDs);

		/// <summary>
		/// Same outputs as Trace plus an asynchronous flag. When the call returns normally the out
		/// arrays are assigned, as C# requires of out parameters.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void TraceEx([In] esriUtilityNetworkTraceType traceType, [In] bool asynchronous, out long[] junctionEIDs, out long[] edgeEIDs);

		/// <summary>
		/// Takes no input and fills eleven out parameters: six for junctions and five for edges.
		/// Edges have no terminal ID array. Everything it reports comes from the object's current
		/// state.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void TraceResultFeatures([Out][MarshalAs(UnmanagedType.Interface)] out ILongArray junctionNetworkSourceIDs, [Out][MarshalAs(UnmanagedType.Interface)] out IStringArray junctionGlobalIDs, [Out][MarshalAs(UnmanagedType.Interface)] out ILongArray junctionObjectIDs, [Out][MarshalAs(UnmanagedType.Interface)] out ILongArray junctionTerminalIDs, [Out][MarshalAs(UnmanagedType.Interface)] out ILongArray junctionAssetGroupCodes, [Out][MarshalAs(UnmanagedType.Interface)] out ILongArray junctionAssetTypeCodes, [Out][MarshalAs(UnmanagedType.Interface)] out ILongArray edgeNetworkSourceIDs, [Out][MarshalAs(UnmanagedType.Interface)] out IStringArray edgeGlobalIDs, [Out][MarshalAs(UnmanagedType.Interface)] out ILongArray edgeObjectIDs, [Out][MarshalAs(UnmanagedType.Interface)] out ILongArray edgeAssetGroupCodes, [Out][MarshalAs(UnmanagedType.Interface)] out ILongArray edgeAssetTypeCodes);

		/// <summary>
		/// Returns three IGeometry out values, one each for points, lines and polygons.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AggregatedGeometries([Out][MarshalAs(UnmanagedType.Interface)] out IGeometry aggregatedPointGeometry, [Out][MarshalAs(UnmanagedType.Interface)] out IGeometry aggregatedLineGeometry, [Out][MarshalAs(UnmanagedType.Interface)] out IGeometry aggregatedPolygonGeometry);

		/// <summary>
		/// Has the same eleven outputs as TraceResultFeatures, in the same order, followed by two
		/// IDoubleArray values for edge from and to positions, thirteen in all. A caller switching
		/// between the two must add the trailing arguments.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void TraceResultFeaturesWithPosition([Out][MarshalAs(UnmanagedType.Interface)] out ILongArray junctionNetworkSourceIDs, [Out][MarshalAs(UnmanagedType.Interface)] out IStringArray junctionGlobalIDs, [Out][MarshalAs(UnmanagedType.Interface)] out ILongArray junctionObjectIDs, [Out][MarshalAs(UnmanagedType.Interface)] out ILongArray junctionTerminalIDs, [Out][MarshalAs(UnmanagedType.Interface)] out ILongArray junctionAssetGroupCodes, [Out][MarshalAs(UnmanagedType.Interface)] out ILongArray junctionAssetTypeCodes, [Out][MarshalAs(UnmanagedType.Interface)] out ILongArray edgeNetworkSourceIDs, [Out][MarshalAs(UnmanagedType.Interface)] out IStringArray edgeGlobalIDs, [Out][MarshalAs(UnmanagedType.Interface)] out ILongArray edgeObjectIDs, [Out][MarshalAs(UnmanagedType.Interface)] out ILongArray edgeAssetGroupCodes, [Out][MarshalAs(UnmanagedType.Interface)] out ILongArray edgeAssetTypeCodes, [Out][MarshalAs(UnmanagedType.Interface)] out IDoubleArray edgePositionFroms, [Out][MarshalAs(UnmanagedType.Interface)] out IDoubleArray edgePositionTos);

		/// <summary>
		/// Sixteen out parameters in three groups. The via group has six, including from and to
		/// positions and an IArray of geometries. The from group has five, including terminal IDs
		/// and geometries. The to group has the same five as from.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void TraceResultConnectivity([Out][MarshalAs(UnmanagedType.Interface)] out ILongArray viaNetworkSourceIDs, [Out][MarshalAs(UnmanagedType.Interface)] out IStringArray viaGlobalIDs, [Out][MarshalAs(UnmanagedType.Interface)] out ILongArray viaObjectIDs, [Out][MarshalAs(UnmanagedType.Interface)] out IDoubleArray viaPositionFroms, [Out][MarshalAs(UnmanagedType.Interface)] out IDoubleArray viaPositionTos, [Out][MarshalAs(UnmanagedType.Interface)] out IArray viaGeometries, [Out][MarshalAs(UnmanagedType.Interface)] out ILongArray fromNetworkSourceIDs, [Out][MarshalAs(UnmanagedType.Interface)] out IStringArray fromGlobalIDs, [Out][MarshalAs(UnmanagedType.Interface)] out ILongArray fromObjectIDs, [Out][MarshalAs(UnmanagedType.Interface)] out ILongArray fromTerminalIDs, [Out][MarshalAs(UnmanagedType.Interface)] out IArray fromGeometries, [Out][MarshalAs(UnmanagedType.Interface)] out ILongArray toNetworkSourceIDs, [Out][MarshalAs(UnmanagedType.Interface)] out IStringArray toGlobalIDs, [Out][MarshalAs(UnmanagedType.Interface)] out ILongArray toObjectIDs, [Out][MarshalAs(UnmanagedType.Interface)] out ILongArray toTerminalIDs, [Out][MarshalAs(UnmanagedType.Interface)] out IArray toGeometries);
	}
}
