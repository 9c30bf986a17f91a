/*
 * Declares a COM interface for building a traversal result's network elements: junctions, edges
 * and simple turns. Each element is tied to a source by a SourceID and SourceOID pair. Edges take
 * two junction IDs and simple turns take two edge IDs, the same int kind that the Create methods
 * return. The Write methods take the same data, but write it into a caller-supplied feature buffer
 * instead of returning an ID.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.NetworkAnalyst
{
	[Guid("FB867C22-028A-4795-BEB8-8C646A1A2994")]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface INATraversalResultEdit
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void StartEditing();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void StopEditing();

		/// <summary>
		/// The source is named by string here, passed as a BSTR, rather than by the numeric
		/// SourceID the other members use.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void InferGeometry([In] [MarshalAs(UnmanagedType.BStr)] string SourceName, [In] [MarshalAs(UnmanagedType.Interface)] IEnvelope Envelope, [In] [MarshalAs(UnmanagedType.Interface)] ITrackCancel TrackCancel);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		int CreateJunction([In] int SourceID, [In] int SourceOID, [In] [MarshalAs(UnmanagedType.Interface)] IPoint Point);

		/// <summary>
		/// FromPosition and ToPosition are doubles between int arguments. The native slot reads
		/// every argument positionally, so the declared order must be kept exactly.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		int CreateEdge([In] int SourceID, [In] int SourceOID, [In] double FromPosition, [In] double ToPosition, [In] int fromJunctionID, [In] int toJunctionID, [In] [MarshalAs(UnmanagedType.Interface)] IPolyline polyline);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		int CreateSimpleTurn([In] int SourceID, [In] int SourceOID, [In] int fromEdgeID, [In] int toEdgeID);

		/// <summary>
		/// The feature buffer comes first and receives the written values. Nothing is returned, so
		/// no element ID is available from this call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void WriteJunctionBuffer([In] [MarshalAs(UnmanagedType.Interface)] IFeatureBuffer featureBuffer, [In] int SourceID, [In] int SourceOID, [In] [MarshalAs(UnmanagedType.Interface)] IPoint Point);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void WriteEdgeBuffer([In] [MarshalAs(UnmanagedType.Interface)] IFeatureBuffer featureBuffer, [In] int SourceID, [In] int SourceOID, [In] double FromPosition, [In] double ToPosition, [In] int fromJunctionID, [In] int toJunctionID, [In] [MarshalAs(UnmanagedType.Interface)] IPolyline polyline);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void WriteSimpleTurnBuffer([In] [MarshalAs(UnmanagedType.Interface)] IFeatureBuffer featureBuffer, [In] int SourceID, [In] int SourceOID, [In] int fromEdgeID, [In] int toEdgeID);
	}
}
