/*
 * Declares the next COM polyline interface, extending IPolyline2 with a get-only indexer that
 * returns an IEnumSegment from four int arguments and with a TouchCut method. As in IPolyline2,
 * interop lays out the vtable only from members declared here, so every inherited member is
 * repeated, signature for signature and in the same order, ahead of the two new members, which
 * occupy the last slots. Editing or reordering any repeated declaration would shift calls onto
 * different native methods, even though the C# compiler would accept the change.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geometry
{
	[ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("88AF3CF5-75B6-4EF2-91DB-7E9EAFF81F27")]
	public interface IPolyline3 : IPolyline2
	{
		/// <summary>
		/// Same DispId and signature as GeometryType in IPolyline2; each repeated member takes a
		/// slot in this interface's vtable too, so it has to stay identical to its base
		/// declaration.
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
		/// The methods between property blocks count as slots as well, so they cannot be grouped
		/// separately from the properties.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetEmpty();
		[MethodImpl(MethodImplOptions.InternalCall)]
		void QueryEnvelope([MarshalAs(UnmanagedType.Interface)] IEnvelope outEnvelope);
		[DispId(1610678279)]
		IEnvelope Envelope
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// Project and the three methods after it keep the same relative order they have in
		/// IPolyline2.
		/// </summary>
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
		/// From here to SimplifyNetwork the curve members repeat their IPolyline2 counterparts,
		/// including the caller-supplied result objects.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void QueryPoint([ComAliasName("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, [MarshalAs(UnmanagedType.Interface)] IPoint outPoint);
		/// <summary>
		/// As in the base interface, the three [In, Out] ref values must be assigned before the
		/// call and are overwritten by the callee.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void QueryPointAndDistance([ComAliasName("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension, [MarshalAs(UnmanagedType.Interface)] IPoint inPoint, bool asRatio, [MarshalAs(UnmanagedType.Interface)] IPoint outPoint, [In, Out] ref double DistanceAlongCurve, [In, Out] ref double distanceFromCurve, [In, Out] ref bool bRightSide);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void QueryTangent([ComAliasName("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, double Length, [MarshalAs(UnmanagedType.Interface)] ILine tangent);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void QueryNormal([ComAliasName("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, double Length, [MarshalAs(UnmanagedType.Interface)] ILine Normal);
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

		/// <summary>
		/// The editing methods follow in base order: Densify, Generalize, Weed, Smooth, then the
		/// two splits.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Densify(double maxSegmentLength, double maxDeviation);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Generalize(double maxAllowableOffset);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Weed(double maxAllowableOffsetFactor);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Smooth(double maxAllowableOffset);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SplitAtPoint([MarshalAs(UnmanagedType.Interface)] IPoint splitPoint, bool projectOnto, bool createPart, out bool SplitHappened, out int newPartIndex, out int newSegmentIndex);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SplitAtDistance(double Distance, bool asRatio, bool createPart, out bool SplitHappened, out int newPartIndex, out int newSegmentIndex);
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool Reshape([MarshalAs(UnmanagedType.Interface)] IPath reshapeSource);
		/// <summary>
		/// SimplifyNetwork ends the repeated block; the members below are the ones this interface
		/// adds.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SimplifyNetwork();
		/// <summary>
		/// IndexerName compiles the indexer as a property named EnumShortestPath, so C# callers
		/// write polyline[fromPart, FromPoint, toPart, ToPoint] while other languages see
		/// get_EnumShortestPath; it has a getter only.
		/// </summary>
		[IndexerName("EnumShortestPath")]
		[DispId(1610940416)]
		IEnumSegment this[int fromPart, int FromPoint, int toPart, int ToPoint]
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// Both result geometries are ref, not out, so C# requires the caller's variables to be
		/// assigned, even to null, before the call; the callee may replace either reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void TouchCut([MarshalAs(UnmanagedType.Interface)] IPolyline pCutter, [MarshalAs(UnmanagedType.Interface)] ref IGeometry ppLeftGeom, [MarshalAs(UnmanagedType.Interface)] ref IGeometry ppRightGeom);
	}
}
