using System;
using System.Runtime.InteropServices;
using ESRI.PLTS.Framework.COM;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geoprocessing;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Output;
using ESRI.ArcGIS.SystemUI;

namespace ESRI.PLTS.Framework.Utilities
{
	/// <summary>
	/// General Purpose functions for Geometry objects.
	/// These are usually shortcuts to functions in IPLTSUtils
	/// or direct interface functions such as those in IPointCollection.
	/// </summary>
	[ComVisible(false)]
	public class GeometryUtilities
	{
		#region Private Members

		/// <summary>
		/// One shared utility object serves every static method below, and it is created when the
		/// class is first used. Every wrapper hands its arguments to it unchanged, so null
		/// handling, ranges and error values come from that object and not from this class.
		/// </summary>
		static private IPLTSUtils m_ipUtils = new PLTSUtilsClass();

		#endregion // Private Members

		#region Public Members

        /// <summary>
        /// Convert a polygon into a polyline.
        /// </summary>
        /// <param name="pPolygon">Polygon to convert.</param>
        /// <returns>Polyline built from the polygon.</returns>
        public static IPolyline Polygon_PolygonToPolyline(IPolygon pPolygon)
        {
                // No validation happens here, so a null polygon reaches the utility object as it
                // is.
                return m_ipUtils.Polygon_PolygonToPolyline(pPolygon);
        }

        /// <summary>
        /// Convert a polyline into a polygon.
        /// </summary>
        /// <param name="pPolyline">Polyline to convert.</param>
        /// <returns>Polygon built from the polyline.</returns>
        public static IPolygon Polyline_PolylineToPolygon(IPolyline pPolyline)
        {
                // This is the reverse of Polygon_PolygonToPolyline and is forwarded unchanged in
                // the same way.
                return m_ipUtils.Polyline_PolylineToPolygon(pPolyline);
        }

		/// <summary>
		/// Is input geometry empty?
		/// </summary>
		/// <param name="Geometry">Geometry whose emptiness to question.</param>
		/// <returns>True if empty, otherwise false.</returns>
		public static bool Geometry_IsEmpty(IGeometry Geometry)
		{
                // Emptiness and nothing-ness are checked separately: Geometry_IsNothing tests for
                // a missing object, and this method tests for a present geometry with no content.
                return m_ipUtils.Geometry_IsEmpty(Geometry);
        }

		/// <summary>
		/// Is input geometry simple?
		/// </summary>
		/// <param name="Geometry">Geometry whose simplicity to question.</param>
		/// <returns>True if simple, otherwise false.</returns>
		public static bool Geometry_IsSimple(IGeometry Geometry)
		{
            // The argument goes straight through, and simplicity is decided entirely by the
            // utility object.
            return m_ipUtils.Geometry_IsSimple(Geometry);
        }

		/// <summary>
		/// Build a polygon from the specified coordinates.
		/// </summary>
		/// <param name="dXMin">Left Extent</param>
		/// <param name="dYMin">Bottom Extent</param>
		/// <param name="dWidth">Width of Bounding Rectangle</param>
		/// <param name="dHeight">Height of Bounding Rectangle</param>
		/// <returns>Polygon constructed from parameters</returns>
		public static IPolygon Polygon_BuildPolygon(double dXMin, double dYMin, double dWidth, double dHeight)
		{
                // The rectangle is given as an origin plus a size, not as two corners. For
                // example, (10, 20, 5, 3) spans x from 10 to 15 and y from 20 to 23.
                return m_ipUtils.Polygon_BuildPolygon(dXMin, dYMin, dWidth, dHeight);
        }

		/// <summary>
		/// Build a polyline from a segment.
		/// </summary>
		/// <param name="ipSegment">Segment from which to build a polyline.</param>
		/// <returns>Polyline built from segment.</returns>
		public static IPolyline Polyline_BuildPolylineFromSegment(ISegment pSegment)
		{
                // The single segment is passed on unchanged, and the polyline is built by the
                // utility object.
                return m_ipUtils.Polyline_BuildPolylineFromSegment(pSegment);
        }

		/// <summary>
		/// Build a polyline from a segment collection.
		/// </summary>
		/// <param name="ipSegmentCollection">Segment Collection from which to build a 
		/// polyline.</param>
		/// <returns>Polyline built from segment collection.</returns>
		public static IPolyline Polyline_BuildPolylineFromSegmentCollection(ISegmentCollection pSegmentCollection)
		{
                // The whole segment collection is forwarded, and nothing is copied or checked
                // here.
                return m_ipUtils.Polyline_BuildPolylineFromSegmentCollection(pSegmentCollection);
        }

