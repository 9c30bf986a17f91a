/*
 * Declares the COM interface that sets a search shape as a point, an envelope or an existing
 * ARFeature, each optionally widened by a buffer distance.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.PublisherControls
{
	[ComImport]
	[Guid("8EA32542-5B8B-4B1A-9FD8-EB88C0BC0D87")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IARSearchDef
	{
		/// <summary>
		/// The optional bufferDistance is a compile-time default, so callers that omit it pass 0.0.
		/// </summary>
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetPointShape([In] double xCoord, [In] double yCoord, [In] double bufferDistance = 0.0);

		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetEnvelopeShape([In] double xMin, [In] double yMin, [In] double xMax, [In] double yMax, [In] double bufferDistance = 0.0);

		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetARFeatureShape([MarshalAs(UnmanagedType.Interface)] ARFeature pARFeature, [In] double bufferDistance = 0.0);
	}
}
