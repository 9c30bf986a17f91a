/*
 * Declares an IUnknown COM interface for building and editing an ordered sequence of segments. It
 * covers adding, inserting, replacing, removing and querying segments, either as arrays or as
 * whole collections, plus circle and rectangle setters. Calls bind by slot, so members keep their
 * declared order, including the trailing get_Segment and SegmentCount.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geometry
{
	[ComImport]
	[Guid("B3FE6B20-4FC2-11D1-834E-0000F8775BE9")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ISegmentCollection
	{
		/// <summary>
		/// before and after are marked optional and are marshaled as VARIANTs.
		/// </summary>
		void AddSegment([In, MarshalAs(UnmanagedType.Interface)] ISegment inSegment, [Optional, MarshalAs(UnmanagedType.Struct)] ref object before, [Optional, MarshalAs(UnmanagedType.Struct)] ref object after);
		/// <summary>
		/// The array is marshaled with Count as its length and copied back after the call, so the
		/// caller must allocate at least Count slots.
		/// </summary>
		void QuerySegments(int Index, int Count, [Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] ISegment[] segments);
		/// <summary>
		/// Count, at index 0, gives the array length; InsertSegments and SetSegments use their own
		/// Count the same way.
		/// </summary>
		void AddSegments(int Count, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 0)] ISegment[] newSegments);
		void AddSegmentCollection([In, MarshalAs(UnmanagedType.Interface)] ISegmentCollection segments);
		void InsertSegments(int Index, int Count, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] ISegment[] newSegments);
		void InsertSegmentCollection(int Index, [In, MarshalAs(UnmanagedType.Interface)] ISegmentCollection newSegments);
		void InsertSegmentCollectionEx(int Index, int Start, int Count, [In, MarshalAs(UnmanagedType.Interface)] ISegmentCollection newSegments);
		void ReplaceSegments(int Index, int comingIn, int goingAway, [MarshalAs(UnmanagedType.Interface)] ref ISegment newSegments);
		void ReplaceSegmentCollection(int Index, int goingAway, [In, MarshalAs(UnmanagedType.Interface)] ISegmentCollection newSegments);
		void RemoveSegments(int Index, int Count, [In] bool closeGap);
		void SetCircle([In, MarshalAs(UnmanagedType.Interface)] IPoint cp, [In] double circleRadius);
		void SetRectangle([In, MarshalAs(UnmanagedType.Interface)] IEnvelope inEnvelope);
		void SetSegments(int Count, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 0)] ISegment[] newSegments);
		void SetSegmentCollection([In, MarshalAs(UnmanagedType.Interface)] ISegmentCollection newSegments);
		/// <summary>
		/// The flag is passed in both directions, so the caller's variable is overwritten with the
		/// value the native side sets.
		/// </summary>
		void HasNonLinearSegments([In, Out] ref bool nonLinearSegments);
		[return: MarshalAs(UnmanagedType.Interface)]
		IEnumSegment get_IndexedEnumSegments([In, MarshalAs(UnmanagedType.Interface)] IGeometry QueryGeometry);
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void SynchronizeEmptyAttributes();
		void SegmentsChanged();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ISegment get_Segment(int Index);
	    int SegmentCount { get; }
	}
}
