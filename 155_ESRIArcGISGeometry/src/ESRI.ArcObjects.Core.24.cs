#pragma warning disable 1591
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using stdole;

namespace ESRI.ArcGIS.Geometry
{
	#region Interfaces
	
	/// <summary>
	/// ITopologicalOperator2 Interface
	/// </summary>
	[ComImport]
	[Guid("805AEEB0-1D4C-11D4-9F75-00C04F6BDD7F")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface ITopologicalOperator2 : ITopologicalOperator
	{
		/// <summary>
		/// Every inherited member is redeclared with new because a COM import interface only gets
		/// vtable slots for the members it lists itself. C# inheritance from ITopologicalOperator
		/// adds none. Keep these in the same order as the native interface, or calls land on the
		/// wrong native method. The DispId low bits count that order: IsSimple is slot 0,
		/// IsKnownSimple is 1.
		/// </summary>
		[DispId(0x60020000)]
		new bool IsSimple
		{
			// The getter, not the property, carries InternalCall because each accessor is its own
			// vtable entry.
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// Stays second so the following members keep their slot positions. Its DispId ends in 1
		/// for the same reason.
		/// </summary>
		[DispId(0x60020001)]
		new bool IsKnownSimple
		{
			// Same accessor rule as IsSimple: the attribute must sit on the get so the slot is
			// dispatched to native code.
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// Simplifies the geometry.
		///
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		new void Simplify();
		/// <summary>
		/// Returns a geometry containing all space within a minimum distance of the specified geometry.
		///
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		new IGeometry Buffer(double Distance);
		/// <summary>
		/// Returns the convex hull geometry of the geometry. The convex hull is a geometry of the lowest possible dimension completely containing the original.
		///
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		new IGeometry ConvexHull();
		/// <summary>
		/// Returns a geometry that corresponds to all parts of the input that are contained in both geometries.
		///
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		new IGeometry Intersect(
			[In, MarshalAs(UnmanagedType.Interface)] 
			IGeometry other, 
			[In, ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryDimension")]
			esriGeometryDimension resultDimension);
		/// <summary>
		/// Returns a geometry that corresponds to all space contained in either of the geometries.
		///
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		new IGeometry Union(
			[In, MarshalAs(UnmanagedType.Interface)] 
			IGeometry other);
		/// <summary>
		/// Assigns to the input geometry the union of all geometries in the given set.
		///
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		new void ConstructUnion(
			[In, MarshalAs(UnmanagedType.Interface)] 
			IEnumGeometry geometries);
		/// <summary>
		/// Accepts another geometry as input and returns all space in this geometry not in the other geometry.
		///
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		new IGeometry Difference(
			[In, MarshalAs(UnmanagedType.Interface)] 
			IGeometry other);
		/// <summary>
		/// Accepts another geometry as input and returns a geometry that corresponds to all space in either this geometry or the other geometry, but not in both geometries.
		///
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		new IGeometry SymmetricDifference(
			[In, MarshalAs(UnmanagedType.Interface)] 
			IGeometry other);
		/// <summary>
		/// Clips a geometry with the envelope. Returns a geometry that corresponds to all parts of the input within the clipper envelope.
		///
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		new void Clip(
			[In, MarshalAs(UnmanagedType.Interface)] 
			IEnvelope clipperEnvelope);
		/// <summary>
		/// Clips a geometry with the envelope and places the result in the given geometry.
		///
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		new void QueryClipped(
			[In, MarshalAs(UnmanagedType.Interface)] 
			IEnvelope clipperEnvelope, 
			[MarshalAs(UnmanagedType.Interface)] 
			IGeometry clippedGeometry);
		/// <summary>
		/// Clips a geometry with the envelope, filling in the non-linear segments, and places the result in the given geometry.
		///
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		new void QueryClippedDense(
			[In, MarshalAs(UnmanagedType.Interface)] 
			IEnvelope clipperEnvelope, 
			double denseDistance, 
			[MarshalAs(UnmanagedType.Interface)] 
			IGeometry clippedGeometry);
		/// <summary>
		/// Cuts the geometry along a polyline and returns the two resulting parts.
		///
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		new void Cut(
			[In, MarshalAs(UnmanagedType.Interface)] 
			IPolyline cutter, 
			[Out, MarshalAs(UnmanagedType.Interface)] 
			out IGeometry leftGeom, 
			[Out][MarshalAs(UnmanagedType.Interface)] 
			out IGeometry rightGeom);
		/// <summary>
		/// Boundary sits between Cut and ClipDense, matching DispId 0x0E. Counting from IsSimple at
		/// 0, Cut is 0x0D, so this is the fifteenth slot. Moving it, or turning it into a method,
		/// shifts every later call onto the wrong native entry.
		/// </summary>
		[DispId(0x6002000E)]
		new IGeometry Boundary
		{
			// The result is marshaled as an interface pointer. The caller gets a COM object
			// reference, not a managed copy of the geometry.
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		/// <summary>
		/// Clips a geometry with the envelope, filling in the non-linear segments.
		/// Returns a geometry that corresponds to all parts of the input within the clip envelope.
		///
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		new void ClipDense(
			[In, MarshalAs(UnmanagedType.Interface)] 
			IEnvelope clipperEnvelope, 
			double denseDistance);
		/// <summary>
		/// Initializes an output for an internal cache containing the topology of the calling geometry.
		///
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		new void TopologyCache(
			[Out, ComAliasName("ESRI.ArcGIS.Geometry.TopologyHandle")] 
			[MarshalAs(UnmanagedType.I4)] 
			out int topologyCacheHandle);
		/// <summary>
		/// SizeParamIndex=0 ties the native array length to numBuffers, the first parameter. Keep
		/// numBuffers equal to distances.Length so the native side sees exactly one distance per
		/// buffer. For example, distances {10.0, 20.0} needs numBuffers 2, and the result
		/// enumerates the buffers built from those distances.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		new IEnumGeometry ConstructBuffers(
			[In, MarshalAs(UnmanagedType.I4)] 
			int numBuffers, 
			[MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0), In]
			double[] distances);
		/// <summary>
		/// Clips the geometry to the domain.
		///
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		new void ClipToDomain();
		/// <summary>
		/// Intersects the geometry with the other geometry, returning geometries of all the input dimensions.
		///
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		new IGeometry IntersectMultidimension(
			[In, MarshalAs(UnmanagedType.Interface)] 
			IGeometry other);
	}
	
	/// <summary>
	/// This interface derives from nothing and is not part of the ITopologicalOperator chain, so
	/// its slots start fresh after IUnknown. The order of its five methods alone must match native
	/// code. Unlike ITopologicalOperator2, it takes both input geometries explicitly and hands
	/// results back through out or ref parameters rather than return values. Intersect uses ref, so
	/// the caller supplies the resultGeometry reference the native side works with. Union,
	/// Difference and SymmetricDifference use out, so any prior value of the argument is not passed
	/// in. ConstructUnion takes the result geometry as an input it fills. IntersectSegments reports
	/// its count in numIntersectionPoints, alongside the point, both segment parameters and
	/// tangentBits.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FRestricted)]
	[Guid("DA6C326E-CE13-11D0-830A-0000F8034032")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ITopologicalOperatorImpl
	{
		/// <summary>
		/// Intersects one geometry with another geometry. Assigns to the input geometry the portion of the first geometry within the second geometry.
		///
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void Intersect(
			[In, MarshalAs(UnmanagedType.Interface)] 
			IGeometry g1, 
			[In, MarshalAs(UnmanagedType.Interface)] 
			IGeometry g2, 
			[In, ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryDimension")]
			esriGeometryDimension resultDimension, 
			[MarshalAs(UnmanagedType.Interface)] 
			ref IGeometry resultGeometry);
		/// <summary>
		/// Intersects two segments, each with the given extension, and returns the intersection points.
		///
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void IntersectSegments(
			[In, MarshalAs(UnmanagedType.Interface)] 
			ISegment segment1, 
			[ComAliasName("ESRI.ArcGIS.Geometry.esriSegmentExtension")] 
			esriSegmentExtension extension1, 
			[In, MarshalAs(UnmanagedType.Interface)] 
			ISegment segment2, 
			[ComAliasName("ESRI.ArcGIS.Geometry.esriSegmentExtension")] 
			esriSegmentExtension extension2, 
			out short numIntersectionPoints, 
			[Out][MarshalAs(UnmanagedType.Interface)] 
			out IPoint intersectionPoints, 
			out double params1, 
			out double params2, 
			out int tangentBits);
		/// <summary>
		/// Assigns the union of two other geometries as its result.
		///
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void Union(
			[In, MarshalAs(UnmanagedType.Interface)] 
			IGeometry g1, 
			[In, MarshalAs(UnmanagedType.Interface)] 
			IGeometry g2, 
			[Out][MarshalAs(UnmanagedType.Interface)] 
			out IGeometry resultGeom);
		/// <summary>
		/// Assigns the union of a set of of other geometries as its result.
		///
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void ConstructUnion(
			[In, MarshalAs(UnmanagedType.Interface)] 
			IGeometry resultGeom, 
			[In, MarshalAs(UnmanagedType.Interface)] 
			IEnumGeometry geometries);
		/// <summary>
		/// Assigns to its result the portion of the first geometry not in the second geometry.
		///
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void Difference(
			[In, MarshalAs(UnmanagedType.Interface)] 
			IGeometry g1, 
			[In, MarshalAs(UnmanagedType.Interface)] 
			IGeometry g2, 
			[Out][MarshalAs(UnmanagedType.Interface)] 
			out IGeometry resultGeom);
		/// <summary>
		/// Assigns to its result the portion of the first geometry not in the second geometry and the other geometry not in the first.
		///
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void SymmetricDifference(
			[In, MarshalAs(UnmanagedType.Interface)] 
			IGeometry g1, 
			[In, MarshalAs(UnmanagedType.Interface)] 
			IGeometry g2, 
			[Out][MarshalAs(UnmanagedType.Interface)] 
			out IGeometry resultGeom);
	}
	#endregion
}
#pragma warning restore 1591
