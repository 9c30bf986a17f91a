/*
 * Imports a native COM interface over a collection of cached graphics: callers add and remove
 * graphics one at a time or all at once, draw or refresh them on a display within an envelope,
 * locate them near a point, and query bounds.
 */
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;


namespace ESRI.ArcGIS.DefenseSolutions
{
	[ComImport, InterfaceType((short) 1), TypeLibType((short) 0x100), Guid("416F1432-3557-4494-8F68-A1D3D1D55E0A")]
	public interface IDisplayList
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Add([In, MarshalAs(UnmanagedType.Interface)] ICachedGraphic Graphic);
		/// <summary>
		/// Draw also takes a cancel tracker, which Refresh lacks; both take the display and an
		/// envelope.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Draw([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel TrackCancel, [In, MarshalAs(UnmanagedType.Interface)] IEnvelope Envelope);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Refresh([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] IEnvelope Envelope);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Remove([In, MarshalAs(UnmanagedType.Interface)] ICachedGraphic Graphic);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void RemoveAll();
		/// <summary>
		/// Locate returns an ISet rather than a single graphic, so callers must handle a set of
		/// results for one point and tolerance.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		ISet Locate([In, MarshalAs(UnmanagedType.Interface)] IPoint Point, [In] double Tolerance);
		/// <summary>
		/// Bounds is passed in and written back, so the caller supplies an envelope reference and
		/// reads the bounds from the same argument after the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void QueryBounds([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, Out, MarshalAs(UnmanagedType.Interface)] ref IEnvelope Bounds);
	}
}
