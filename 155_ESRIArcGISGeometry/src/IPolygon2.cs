using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geometry
{
	/// <summary>
	/// <P>The enhanced IPolygon interface offers additional methods and properties for iterating the boundaries of a polygon.</P>
	/// </summary>
	[ComImport]
	[Guid("55E67F71-30FF-11D4-9F5E-00C04F6BDF0D")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IPolygon2 : IPolygon
	{
        /// <summary>
        /// <P>Returns the geometry type of the object.</P>
        /// </summary>
        [ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryType")]
        [DispId(1610678272)]
        esriGeometryType GeometryType
        {
            // Everything from here to SimplifyPreserveFromTo repeats IPolygon slot for slot. The
            // two newer members appear at the points where the native interface places them, and
            // the Ex and component methods come last. The whole list must stay in the native slot
            // order, because a managed caller that casts to IPolygon2 reaches members by position
            // in this declaration alone.
            [return: ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryType")]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// <P>Returns the topological dimension of a geometry object.</P>
        /// </summary>
        [DispId(1610678273)]
        [ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryDimension")]
        esriGeometryDimension Dimension
        {
            // The attribute order on accessors can differ from IPolygon without effect. Only the
            // member and accessor order matter for binding.
            [return: ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryDimension")]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Sets or returns the spatial reference of a geometry object.
        /// </summary>
        [DispId(1610678274)]
        ISpatialReference SpatialReference
        {
            // MethodImpl and the return MarshalAs appear in a different order than in IPolygon,
            // but attribute order has no effect. The getter must still come before the setter in
            // the slot order.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            // The setter passes the new spatial reference as an interface pointer. It must stay
            // immediately after the getter, in the slot order shared with IPolygon.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// <P>Returns True if this is an empty geometry.</P>
        /// </summary>
        [DispId(1610678276)]
        bool IsEmpty
        {
            // IsEmpty has a getter only, so it takes a single slot that is shared in position with
            // IPolygon.
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// <P>Sets this geometry to an empty geometry.</P>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetEmpty();

        /// <summary>
        /// Returns the geometry's bounding box.
        /// </summary>
        /// <param name="outEnvelope">A reference to an Envelope</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryEnvelope([MarshalAs(UnmanagedType.Interface)] IEnvelope outEnvelope);

        /// <summary>
        /// Returns the geometry's bounding box.
        /// </summary>
        [DispId(1610678279)]
        IEnvelope Envelope
        {
            // This getter returns an envelope that the native side supplies. QueryEnvelope,
            // declared just above it, fills an envelope the caller provides instead.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// <P>Transforms the current geometry object to a new spatial reference.</P>
        /// </summary>
        /// <param name="newReferenceSystem">A reference to a ISpatialReference (in)</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Project([MarshalAs(UnmanagedType.Interface)] ISpatialReference newReferenceSystem);

        /// <summary>
        /// <P>Snaps the vertices of the geometry to its SpatialReference.</P>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SnapToSpatialReference();

        /// <summary>
        /// <P>Forces geometries into conformance with geographic rules.</P>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GeoNormalize();

        /// <summary>
        /// GeoNormalizeFromLongitude Method
        /// </summary>
        /// <param name="Longitude">A reference to a Double</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GeoNormalizeFromLongitude(double Longitude);

        /// <summary>
        /// Returns the length of the curve.
        /// </summary>
        [DispId(1610743808)]
        double Length
        {
            // Length and the point and curve members that follow keep the polycurve slot order
            // that IPolygon also uses.
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// <P>Returns/sets the location of the first point of a polycurve.</P>
        /// </summary>
        [DispId(1610743809)]
        IPoint FromPoint
        {
            // The FromPoint getter is marshalled as an interface pointer. Its position before the
            // setter matches the native layout.
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            // Setting FromPoint moves the first vertex. This slot must stay directly after the
            // getter.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// Returns the location of the first point of a polycurve.
        /// </summary>
        /// <param name="from">A reference to a Point (in)</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryFromPoint([MarshalAs(UnmanagedType.Interface)] IPoint from);

        /// <summary>
        /// <P>Returns/sets the location of the last point of a polycurve.</P>
        /// </summary>
        [DispId(1610743812)]
        IPoint ToPoint
        {
            // The ToPoint getter mirrors FromPoint, and the getter-then-setter order is kept.
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            // Setting ToPoint moves the last vertex. If it no longer matches FromPoint, IsClosed
            // can report false until Close is called.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// Returns the location of the last point of a polycurve.
        /// </summary>
        /// <param name="to">A reference to a Point (in)</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryToPoint([MarshalAs(UnmanagedType.Interface)] IPoint to);

        /// <summary>
        /// <P>Queries the location of the point along the curve at distance DistanceAlongCurve, and places the result in an existing point object.</P> <P>Use asRatio to indicate if the parameter DistanceAlongCurve is the absolute length from the starting point of the curve to the location of the new point, or a real number between [0,1] that represents the ratio of the length to the total length of the curve.</P> <P>Extension indicates whether you wish to inspect the curve ahead of the beginning or beyond the end of a polyline (polygon).</P>
        /// </summary>
        /// <param name="Extension">esriSegmentExtension (in)</param>
        /// <param name="DistanceAlongCurve">A reference to a Double (in)</param>
        /// <param name="asRatio">A reference to a Boolean (in)</param>
        /// <param name="outPoint">A reference to a Point (in)</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryPoint([ComAliasName("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, [MarshalAs(UnmanagedType.Interface)] IPoint outPoint);

        /// <summary>
        /// QueryPointAndDistance Method
        /// </summary>
        /// <param name="Extension">A reference to a esriSegmentExtension (in)</param>
        /// <param name="inPoint">A reference to a Point (in)</param>
        /// <param name="asRatio">A reference to a Boolean (in)</param>
        /// <param name="outPoint">A reference to a Point (in)</param>
        /// <param name="DistanceAlongCurve">A reference to a Double (outRef)</param>
        /// <param name="distanceFromCurve">A reference to a Double (outRef)</param>
        /// <param name="bRightSide">A reference to a Boolean (outRef)</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryPointAndDistance([ComAliasName("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension, [MarshalAs(UnmanagedType.Interface)] IPoint inPoint, bool asRatio, [MarshalAs(UnmanagedType.Interface)] IPoint outPoint, [In, Out] ref double DistanceAlongCurve, [In, Out] ref double distanceFromCurve, [In, Out] ref bool bRightSide);

        /// <summary>
        /// <P>Queries the tangent of the polycurve at the distance DistanceAlongCurve, and stores it in an existing Line object.</P> <P>The "Length" parameter indicates the magnitude of the tangent.</P>
        /// </summary>
        /// <param name="Extension">esriSegmentExtension (in)</param>
        /// <param name="DistanceAlongCurve">A reference to a Double (in)</param>
        /// <param name="asRatio">A reference to a Boolean (in)</param>
        /// <param name="Length">A reference to a Double (in)</param>
        /// <param name="tangent">A reference to a Line (in)</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryTangent([ComAliasName("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, double Length, [MarshalAs(UnmanagedType.Interface)] ILine tangent);

        /// <summary>
        /// <P>Queries the normal of the curve at the distance DistanceAlongCurve, and stores it in an existing Line object.</P> <P>The "Length" parameter indicates the magnitude of the normal.</P>
        /// </summary>
        /// <param name="Extension">esriSegmentExtension (in)</param>
        /// <param name="DistanceAlongCurve">A reference to a Double (in)</param>
        /// <param name="asRatio">A reference to a Boolean (in)</param>
        /// <param name="Length">A reference to a Double (in)</param>
        /// <param name="Normal">A reference to a Line (in)</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryNormal([ComAliasName("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension, double DistanceAlongCurve, bool asRatio, double Length, [MarshalAs(UnmanagedType.Interface)] ILine Normal);

        /// <summary>
        /// <P>Makes a copy of the polycurve from fromDistance to toDistance optionally ratio-ed.</P>
        /// </summary>
        /// <param name="fromDistance">A reference to a Double (in)</param>
        /// <param name="toDistance">A reference to a Double (in)</param>
        /// <param name="asRatio">A reference to a Boolean (in)</param>
        /// <param name="outSubcurve">A reference to a Curve (out)</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetSubcurve(double fromDistance, double toDistance, bool asRatio, [MarshalAs(UnmanagedType.Interface)] out ICurve outSubcurve);

        /// <summary>
        /// <P>Reverses the order of the points in the polycurve.</P>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ReverseOrientation();

        /// <summary>
        /// <P>Returns True if this polygon is closed. i.e. the FromPoint is equal to the ToPoint.</P>
        /// </summary>
        [DispId(1610743821)]
        bool IsClosed
        {
            // IsClosed has a getter only and a single slot. It comes before Densify, as it does in
            // IPolygon.
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Densifies a Polygon.
        /// </summary>
        /// <param name="maxSegmentLength">A reference to a Double</param>
        /// <param name="maxDeviation">A reference to a Double</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Densify(double maxSegmentLength, double maxDeviation);

        /// <summary>
        /// <P>Generalizes a polygon by removing vertices within maxAllowableOffset.</P>
        /// </summary>
        /// <param name="maxAllowableOffset">A reference to a Double (in)</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Generalize(double maxAllowableOffset);

        /// <summary>
        /// Weeds vertices using maxAllowableOffsetFactor.
        /// </summary>
        /// <param name="maxAllowableOffsetFactor">A reference to a Double</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Weed(double maxAllowableOffsetFactor);

        /// <summary>
        /// Smooths the polycurve using maxAllowableOffset.
        /// </summary>
        /// <param name="maxAllowableOffset">A reference to a Double (in)</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Smooth(double maxAllowableOffset);

        /// <summary>
        /// SplitAtPoint takes an input splitPoint and splits the underlying polycurve at that point.
        /// </summary>
        /// <param name="splitPoint">A reference to a Point (in)</param>
        /// <param name="projectOnto">A reference to a Boolean (in)</param>
        /// <param name="createPart">A reference to a Boolean (in)</param>
        /// <param name="SplitHappened">A reference to a Boolean (outRef)</param>
        /// <param name="newPartIndex">A reference to a Integer (outRef)</param>
        /// <param name="newSegmentIndex">A reference to a Integer (outRef)</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SplitAtPoint([MarshalAs(UnmanagedType.Interface)] IPoint splitPoint, bool projectOnto, bool createPart, out bool SplitHappened, out int newPartIndex, out int newSegmentIndex);

        /// <summary>
        /// Takes a distance and optionally interprets it as a ratio to split the underlying PolyCurve.
        /// </summary>
        /// <param name="Distance">A reference to a Double</param>
        /// <param name="asRatio">A reference to a Boolean</param>
        /// <param name="createPart">A reference to a Boolean</param>
        /// <param name="SplitHappened">A reference to a Boolean (outRef)</param>
        /// <param name="newPartIndex">A reference to a Integer (outRef)</param>
        /// <param name="newSegmentIndex">A reference to a Integer (outRef)</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SplitAtDistance(double Distance, bool asRatio, bool createPart, out bool SplitHappened, out int newPartIndex, out int newSegmentIndex);

        /// <summary>
        /// <P>Finds the exterior ring corresponding to the interior ring.</P>
        /// </summary>
        /// <param name="interiorRing">A Ring</param>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IRing FindExteriorRing([MarshalAs(UnmanagedType.Interface)] IRing interiorRing);

        /// <summary>
        /// <P>Returns the number of exterior rings.</P>
        /// </summary>
        [DispId(1610874881)]
        int ExteriorRingCount
        {
            // ExteriorRingCount sits between FindExteriorRing and QueryExteriorRings. This is a
            // new slot that IPolygon does not have, so IPolygon2 is not a simple extension
            // appended to the end. The count is the natural size to allocate for the array passed
            // to QueryExteriorRingsEx. That method marshals the array using the count argument at
            // parameter index 0, so the array must be at least that long. For example, a count of
            // 3 needs an IRing[3].
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// <P>Makes a subset of exterior rings contained by this polygon.</P>
        /// </summary>
        /// <param name="exteriorRings">A reference to a Ring (inOutRef)</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryExteriorRings([MarshalAs(UnmanagedType.Interface)] ref IRing exteriorRings);

        /// <summary>
        /// <P>Returns the number of interior rings of an exterior ring.</P>
        /// </summary>
        /// <param name="exteriorRing">A reference to a Ring (in)</param>
        [DispId(1610874883)]
        [IndexerName("InteriorRingCount")]
        int this[[MarshalAs(UnmanagedType.Interface)] IRing exteriorRing]
        {
            // The C# indexer is exposed under the name InteriorRingCount, so managed code reads it
            // as polygon[exteriorRing]. It returns the number of holes of the given exterior ring.
            // That number can size the array for QueryInteriorRingsEx, whose count is parameter
            // index 1 because the ring comes first. For example, an exterior ring with 2 holes
            // needs an IRing[2] and a count of 2.
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// <P>Makes a copy of the interior rings contained by the polygon.</P>
        /// </summary>
        /// <param name="exteriorRing">A reference to a Ring (in)</param>
        /// <param name="interiorRings">A reference to a Ring (inOutRef)</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryInteriorRings([MarshalAs(UnmanagedType.Interface)] IRing exteriorRing, [MarshalAs(UnmanagedType.Interface)] ref IRing interiorRings);

        /// <summary>
        /// <P>Closes the polygon if it is not already closed.</P>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Close();

        /// <summary>
        /// <P>Simplifies an area feature (polygon) by removing all self-intersections and ensuring that orientation of exterior rings is clockwise and that the orientation of interior rings is counter-clockwise. </P>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SimplifyPreserveFromTo();

        /// <summary>
        /// <P>Makes a copy of a subset of the collection of exterior rings contained by the polygon.</P>
        /// </summary>
        /// <param name="numExteriorRingsRequested">A reference to a Integer (in)</param>
        /// <param name="exteriorRings">A reference to an array of Ring (arrayOut)</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryExteriorRingsEx(int numExteriorRingsRequested, [Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] IRing[] exteriorRings);
        /// <summary>
        /// <P>Makes a copy of a subset of the collection of interior rings contained by the input exterior ring of the polygon.</P>
        /// </summary>
        /// <param name="exteriorRing">A reference to a Ring (in)</param>
        /// <param name="numInteriorRingsRequested">A reference to a Integer (in)</param>
        /// <param name="interiorRings">A reference to an array of Ring (arrayOut)</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryInteriorRingsEx([MarshalAs(UnmanagedType.Interface)] IRing exteriorRing, int numInteriorRingsRequested, [Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] IRing[] interiorRings);

        /// <summary>
        /// <P>Makes a copy of a subset of the collection of connected polygon components contained by this polygon.</P> <P>A connected component of a polygon is a maximal connected portion of a polygon.</P>
        /// </summary>
        /// <param name="numComponentsRequested">A reference to a Integer (in)</param>
        /// <param name="components">A reference to an array of Polygon (arrayOut)</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetConnectedComponents(int numComponentsRequested, [Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] IPolygon[] components);
        /// <summary>
        /// <P>Makes a copy of a subset of the outermost components of this polygon.</P> <P>The "moreComponentsExist" output parameter shows whether there are more components that have not been copied into the parameter components.</P>
        /// </summary>
        /// <param name="numComponentsRequested">A reference to a Integer (in)</param>
        /// <param name="numComponentsReturned">A reference to a Integer (out)</param>
        /// <param name="components">A reference to an array of Polygon (arrayOut)</param>
        /// <param name="moreComponentsExist">A reference to a Boolean (out)</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetOutermostComponents(int numComponentsRequested, out int numComponentsReturned, [Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] IPolygon[] components, out bool moreComponentsExist);
	}
}
