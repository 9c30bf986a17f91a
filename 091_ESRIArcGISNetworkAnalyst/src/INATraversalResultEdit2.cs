/*
 * Extends the traversal result editing interface with variants that take an extra EID argument.
 * COM interop builds the vtable from this declaration alone. For that reason the base interface's
 * nine members are redeclared with new, in the same order, ahead of the six new ones. Each Ex
 * member takes the same arguments as its base counterpart, with EID inserted right after
 * SourceOID.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.NetworkAnalyst
{
	[Guid("5680BEBC-5262-4E20-995D-02CD95A8AD0A")]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface INATraversalResultEdit2 : INATraversalResultEdit
	{
		/// <summary>
		/// This is the first redeclared slot. Every member from here through WriteSimpleTurnBuffer
		/// must keep exactly this order and signature to line up with the base interface's slots.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		new void StartEditing();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		new void StopEditing();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		new void InferGeometry([In] [MarshalAs(UnmanagedType.BStr)] string SourceName, [In] [MarshalAs(UnmanagedType.Interface)] IEnvelope Envelope, [In] [MarshalAs(UnmanagedType.Interface)] ITrackCancel TrackCancel);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		new int CreateJunction([In] int SourceID, [In] int SourceOID, [In] [MarshalAs(UnmanagedType.Interface)] IPoint Point);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		new int CreateEdge([In] int SourceID, [In] int SourceOID, [In] double FromPosition, [In] double ToPosition, [In] int fromJunctionID, [In] int toJunctionID, [In] [MarshalAs(UnmanagedType.Interface)] IPolyline polyline);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		new int CreateSimpleTurn([In] int SourceID, [In] int SourceOID, [In] int fromEdgeID, [In] int toEdgeID);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		new void WriteJunctionBuffer([In] [MarshalAs(UnmanagedType.Interface)] IFeatureBuffer featureBuffer, [In] int SourceID, [In] int SourceOID, [In] [MarshalAs(UnmanagedType.Interface)] IPoint Point);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		new void WriteEdgeBuffer([In] [MarshalAs(UnmanagedType.Interface)] IFeatureBuffer featureBuffer, [In] int SourceID, [In] int SourceOID, [In] double FromPosition, [In] double ToPosition, [In] int fromJunctionID, [In] int toJunctionID, [In] [MarshalAs(UnmanagedType.Interface)] IPolyline polyline);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		new void WriteSimpleTurnBuffer([In] [MarshalAs(UnmanagedType.Interface)] IFeatureBuffer featureBuffer, [In] int SourceID, [In] int SourceOID, [In] int fromEdgeID, [In] int toEdgeID);

		/// <summary>
		/// The Ex members begin only after the nine repeated base slots. Inserting anything above
		/// this point would make each Ex call land on a different native method.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		int CreateJunctionEx([In] int SourceID, [In] int SourceOID, [In] int EID, [In] [MarshalAs(UnmanagedType.Interface)] IPoint Point);

		/// <summary>
		/// EID sits between SourceOID and FromPosition, with ints on both sides of it. A misplaced
		/// ID therefore compiles silently.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		int CreateEdgeEx([In] int SourceID, [In] int SourceOID, [In] int EID, [In] double FromPosition, [In] double ToPosition, [In] int fromJunctionID, [In] int toJunctionID, [In] [MarshalAs(UnmanagedType.Interface)] IPolyline polyline);

		/// <summary>
		/// Five int parameters run in a row here. SourceID, SourceOID, EID, fromEdgeID and toEdgeID
		/// are told apart only by position.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		int CreateSimpleTurnEx([In] int SourceID, [In] int SourceOID, [In] int EID, [In] int fromEdgeID, [In] int toEdgeID);

		/// <summary>
		/// This matches WriteJunctionBuffer with EID added. The buffer receives the values, and no
		/// ID comes back.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void WriteJunctionBufferEx([In] [MarshalAs(UnmanagedType.Interface)] IFeatureBuffer featureBuffer, [In] int SourceID, [In] int SourceOID, [In] int EID, [In] [MarshalAs(UnmanagedType.Interface)] IPoint Point);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void WriteEdgeBufferEx([In] [MarshalAs(UnmanagedType.Interface)] IFeatureBuffer featureBuffer, [In] int SourceID, [In] int SourceOID, [In] int EID, [In] double FromPosition, [In] double ToPosition, [In] int fromJunctionID, [In] int toJunctionID, [In] [MarshalAs(UnmanagedType.Interface)] IPolyline polyline);

		/// <summary>
		/// This is the last slot. New members can only be appended below it without disturbing
		/// existing calls.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void WriteSimpleTurnBufferEx([In] [MarshalAs(UnmanagedType.Interface)] IFeatureBuffer featureBuffer, [In] int SourceID, [In] int SourceOID, [In] int EID, [In] int fromEdgeID, [In] int toEdgeID);
	}
}
