/*
 * Declares the COM interface of a native elliptic arc so that .NET code can call it through
 * runtime interop, and no managed code runs behind any member. The first members cover general
 * geometry and curve work such as envelopes, projection and distance-based point queries. The rest
 * read and write the arc's shape by endpoints, by angles or by axes.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
	/// <summary>
	/// ComImport with this Guid binds the interface to the native IID. InterfaceIsIUnknown means
	/// calls go through the vtable, so the order of the members below fixes their slots: inserting
	/// or reordering members sends calls to the wrong native method.
	/// </summary>
	[Guid("fa44c5f5-16c6-11d2-aa7a-00c04fa37ba4")]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IEllipticArc : ICurve
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetEmpty();

		/// <summary>
		/// The envelope parameter is a by-value interface reference, so the caller must pass an
		/// existing instance for the call to fill. The same applies to every Query method here that
		/// takes a point or a line.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void QueryEnvelope([MarshalAs(UnmanagedType.Interface)] IEnvelope outEnvelope);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Project([MarshalAs(UnmanagedType.Interface)] ISpatialReference newReferenceSystem);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void SnapToSpatialReference();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void GeoNormalize();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void GeoNormalizeFromLongitude(double Longitude);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void QueryFromPoint([MarshalAs(UnmanagedType.Interface)] IPoint from);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void QueryToPoint([MarshalAs(UnmanagedType.Interface)] IPoint to);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void QueryPoint([ComAliasName("ESRI.ArcObjects.Core.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, [MarshalAs(UnmanagedType.Interface)] IPoint outPoint);

		/// <summary>
		/// The three [In][Out] refs are marshaled in and then copied back after the call, so
		/// initialize them before calling.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void QueryPointAndDistance([ComAliasName("ESRI.ArcObjects.Core.esriSegmentExtension")] esriSegmentExtension Extension, [MarshalAs(UnmanagedType.Interface)] IPoint inPoint, bool asRatio, [MarshalAs(UnmanagedType.Interface)] IPoint outPoint, [In][Out] ref double DistanceAlongCurve, [In][Out] ref double distanceFromCurve, [In][Out] ref bool bRightSide);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void QueryTangent([ComAliasName("ESRI.ArcObjects.Core.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, double Length, [MarshalAs(UnmanagedType.Interface)] ILine tangent);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void QueryNormal([ComAliasName("ESRI.ArcObjects.Core.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, double Length, [MarshalAs(UnmanagedType.Interface)] ILine Normal);

		/// <summary>
		/// Unlike the Query methods, this returns the subcurve through an out parameter, so the
		/// native side supplies the object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetSubcurve(double fromDistance, double toDistance, bool asRatio, [MarshalAs(UnmanagedType.Interface)] out ICurve outSubcurve);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void ReverseOrientation();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void QueryCoords(bool ellipseStd, [MarshalAs(UnmanagedType.Interface)] IPoint Center, [MarshalAs(UnmanagedType.Interface)] IPoint from, [MarshalAs(UnmanagedType.Interface)] IPoint to, [In][Out] ref double RotationAngle, [In][Out] ref double minorMajorRatio, [In][Out] ref bool isCCW, [In][Out] ref bool minor);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void PutCoords(bool ellipseStd, [MarshalAs(UnmanagedType.Interface)] IPoint Center, [MarshalAs(UnmanagedType.Interface)] IPoint from, [MarshalAs(UnmanagedType.Interface)] IPoint to, double RotationAngle, double minorMajorRatio, [ComAliasName("ESRI.ArcObjects.Core.esriArcOrientation")] esriArcOrientation Orientation);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void QueryCoordsByAngle(bool ellipseStd, [MarshalAs(UnmanagedType.Interface)] IPoint Center, [In][Out] ref double FromAngle, [In][Out] ref double CentralAngle, [In][Out] ref double RotationAngle, [In][Out] ref double semiMajor, [In][Out] ref double minorMajorRatio);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void PutCoordsByAngle(bool ellipseStd, [MarshalAs(UnmanagedType.Interface)] IPoint Center, double FromAngle, double CentralAngle, double RotationAngle, double semiMajor, double minorMajorRatio);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void QueryCenterPoint([MarshalAs(UnmanagedType.Interface)] IPoint Center);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetAxes([In][Out] ref double semiMajor, [In][Out] ref double semiMinor, [In][Out] ref double minorMajorRatio);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void PutAxes(double semiMajor, double minorMajorRatio);

		/// <summary>
		/// ToAngle takes an ellipseStd argument, which makes it a parameterized property that C#
		/// can't declare. It therefore appears as get_/set_ methods marked SpecialName, and each
		/// accessor keeps its own vtable slot in this order.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		double get_ToAngle(bool ellipseStd);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		void set_ToAngle(bool ellipseStd, double ToAngle);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Complement();
	}
}
