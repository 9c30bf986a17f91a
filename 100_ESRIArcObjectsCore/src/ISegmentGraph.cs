/*
 * Declares two IUnknown COM interfaces. One is a graph loaded from an enumeration of geometries.
 * The other is a cursor that GetCursor hands out for a given point; it reports its location and
 * its current trace as a polyline, and can move, finish a move or reset.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
	[ComImport]
	[Guid("1E402754-0E2A-11D3-9F33-00C04F6BDD7F")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ISegmentGraph
	{
		[return: MarshalAs(UnmanagedType.Interface)]
		ISegmentGraphCursor GetCursor([In, MarshalAs(UnmanagedType.Interface)] IPoint p);

		void Load([In, MarshalAs(UnmanagedType.Interface)] IEnumGeometry geometries, [In] bool generateFaces, [In] bool takeOwnership);

		void SetEmpty();
	}

	[ComImport]
	[Guid("329BFBD8-0E2A-11D3-9F33-00C04F6BDD7F")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ISegmentGraphCursor
	{
		[DispId(1610678272)]
		IPoint Location
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		void QueryLocation([In, MarshalAs(UnmanagedType.Interface)] IPoint currentGraphLocation);

		[DispId(1610678274)]
		IPolyline CurrentTrace
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// MoveTo reports back through its bool return, unlike FinishMoveTo and Reset, which return
		/// nothing.
		/// </summary>
		bool MoveTo([In, MarshalAs(UnmanagedType.Interface)] IPoint newLocation);

		void FinishMoveTo([In, MarshalAs(UnmanagedType.Interface)] IPoint newLocation);

		void Reset([In, MarshalAs(UnmanagedType.Interface)] IPoint StartPoint);
	}
}
