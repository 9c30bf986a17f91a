/*
 * Declares the COM interface through which managed code drives a map view: setting and reading
 * extents, zooming, panning, bookmarks, converting screen points to map coordinates and running
 * feature searches. Every method is an InternalCall stub, so the runtime forwards each call to the
 * underlying COM object and there is no managed body to step into.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.PublisherControls
{
	/// <summary>
	/// No InterfaceType attribute overrides the default, so the interface is dual. Early-bound
	/// calls use vtable slots fixed by declaration order, and the DispId values serve late-bound
	/// IDispatch callers. Members must therefore not be reordered, added or removed here.
	/// </summary>
	[ComImport]
	[Guid("B27ADBE0-9C31-48DB-87A8-0434E88180C2")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IARMap
	{
		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Refresh([In] bool refreshNow = false);

		[DispId(10)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetExtent([In] double xMin, [In] double yMin, [In] double xMax, [In] double yMax);

		/// <summary>
		/// Each [In][Out] ref double is sent in and overwritten on return. C# requires it to be
		/// assigned first, for example by setting all four to 0.0 before the call.
		/// </summary>
		[DispId(11)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetExtent([In] [Out] ref double xMin, [In] [Out] ref double yMin, [In] [Out] ref double xMax, [In] [Out] ref double yMax);

		[DispId(12)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetFullExtent([In] [Out] ref double xMin, [In] [Out] ref double yMin, [In] [Out] ref double xMax, [In] [Out] ref double yMax);

		[DispId(14)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ZoomIn([In] double factor);

		[DispId(15)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ZoomOut([In] double factor);

		[DispId(16)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Pan([In] esriARDirection direction, [In] double screenPercentage);

		[DispId(17)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void CenterAt([In] double xCoord, [In] double yCoord);

		[DispId(19)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ARFeatureSet QueryARFeatures([In][MarshalAs(UnmanagedType.Interface)] ArcReaderSearchDef pSearchDef);

		[DispId(20)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ToMapPoint([In] int x, [In] int y, [In] [Out] ref double xCoord, [In] [Out] ref double yCoord);

		[DispId(22)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void UndoExtent();

		[DispId(24)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void RedoExtent();

		[DispId(27)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[SpecialName]
		string get_BookmarkName([In] int index);

		[DispId(28)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ZoomToBookmark([In][MarshalAs(UnmanagedType.Struct)] object vBookmarkID);

		[DispId(29)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void CenterAtBookmark([In][MarshalAs(UnmanagedType.Struct)] object vBookmarkID);

		[DispId(30)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ZoomToFullExtent();

		[DispId(32)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ARFeatureCursor SearchARFeatures([In][MarshalAs(UnmanagedType.Interface)] ArcReaderSearchDef pSearchDef);
	}
}