		/// <summary>
		/// Retrieve the center point of the envelope.
		/// </summary>
		/// <param name="ipEnvelope">Envelope for which to determine center point.</param>
		/// <returns></returns>
		public static IPoint Envelope_GetCenterPoint(IEnvelope pEnvelope)
		{
            // The centre point comes from the utility object, and no check for an empty envelope
            // is made here.
            return m_ipUtils.Envelope_GetCenterPoint(pEnvelope);
        }
		/// <summary>
		/// Get a polygon constructed from the coordinates of the rectangle 
		/// that the envelope outlines.
		/// </summary>
		/// <param name="ipEnvelope">Envelope to convert to a polygon.</param>
		/// <returns>ESRI.ArcGIS.Geometry.Polygon that represents the rectangle outlined
		/// by the boundaries of the envelope.</returns>
		public static IPolygon Envelope_GetPolygon(IEnvelope pEnvelope)
		{
                // The envelope is passed on as it is, and the rectangle polygon is built by the
                // utility object.
                return m_ipUtils.Envelope_GetPolygon(pEnvelope);
        }

		/// <summary>
		/// Calculate the corner- and side-based UTM spatial reference for
		/// the spatial reference that this geometry lies within.
		/// </summary>
		/// <param name="pGeometry">Geometry located in UTM zone.</param>
		/// <returns>UTM spatial reference for zone, otherwise NULL.</returns>
		public static ISpatialReference SpatialReference_CalcUTM(IPolygon pAOI)
		{
                // The parameter is named pAOI and typed IPolygon, so callers must pass a polygon
                // even though the summary speaks of a geometry.
                return m_ipUtils.SpatialReference_CalcUTM(pAOI);
        }

		/// <summary>
		/// Get the central meridian of the geometry relevant to any 
		/// ProjectedCoordinateSystems that the geometry might contain.
		/// 
		/// If any of the passed geometry possesses a ProjectedCoordinateSystem, it is 
		/// used instead of function input.
		/// </summary>
		/// <param name="pGeometry">Geometry relevant to determining a central meridian</param>
		/// <param name="optionalProjectedCoordinateSystem">ProjectedCoordinateSystem from which to
		/// calculate more accurate central meridian values than the geometry can
		/// provide - such as the central meridian for transverse cylindrical projections
		/// such as UTM.</param>
		/// <returns>Central meridian [radians].  If error, or none found, function 
		/// returns null</returns>
		public static IProjectedCoordinateSystem SpatialReference_CentralMeridianOfGeometry(
			IGeometry pGeometry, IProjectedCoordinateSystem pOptionalProjectedCoordinateSystem)
		{
                // Despite the summary's mention of radians, the return type is a projected
                // coordinate system. Callers read the meridian from that object rather than
                // receiving a number.
                return m_ipUtils.SpatialReference_CentralMeridianOfGeometry(pGeometry, pOptionalProjectedCoordinateSystem);
        }

		/// <summary>
		/// Get the Central Parallel [radians] of the geometry relevant to any 
		/// ProjectedCoordinateSystems that the geometry might contain.
		/// 
		/// If any of the passed geometry possesses a ProjectedCoordinateSystem, it is 
		/// used instead of function input.
		/// </summary>
		/// <param name="pGeometry">Geometry relevant to determining a central parallel</param>
		/// <param name="optionalProjectedCoordinateSystem">ProjectedCoordinateSystem from which to
		/// calculate more accurate central parallel values than the geometry can
		/// provide - such as the central parallel for transverse cylindrical projections
		/// such as UTM.</param>
		/// <returns>Central parallel.  If error, or none found, function returns null.</returns>
		public static IProjectedCoordinateSystem SpatialReference_CentralParallelOfGeometry(
			IGeometry pGeometry, IProjectedCoordinateSystem pOptionalProjectedCoordinateSystem)
		{
                // Like the central meridian method, this returns a projected coordinate system and
                // not a numeric parallel.
                return m_ipUtils.SpatialReference_CentralParallelOfGeometry(pGeometry, pOptionalProjectedCoordinateSystem);
        }

