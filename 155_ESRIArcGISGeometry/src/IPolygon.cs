using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geometry
{
	/// <summary>
	/// <P>Describes a two-dimensional surface by its closed exterior boundary</P> <P>and by optional interior (hole) boundaries.</P>
	/// </summary>
	[ComImport]
	[Guid("A4C490B8-9441-11D0-82F7-0000F8034032")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IPolygon : IPolycurve
	{
        /// <summary>
        /// <P>Returns the geometry type of the object.</P>
        /// </summary>
        [DispId(1610678272)]
        [ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryType")]
        esriGeometryType GeometryType
        {
            // Every member inherited from the base interfaces is declared again here, in the same
            // order, because an IUnknown-based interface is called through its vtable slot
            // position rather than by DispId. Adding, removing or reordering any member, including
            // the accessors of a property, shifts every slot after it. Managed calls would then
            // reach the wrong native method with mismatched arguments. The ComAliasName on the
            // return value only records the type-library name of the enumeration and does not
            // change how the value is marshalled.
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
            // The getter is declared as InternalCall with no body. The runtime routes it through
            // the COM interface pointer of the underlying object, so the signature must match the
            // native slot exactly. The DispId is used only by late-bound callers, not by this
            // vtable binding.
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
            // The getter and setter occupy two consecutive vtable slots, with the getter first.
            // Swapping the two accessors, or dropping the setter, would misalign this slot and
            // every later one. UnmanagedType.Interface makes the return value marshal as a plain
            // COM interface pointer, which the runtime wraps in a runtime callable wrapper.
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            // The setter hands the spatial reference across as an interface pointer. The geometry
            // then holds the same COM object the caller passed in, so changes the caller later
            // makes to that object are not isolated from this polygon by anything shown here.
            [param: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// <P>Returns True if this is an empty geometry.</P>
        /// </summary>
        [DispId(1610678276)]
        bool IsEmpty
        {
            // This getter is the only slot between SpatialReference and SetEmpty in this
            // declaration. Inserting any member here would shift SetEmpty and every slot after it.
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
            // Unlike QueryEnvelope, which fills an envelope the caller already owns, this getter
            // returns an envelope object from the native side. Callers that query many geometries
            // can reuse one envelope through QueryEnvelope instead of receiving one from each
            // call.
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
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
            // Length is read through the polycurve part of the vtable. For a polygon it is the
            // length measured along its boundary, not its area.
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// <P>Returns/sets the location of the first point of a polycurve.</P>
        /// </summary>
        [DispId(1610743809)]
        IPoint FromPoint
        {
            // The getter comes before the setter, matching the native slot order that
            // QueryFromPoint then follows. The returned point crosses as an interface pointer.
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            // Setting FromPoint changes the start vertex of the polycurve. Because the setter
            // comes before QueryFromPoint in the vtable, it must stay in exactly this position.
            [param: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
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
            // This getter mirrors FromPoint and keeps the getter-then-setter slot order. The
            // returned point is marshalled as a COM interface pointer.
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            // Setting ToPoint moves the end vertex. For a closed polygon the end vertex is
            // expected to match FromPoint, so setting only one of the two can leave IsClosed false
            // until Close is called.
            [param: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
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
            // IsClosed is declared here so that it sits between ReverseOrientation and Densify,
            // matching the native order. Only the getter exists, so there is a single slot and no
            // setter slot follows it.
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
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IRing FindExteriorRing([MarshalAs(UnmanagedType.Interface)] IRing interiorRing);

        /// <summary>
        /// <P>Makes a subset of exterior rings contained by this polygon.</P>
        /// </summary>
        /// <param name="exteriorRings">A reference to a Ring (inOutRef)</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryExteriorRings([MarshalAs(UnmanagedType.Interface)] ref IRing exteriorRings);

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
	}
}
