/*
 * Declares the vtable of a COM polyline interface for managed callers: geometry metadata, envelope
 * and projection members, queries along the curve, and edits such as densify, split and reshape.
 * .NET COM interop builds an interface's vtable only from the members it declares, so the members
 * inherited through IPolyline are repeated here in native slot order; none may be reordered,
 * removed or inserted between. Several results come in two forms, a property that returns an
 * object and a Query method that writes into an object the caller supplies.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geometry
{
	[ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), Guid("7A5AE276-1230-11D4-9F72-00C04F6BDD7F"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IPolyline2 : IPolyline
	{
		/// <summary>
		/// DispIds are kept alongside the declarations, but on this IUnknown-only interface calls
		/// bind by vtable position, not by these ids.
		/// </summary>
		[DispId(1610678272)]
		[ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryType")]
		esriGeometryType GeometryType
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryType")]
			get;
		}

		[DispId(1610678273)]
		[ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryDimension")]
		esriGeometryDimension Dimension
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryDimension")]
			get;
		}

		[DispId(1610678274)]
		ISpatialReference SpatialReference
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			// The setter passes the reference through as a COM interface pointer.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		[DispId(1610678276)]
		bool IsEmpty
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// SetEmpty and QueryEnvelope are plain methods, yet they still take their slots between
		/// IsEmpty and Envelope.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetEmpty();
		/// <summary>
		/// outEnvelope is an ordinary input parameter, not out, so the caller must pass an existing
		/// envelope object for the result to be written into.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void QueryEnvelope([MarshalAs(UnmanagedType.Interface)] IEnvelope outEnvelope);
		[DispId(1610678279)]
		IEnvelope Envelope
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Project([MarshalAs(UnmanagedType.Interface)] ISpatialReference newReferenceSystem);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SnapToSpatialReference();
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GeoNormalize();
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GeoNormalizeFromLongitude(double Longitude);
		[DispId(1610743808)]
		double Length
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(1610743809)]
		IPoint FromPoint
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		/// <summary>
		/// Same pattern as QueryEnvelope: the caller supplies the point that receives the result.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void QueryFromPoint([MarshalAs(UnmanagedType.Interface)] IPoint from);
		[DispId(1610743812)]
		IPoint ToPoint
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		void QueryToPoint([MarshalAs(UnmanagedType.Interface)] IPoint to);
		/// <summary>
		/// outPoint is also caller-supplied; the method returns nothing itself.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void QueryPoint([ComAliasName("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, [MarshalAs(UnmanagedType.Interface)] IPoint outPoint);
		/// <summary>
		/// The three [In, Out] ref values must be initialized before the call, and the callee's
		/// values replace them on return.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void QueryPointAndDistance([ComAliasName("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension, [MarshalAs(UnmanagedType.Interface)] IPoint inPoint, bool asRatio, [MarshalAs(UnmanagedType.Interface)] IPoint outPoint, [In, Out] ref double DistanceAlongCurve, [In, Out] ref double distanceFromCurve, [In, Out] ref bool bRightSide);
		/// <summary>
		/// The caller supplies the line object that receives the result, as with QueryNormal below.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void QueryTangent([ComAliasName("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, double Length, [MarshalAs(UnmanagedType.Interface)] ILine tangent);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void QueryNormal([ComAliasName("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, double Length, [MarshalAs(UnmanagedType.Interface)] ILine Normal);
		/// <summary>
		/// Unlike the Query methods, the subcurve comes back through an out parameter, so the
		/// callee provides the object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetSubcurve(double fromDistance, double toDistance, bool asRatio, [MarshalAs(UnmanagedType.Interface)] out ICurve outSubcurve);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ReverseOrientation();
		[DispId(1610743821)]
		bool IsClosed
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Densify(double maxSegmentLength, double maxDeviation);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Generalize(double maxAllowableOffset);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Weed(double maxAllowableOffsetFactor);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Smooth(double maxAllowableOffset);
		/// <summary>
		/// The three results arrive as out values, so callers read newPartIndex and newSegmentIndex
		/// together with SplitHappened after the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SplitAtPoint([MarshalAs(UnmanagedType.Interface)] IPoint splitPoint, bool projectOnto, bool createPart, out bool SplitHappened, out int newPartIndex, out int newSegmentIndex);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SplitAtDistance(double Distance, bool asRatio, bool createPart, out bool SplitHappened, out int newPartIndex, out int newSegmentIndex);
		/// <summary>
		/// Reshape reports its outcome as a direct bool return value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool Reshape([MarshalAs(UnmanagedType.Interface)] IPath reshapeSource);
		/// <summary>
		/// SimplifyNetwork holds the final slot, so any member added to this interface has to be
		/// declared after it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SimplifyNetwork();
	}
}