		/// <summary>
		/// Get the 1st Standard Parallel [radians] of the geometry relevant to any 
		/// ProjectedCoordinateSystems that the geometry might contain.
		/// 
		/// If any of the passed geometry possesses a ProjectedCoordinateSystem, it is 
		/// used instead of function input.
		/// </summary>
		/// <param name="pGeometry">Geometry relevant to determining a Standard parallel</param>
		/// <param name="optionalProjectedCoordinateSystem">ProjectedCoordinateSystem from which to
		/// calculate more accurate Standard parallel values than the geometry can
		/// provide - such as the Standard parallel for transverse cylindrical projections
		/// such as UTM.</param>
		/// <returns>Standard parallel.  If error, or none found, function returns null.</returns>
		public static IProjectedCoordinateSystem SpatialReference_StandardParallel1OfGeometry(
			IGeometry pGeometry,  IProjectedCoordinateSystem pOptionalProjectedCoordinateSystem)
		{
                // This returns a projected coordinate system that carries the parallel, not the
                // angle itself.
                return m_ipUtils.SpatialReference_StandardParallel1OfGeometry(pGeometry, pOptionalProjectedCoordinateSystem);
        }

		/// <summary>
		/// Get the 2nd Standard Parallel [radians] of the geometry relevant to any 
		/// ProjectedCoordinateSystems that the geometry might contain.
		/// 
		/// If any of the passed geometry possesses a ProjectedCoordinateSystem, it is 
		/// used instead of function input.
		/// </summary>
		/// <param name="pGeometry">Geometry relevant to determining a Standard parallel</param>
		/// <param name="optionalProjectedCoordinateSystem">ProjectedCoordinateSystem from which to
		/// calculate more accurate Standard parallel values than the geometry can
		/// provide - such as the Standard parallel for transverse cylindrical projections
		/// such as UTM.</param>
		/// <returns>Standard parallel.  If error, or none found, function returns null.</returns>
		public static IProjectedCoordinateSystem SpatialReference_StandardParallel2OfGeometry
			(IGeometry pGeometry, IProjectedCoordinateSystem pOptionalProjectedCoordinateSystem)
		{
                // This mirrors StandardParallel1 but for the second standard parallel, and it also
                // returns a projected coordinate system.
                return m_ipUtils.SpatialReference_StandardParallel2OfGeometry(pGeometry, pOptionalProjectedCoordinateSystem);
        }

		/// <summary>
		/// Get the UTM Zone number [1-60 North 51-60 South] of the geometry relevant to any 
		/// UTM ProjectedCoordinateSystems that the geometry might contain.
		/// 
		/// If any of the passed geometry possesses a ProjectedCoordinateSystem, it is 
		/// used instead of function input.
		/// </summary>
		/// <param name="pGeometry">Geometry relevant to determining UTM zone.</param>
		/// <param name="optionalProjectedCoordinateSystem">ProjectedCoordinateSystem from which to
		/// calculate more accurate central meridian values than the geometry can
		/// provide - such as the central meridian for transverse cylindrical projections
		/// such as UTM.</param>
		/// <returns>Central meridian [radians].  If error, or none found, function returns null</returns>
		public static IProjectedCoordinateSystem SpatialReference_UTMZoneOfGeometry(
			IGeometry pGeometry, IProjectedCoordinateSystem pOptionalProjectedCoordinateSystem)
		{
                // This returns a coordinate system, not a zone number. Use
                // SpatialReference_GetUTMZoneNumberOfGeometry when an integer is needed.
                return m_ipUtils.SpatialReference_UTMZoneOfGeometry(pGeometry, pOptionalProjectedCoordinateSystem);
        }

		/// <summary>
		/// Determines an MGRS coordinate from the geometry.
		/// 
		/// If the geometry is composed of a Point, this point will be used, otherwise
		/// the first point of the first geometry encountered in the input geometry
		/// collection will be used.
		/// </summary>
		/// <param name="pGeometry">Geometry relevant to determining MGRS coordinate</param>
		/// <returns>MGRS Coordinate.  If error, or none found, function returns null.</returns>
		public static string SpatialReference_MGRSCoordinate(IPoint pPoint)
		{
                // The argument is typed IPoint, so only a point is accepted here even though the
                // summary mentions geometry collections.
                return m_ipUtils.SpatialReference_MGRSCoordinate(pPoint);
        }

