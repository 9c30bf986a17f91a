/*
 * Declares the COM interface for the page layout view. It repeats the map interface's extent,
 * zoom, pan and undo/redo calls and adds page zoom presets, a hit test that returns the ARMap
 * under a screen point, and a query of how a given map's extent is constrained. Calls are
 * InternalCall stubs forwarded to the COM object, and declaration order fixes each method's vtable
 * slot.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.PublisherControls
{
	[ComImport]
	[Guid("D1FD0345-EF40-4FF9-A7B9-C6DB6F4E8717")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IARPageLayout
	{
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetExtent([In] double xMin, [In] double yMin, [In] double xMax, [In] double yMax);

		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetExtent([In] [Out] ref double xMin, [In] [Out] ref double yMin, [In] [Out] ref double xMax, [In] [Out] ref double yMax);

		[DispId(8)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ZoomToPercent([In] int percent);

		[DispId(9)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ZoomToWholePage();

		[DispId(10)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ZoomToWidth();

		[DispId(11)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Refresh([In] bool refreshNow = false);

		/// <summary>
		/// SpecialName marks this as a parameterised property getter: pass the ARMap of interest
		/// and read back one of the three esriARExtentType values.
		/// </summary>
		[DispId(12)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		esriARExtentType get_MapExtentType([In][MarshalAs(UnmanagedType.Interface)] ARMap pMap);

		[DispId(13)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ARMap HitTestMap([In] int x, [In] int y);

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

		/// <summary>
		/// Both coordinate refs must be assigned before the call, and they receive the page
		/// coordinates for screen point (x, y).
		/// </summary>
		[DispId(20)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ToPagePoint([In] int x, [In] int y, [In] [Out] ref double xCoord, [In] [Out] ref double yCoord);

		[DispId(22)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void UndoExtent();

		[DispId(24)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void RedoExtent();
	}
}
