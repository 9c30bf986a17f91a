/*
 * Declares the .NET view of a native COM circular-arc interface built on ICurve. COM interop does
 * not carry a base interface's vtable slots into a derived one, so the inherited curve members are
 * redeclared with new ahead of the arc members, in the base's slot order. The arc members read or
 * set the arc by center and end points, by angles and radius, or by a radial point, and can
 * complement it.
 */
namespace ESRI.ArcGIS.Geometry
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[ComImport, 
	Guid("991F5C10-BC4C-11D0-8303-0000F8034032"), 
	InterfaceType(ComInterfaceType.InterfaceIsIUnknown), 
	TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface ICircularArc : ICurve
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		new void SetEmpty();
		/// <summary>
		/// The envelope pointer goes in by value, so results can only land in the existing object
		/// the caller passes, never in a substituted one.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		new void QueryEnvelope(
			[MarshalAs(UnmanagedType.Interface)]IEnvelope outEnvelope);
		[MethodImpl(MethodImplOptions.InternalCall)]
		new void Project(
			[MarshalAs(UnmanagedType.Interface)]ISpatialReference newReferenceSystem);
		[MethodImpl(MethodImplOptions.InternalCall)]
		new void SnapToSpatialReference();
		[MethodImpl(MethodImplOptions.InternalCall)]
		new void GeoNormalize();
		[MethodImpl(MethodImplOptions.InternalCall)]
		new void GeoNormalizeFromLongitude(double Longitude);
		[MethodImpl(MethodImplOptions.InternalCall)]
		new void QueryFromPoint(
			[MarshalAs(UnmanagedType.Interface)]IPoint from);
		[MethodImpl(MethodImplOptions.InternalCall)]
		new void QueryToPoint(
			[MarshalAs(UnmanagedType.Interface)]IPoint to);
		[MethodImpl(MethodImplOptions.InternalCall)]
		new void QueryPoint(
			[ComAliasName("ESRI.ArcGIS.Geometry.esriSegmentExtension")]
			esriSegmentExtension Extension, 
			double DistanceAlongCurve, 
			bool asRatio, 
			[MarshalAs(UnmanagedType.Interface)]IPoint outPoint);
		/// <summary>
		/// inPoint and outPoint are caller-owned objects; the three trailing values are ref, so
		/// they must be initialized before the call and return whatever the native side writes.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		new void QueryPointAndDistance(
			[ComAliasName("ESRI.ArcGIS.Geometry.esriSegmentExtension")]
			esriSegmentExtension Extension, 
			[MarshalAs(UnmanagedType.Interface)]IPoint inPoint, 
			bool asRatio, 
			[MarshalAs(UnmanagedType.Interface)]IPoint outPoint, 
			[In,Out] ref double DistanceAlongCurve, 
			[In,Out] ref double distanceFromCurve, 
			[In,Out] ref bool bRightSide);
		[MethodImpl(MethodImplOptions.InternalCall)]
		new void QueryTangent(
			[ComAliasName("ESRI.ArcGIS.Geometry.esriSegmentExtension")]
			esriSegmentExtension Extension, 
			double DistanceAlongCurve, 
			bool asRatio, 
			double Length, 
			[MarshalAs(UnmanagedType.Interface)]ILine tangent);
		[MethodImpl(MethodImplOptions.InternalCall)]
		new void QueryNormal(
			[ComAliasName("ESRI.ArcGIS.Geometry.esriSegmentExtension")]
			esriSegmentExtension Extension, 
			double DistanceAlongCurve, 
			bool asRatio, 
			double Length, 
			[MarshalAs(UnmanagedType.Interface)]ILine Normal);
		/// <summary>
		/// Unlike the Query methods, the subcurve comes back as a new out interface pointer, so no
		/// object needs to be supplied.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		new void GetSubcurve(
			double fromDistance, 
			double toDistance, 
			bool asRatio, 
			[MarshalAs(UnmanagedType.Interface)]out ICurve outSubcurve);
		[MethodImpl(MethodImplOptions.InternalCall)]
		new void ReverseOrientation();
		/// <summary>
		/// Fills three caller-supplied points and reports isCCW and IsMinor through ref flags,
		/// which C# requires to be assigned first.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void QueryCoords(
			[MarshalAs(UnmanagedType.Interface)]IPoint Center, 
			[MarshalAs(UnmanagedType.Interface)]IPoint from, 
			[MarshalAs(UnmanagedType.Interface)]IPoint to, 
			[In, Out] ref bool isCCW, 
			[In, Out] ref bool IsMinor);
		/// <summary>
		/// The setter counterpart takes the same three points but states direction with an
		/// esriArcOrientation value instead of the two flags.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void PutCoords(
			[MarshalAs(UnmanagedType.Interface)]IPoint Center, 
			[MarshalAs(UnmanagedType.Interface)]IPoint from, 
			[MarshalAs(UnmanagedType.Interface)]IPoint to, 
			[ComAliasName("ESRI.ArcGIS.Geometry.esriArcOrientation")]
			esriArcOrientation arcOrientation);
		/// <summary>
		/// Center is filled in place; the angles and radius travel as ref doubles, so they need
		/// initial values.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void QueryCoordsByAngle(
			[MarshalAs(UnmanagedType.Interface)]IPoint Center, 
			[In, Out] ref double FromAngle, 
			[In, Out] ref double centerAngle, 
			[In, Out] ref double arcRadius);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void PutCoordsByAngle(
			[MarshalAs(UnmanagedType.Interface)]IPoint cp, 
			double FromAngle, 
			double CentralAngle, 
			double arcRadius);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void PutRadiusByPoint(
			[MarshalAs(UnmanagedType.Interface)]IPoint radialPoint);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void QueryCenterPoint(
			[MarshalAs(UnmanagedType.Interface)]IPoint Center);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Complement();
	}
	
}