		/// <summary>
		/// Determine an MGRS coordinate from a point and a geographic coordinate system.
		/// </summary>
		/// <param name="pGeometry">Geometry relevant to determining MGRS coordinate.</param>
		/// <param name="pOptionalGeographicCoordinateSystem">Overrides the spatial reference encapsulated
		/// by pGeometry, useful for determining the MGRS equivalent of points not in
		/// lat-long coordinates.</param>
		/// <returns>MGRS Coordinate.  If error, or none found, function returns null.</returns>
		public static string SpatialReference_MGRSCoordinate2(IPoint pPoint,
			IGeographicCoordinateSystem pOptionalGeographicCoordinateSystem)
		{
                // The geographic coordinate system overrides the point's own spatial reference
                // when the MGRS string is worked out.
                return m_ipUtils.SpatialReference_MGRSCoordinate2(pPoint, pOptionalGeographicCoordinateSystem);
        }

		/// <summary>
		/// This function is IDENTICAL to SpatialReference_UTMZoneOfGeometry, except that
		/// it returns the zone as an integer NOT as an encapsulating projected
		/// coordinate system.
		/// </summary>
		/// <param name="pGeometry">Geometry containing point located within the UTM zone.</param>
		/// <param name="pGeographicCoordinateSystem">Override the interior spatial reference
		/// when using points to calculate the LOCAL UTM zone.  Used to determine UTM
		/// zone numbers for points in world space other than the LOCAL geometry
		/// space.</param>
		/// <returns>The UTM zone, otherwise 0</returns>
		public static int SpatialReference_GetUTMZoneNumberOfGeometry(IGeometry pGeometry,
		 IGeographicCoordinateSystem pGeographicCoordinateSystem)
		{
                // A result of 0 means no zone, so callers should test for 0 before using the value
                // as a zone.
                return m_ipUtils.SpatialReference_GetUTMZoneNumberOfGeometry(pGeometry, pGeographicCoordinateSystem);
        }

		/// <summary>
		/// Create a UTM projected coordinate system from the input zone and central
		/// meridian.
		/// </summary>
		/// <param name="iZone">UTM zone [1-60 North 51-60 South]</param>
		/// <param name="d">Reference meridian in radians.</param>
		/// <returns>A UTM projected coordinate system for the input zone and
		/// reference meridian.  In the argument d is NaN, the central meridian
		/// of the input zone is used.  If the input zone is not on the interval
		/// [1,60], the central meridian of 3N is used.  If an error, the same
		/// PredefinedProjectedCoordinateSystem as the function argument is
		/// returned to indicate the error condition.</returns>
		public static int SpatialReference_CalcUTMPSC(int iZone, double d)
		{
                // The documented error signal is getting the input back, so a caller cannot tell
                // failure from success just by looking at the type.
                return m_ipUtils.SpatialReference_CalcUTMPSC(iZone, d);
        }

        /// <summary>
        /// Determine UTM zone from Central Meridian
        /// </summary>
        /// <param name="dX">Central Meridian.</param>
        /// <returns>UTM Zone on the closed interval [1,61].</returns>
        public static int SpatialReference_CalcUTMZone(double dX)
        {
                // The summary gives the range as 1 to 61, so a result of 61 is possible and
                // callers should allow for it.
                return m_ipUtils.SpatialReference_CalcUTMZone(dX);
        }

        /// <summary>
        /// Pass true to make the geometry be z-aware, else pass false
        /// to make it NOT be z-aware.
        /// </summary>
        /// <param name="ipGeometry">Geometry to alter.</param>
        /// <param name="bMakeZAware">Is true when making geometry ZAware, false
        /// when making ZUnaware.</param>
        public static void Geometry_MakeZAware( IGeometry ipGeometry, bool bMakeZAware )
        {
                // The geometry is changed in place, and nothing is returned.
                m_ipUtils.Geometry_MakeZAware( ipGeometry, bMakeZAware );
        }

        /// <summary>
        /// Force all Z values to explicitly be defined rather than
        /// default DoubleNAN values.
        /// </summary>
        /// <param name="ipGeometry">Geometry who Zs to define.</param>
        public static void Geometry_PopulateNullZs( IGeometry ipGeometry )
        {
                // This changes the geometry in place, replacing NaN Z values with defined ones.
                m_ipUtils.Geometry_PopulateNullZs( ipGeometry );
        }

        /// <summary>
        /// Determine an approximate multiplication factor from the pSpatialReference spatial
        /// reference units to metres.
        /// </summary>
        /// <param name="ipGeometry">Geometry relevant to calculating multiplication factor.</param>
        /// <param name="eUnits">The destination unit that given geometry is to be translated to.</param>
        /// <returns>Convenient factor to translate input geometry units to meters.  If error,
        /// or indeterminant, function returns NaN.</returns>
        public static double GetGeometryToUnitsMultiplier(IGeometry ipGeometry, ESRI.ArcGIS.esriSystem.esriUnits eUnits)
        {
                // The documented failure value is NaN. Since NaN never compares equal to anything,
                // test it with double.IsNaN and not with ==.
                return m_ipUtils.GetGeometryToUnitsMultiplier(ipGeometry, eUnits);
        }

		/// <summary>
		/// Is input envelope empty?
		/// </summary>
		/// <param name="ipEnvelope">Envelope whose emptiness to question.</param>
		/// <returns>True if empty, otherwise false.</returns>
		public static bool Envelope_IsEmpty(IEnvelope Envelope)
		{
			// Whether an envelope counts as empty is decided by the utility object.
			return m_ipUtils.Envelope_IsEmpty(Envelope);
		} // Envelope_IsEmpty()

		/// <summary>
		/// Detect UnaryNothing() for any IGeometry object.
		/// </summary>
		/// <param name="ipGeometry">Geometry to detect Nothing-ness.</param>
		/// <returns>True if null, otherwise false.</returns>
		public static bool Geometry_IsNothing(IGeometry Geometry)
		{
			// This tests for a missing geometry object, which is different from Geometry_IsEmpty.
			return m_ipUtils.Geometry_IsNothing(Geometry);
		} // Geometry_IsNothing()

		/// <summary>
		/// Is input geometry bad?
		/// </summary>
		/// <param name="ipGeometry">Geometry in question.</param>
		/// <returns>True if bad, otherwise false.  False also indicates no
		/// geometry to test</returns>
		public static bool Geometry_IsBad(IGeometry Geometry)
		{
			// A result of false is ambiguous, because it is also returned when there is no
			// geometry to test.
			return m_ipUtils.Geometry_IsBad(Geometry);
		} // Geometry_IsBad()

		/// <summary>
		/// Get the WGS1984 spatial reference
		/// </summary>
		/// <returns>WGS1984 spatial reference</returns>
		public static ISpatialReference SpatialReference_GetWGS1984()
		{
			// The spatial reference is supplied by the utility object, and this class keeps no
			// cached copy.
			return m_ipUtils.SpatialReference_GetWGS1984();
		}

		/// <summary>
		/// Get the centroid of the input geometry.
		/// </summary>
		/// <param name="pGeometry">Geometry whose centroid to calculate.</param>
		/// <returns>The geometry's centroid.</returns>
		public static IPoint Geometry_GetCentroid(IGeometry pGeometry)
		{
			// The argument goes straight through, and the centroid is calculated by the utility
			// object.
			return m_ipUtils.Geometry_GetCentroid(pGeometry);
		}

		/// <summary>
		/// Calculate the multiplier to transform a spatial reference's units to metres
		/// </summary>
		/// <param name="pSpatialReference">Spatial Reference to calculate multiplier for.</param>
		/// <returns>Multiplier to metres from spatial reference's units.  If error or
		/// general problem, function returns 0.0.</returns>
		public static double SpatialReference_CalculateToMetersMultiplier(ISpatialReference ipSpatialReference)
		{
			// Failure returns 0.0 here, whereas GetGeometryToUnitsMultiplier returns NaN. Check
			// for 0.0 before multiplying or dividing by this value.
			return m_ipUtils.SpatialReference_CalculateToMetersMultiplier(ipSpatialReference);
		}

		/// <summary>
		/// Create a new geographic coordinate system using the most-probable-match type
		/// </summary>
		/// <param name="eType">Geographic Coordinate System type.</param>
		/// <returns>Geographic Coordinate System, otherwise NULL.</returns>
		public static IGeographicCoordinateSystem SpatialReference_CreateGeographicCoordinateSystem(esriSRGeoCSType eType)
		{
			// The documented failure result is null.
			return m_ipUtils.SpatialReference_CreateGeographicCoordinateSystem(eType);
		}

		/// <summary>
		/// Create a random point within the input bounds
		/// </summary>
		/// <param name="dblMinX">Left X.</param>
		/// <param name="dblMinY">Bottom Y.</param>
		/// <param name="dblMaxX">Right X.</param>
		/// <param name="dblMaxY">Top Y.</param>
		/// <returns>A random point, otherwise NULL.</returns>
		public static IPoint Point_CreateRandomPoint(double dblMinX, double dblMinY, double dblMaxX, double dblMaxY)
		{
			// The bounds are given as minX, minY, maxX, maxY, which is not the origin-plus-size
			// order used by Polygon_BuildPolygon.
			return m_ipUtils.Point_CreateRandomPoint(dblMinX, dblMinY, dblMaxX, dblMaxY);
		}

		/// <summary>
		/// Create a random polyline within the input bounds
		/// </summary>
		/// <param name="dblMinX">Left X.</param>
		/// <param name="dblMinY">Bottom Y.</param>
		/// <param name="dblMaxX">Right X.</param>
		/// <param name="dblMaxY">Top Y.</param>
		/// <param name="intVerticies">Number of points to generate.</param>
		/// <returns>A random polyline, otherwise NULL.</returns>
		public static IPolyline Polyline_CreateRandomPolyline(double dblMinX, double dblMinY, double dblMaxX, double dblMaxY, int intVerticies)
		{
			// The vertex count goes through unchecked, and the documented failure result is null.
			return m_ipUtils.Polyline_CreateRandomPolyline(dblMinX, dblMinY, dblMaxX, dblMaxY, intVerticies);
		}

		/// <summary>
		/// Create a random polygon within the input bounds
		/// </summary>
		/// <param name="dblMinX">Left X.</param>
		/// <param name="dblMinY">Bottom Y.</param>
		/// <param name="dblMaxX">Right X.</param>
		/// <param name="dblMaxY">Top Y.</param>
		/// <param name="intVerticies">Number of points to generate.</param>
		/// <returns>A random polygon, otherwise NULL.</returns>
		public static IPolygon Polygon_CreateRandomPolygon(double dblMinX, double dblMinY, double dblMaxX, double dblMaxY, int intVerticies)
		{
			// This uses the same corner-bounds order and vertex count as the random polyline.
			return m_ipUtils.Polygon_CreateRandomPolygon(dblMinX, dblMinY, dblMaxX, dblMaxY, intVerticies);
		}

		/// <summary>
		/// Create a random polygon within the input bounds
		/// </summary>
		/// <param name="dblMinX">Left X.</param>
		/// <param name="dblMinY">Bottom Y.</param>
		/// <param name="dblMaxX">Right X.</param>
		/// <param name="dblMaxY">Top Y.</param>
		/// <returns>A random polyline constructed from several circular arcs, 
		/// otherwise NULL.</returns>
		public static IPolyline CircularArc_CreateRandomCircularArc(double dblMinX, double dblMinY, double dblMaxX, double dblMaxY)
		{
			// Although the method name mentions a circular arc, the return value is a polyline.
			return m_ipUtils.CircularArc_CreateRandomCircularArc(dblMinX, dblMinY, dblMaxX, dblMaxY);
		}

        /// <summary>
        /// Simplify the input geometry.  Don't use IPolyline.SimplifyNetwork() unless
        /// you mean to lose identifiers.
        /// </summary>
        /// <param name="ipGeometry">Geometry to simplify.</param>
        public static void Geometry_ForceSimplify( IGeometry ipGeometry )
        {
                // The geometry is simplified in place, and nothing is returned.
                m_ipUtils.Geometry_ForceSimplify( ipGeometry );
        }

        /// <summary>
        /// Converts the ring of a polygon into a polygon.
        /// </summary>
        /// <param name="ipRing">Ring of type esriGeometryRing</param>
        /// <returns>IPolygon, NULL if input ring is not of type esriGeometryRing.</returns>
        public static IPolygon Ring_BuildPolygon( IRing ipRing )
        {
                // A ring whose type is not esriGeometryRing returns null, so callers must check
                // the result.
                return m_ipUtils.Ring_BuildPolygon( ipRing );
        }

        /// <summary>
        /// Convert a geometryPath (CreateGeometryFromPath) into a polyline.
        /// </summary>
        /// <param name="ipPath">Path to convert into a polyline.</param>
        /// <returns>Converted path</returns>
        public static IPolyline Path_CreatePolyline( IPath ipPath )
        {
                // The path is passed on as it is, and the utility object builds the polyline.
                return m_ipUtils.Path_CreatePolyline( ipPath );
        }

        /// <summary>
        /// Split input curve into many paths, separated by the mutual points
        /// the original curve shares with multipoint passed as split separators.
        /// </summary>
        /// <param name="ipCurve">Curve to split.</param>
        /// <param name="ipIntersections">Shared points where paths of input curve should
        /// be split.</param>
        /// <param name="ipSReference">Spatial Reference of geometry to be created - if NULL
        /// it is taken to be the spatial reference of the original geometry.</param>
        public static void Curve_SplitIntoPaths( IPolycurve2 ipCurve, IPointCollection ipIntersections,
                ISpatialReference ipSReference )
        {
                // Nothing is returned here, so any split result must be read through the utility
                // object's own handling of ipCurve. A null spatial reference means the original
                // geometry's reference is used.
                m_ipUtils.Curve_SplitIntoPaths( ipCurve, ipIntersections, ipSReference );
        }

        /// <summary>
        /// Checks if Geometry is closed by comparing first and last points.
        /// </summary>
        /// <param name="ipGeometry">Geometry to compare end points.</param>
        /// <returns>True if equal within tolerance, otherwise false.</returns>
        public static bool Geometry_EndPointsAreEqual(IGeometry ipGeometry)
        {
                // The end points are compared within a tolerance, not for exact equality.
                return m_ipUtils.Geometry_EndPointsAreEqual(ipGeometry);
        }

        /// <summary>
        /// Is geometry z-aware?
        /// </summary>
        /// <param name="ipGeometry">Geometry to question z-awareness.</param>
        /// <returns>True if is z-aware, otherwise false.</returns>
        public static bool Geometry_IsZAware(IGeometry ipGeometry)
        {
                // The argument is forwarded unchanged.
                return m_ipUtils.Geometry_IsZAware(ipGeometry);
        }

        /// <summary>
        /// Is geometry z-simple?
        /// </summary>
        /// <param name="ipGeometry">Geometry to question z-simplicity.</param>
        /// <returns>True if is z-simple, otherwise false.</returns>
        public static bool Geometry_IsZSimple(IGeometry ipGeometry)
        {
                // The argument is forwarded unchanged, and Z-simplicity is decided by the utility
                // object.
                return m_ipUtils.Geometry_IsZSimple(ipGeometry);
        }

        /// <summary>
        /// Force geometry to become z-simple (not self-touching in Z) by enforcing correct Z relationships and obscuring all impermissible touching vertices.
        /// </summary>
        /// <param name="ipGeometry">Geometry to fix z-simplicity.</param>
        public static void Geometry_CalculateNonSimpleZs(IGeometry ipGeometry)
        {
                // This changes the geometry in place.
                m_ipUtils.Geometry_CalculateNonSimpleZs(ipGeometry);
        }

        /// <summary>
        /// Is input polygon area negative?  Returns false (meaning area is positive) if all
        /// terms of given enumeration are the same (in our case Successful).
        /// </summary>
        /// <param name="ipPolygon">Input polygon whose area to question.</param>
        /// <returns>True if area is negative, otherwise false.</returns>
        public static bool Polygon_HasNegativeArea(IPolygon ipPolygon)
        {
                // A result of false means the area is positive.
                return m_ipUtils.Polygon_HasNegativeArea(ipPolygon);
        }

        /// <summary>
        /// TRUE if geometry z-aware and all z values are the same.
        /// </summary>
        /// <param name="ipGeometry">Geometry to question z-verticality.</param>
        /// <returns>True if geometry z-aware and all z values are the same, otherwise false.</returns>
        public static bool Geometry_ZVertical(IGeometry ipGeometry)
        {
                // This returns true only when the geometry is Z-aware and every Z value is the
                // same.
                return m_ipUtils.Geometry_ZVertical(ipGeometry);
        }

        /// <summary>
        /// Get the UTM zone relevant to a geometry.
        /// </summary>
        /// <param name="ipGeometry">Geometry to query for UTM zone.</param>
        /// <returns>UTM ProjectedCoordinateSystem from zone relevant to input geometry.</returns>
        public static ISpatialReference Geometry_GetUTMZone(IGeometry ipGeometry)
        {
                // The result is a projected coordinate system for the zone, returned through
                // ISpatialReference.
                return m_ipUtils.Geometry_GetUTMZone(ipGeometry);
        }


		#endregion // Public Members
	}
}
