using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geometry;
using ESRI.PLTS.Framework.COM;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Carto;
using ESRI.Production.Engine;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// Geometry helper functions, 
    /// exposes a collection of utility functions for Geometry methods.
    /// The GeometryUtilities object contains all of the public methods of the Geometry Utilities.
    /// </summary> 
    [ComVisible(false)]
    public class GeometryUtilities
    {
        /// <summary>
        /// Every wrapper in this class forwards to this one shared COM helper, created when the
        /// type is first touched, so all callers in the process share a single instance.
        /// </summary>
        static IPLTSUtils m_ipUtils=new PLTSUtilsClass() ;
                
        /// <summary>
        /// Replaces the shared helper with a fresh instance; calls already running keep whichever
        /// instance they read, and later calls use the new one.
        /// </summary>
        public static void InitializeInternalUtilities()
        {
            m_ipUtils = new PLTSUtilsClass();
        }


        /// <summary>
        /// Polygon_PolygonToPolyline
        /// </summary>
        /// <param name="pPolygon">*input: Polygon (IPolygon)</param>
        /// <returns>Polyline (IPolyline)</returns>
        public static IPolyline Polygon_PolygonToPolyline(IPolygon pPolygon)
        {
            // Each pass-through here returns whatever the COM helper returns and lets its COM
            // exceptions reach the caller unchanged, unlike the translate methods further down.
            return m_ipUtils.Polygon_PolygonToPolyline(pPolygon);
        }
        /// <summary>
        /// Polyline_PolylineToPolygon
        /// </summary>
        /// <param name="pPolyline">*Input: Polyline (IPolyline)</param>
        /// <returns>Polygon (IPolygon)</returns>
        public static IPolygon Polyline_PolylineToPolygon(IPolyline pPolyline)
        {
            return m_ipUtils.Polyline_PolylineToPolygon(pPolyline);
        }
        /// <summary>
        /// Geometry_IsEmpty
        /// </summary>
        /// <param name="Geometry">:*Geometry (IGeometry)</param>
        /// <returns>True False</returns>
        public static bool Geometry_IsEmpty(IGeometry Geometry)
        {
           return  m_ipUtils.Geometry_IsEmpty(Geometry);
        }
        /// <summary>
        /// Geometry_IsSimple
        /// </summary>
        /// <param name="Geometry">:*Geometry (IGeometry)</param>
        /// <returns>True False</returns>
        public static bool Geometry_IsSimple(IGeometry Geometry)
        {
            return m_ipUtils.Geometry_IsSimple(Geometry);
        }
        /// <summary>
        /// Polygon_BuildPolygon
        /// </summary>
        /// <param name="dXMin">:*x double value</param>
        /// <param name="dYMin">:*y double value</param>
        /// <param name="dWidth">:*width double value</param>
        /// <param name="dHeight">:*height double value</param>
        /// <returns>Polygon (IPolygon)</returns>
        public static IPolygon Polygon_BuildPolygon(double dXMin,double dYMin,double dWidth,double dHeight)
        {
            return m_ipUtils.Polygon_BuildPolygon(dXMin,dYMin,dWidth,dHeight);
        }
        /// <summary>
        /// Polyline_BuildPolylineFromSegment
        /// </summary>
        /// <param name="pSegment">:*Segment (ISegment)</param>
        /// <returns>Polyline (IPolyline)</returns>
        public static IPolyline Polyline_BuildPolylineFromSegment(ISegment pSegment)
        {
            return m_ipUtils.Polyline_BuildPolylineFromSegment(pSegment);
        }
        /// <summary>
        /// Polyline_BuildPolylineFromSegmentCollection
        /// </summary>
        /// <param name="pSegmentCollection">*Segment collection (ISegmentCollection)</param>
        /// <returns>Polyline (IPolyline)</returns>
        public static IPolyline Polyline_BuildPolylineFromSegmentCollection(ISegmentCollection pSegmentCollection)
        {
            return m_ipUtils.Polyline_BuildPolylineFromSegmentCollection(pSegmentCollection);
        }
        /// <summary>
        /// Envelope_GetCenterPoint
        /// </summary>
        /// <param name="pEnvelope">*Envelope (IEnvelope)</param>
        /// <returns>Point (IPoint)</returns>
        public static IPoint Envelope_GetCenterPoint(IEnvelope pEnvelope)
        {
            return m_ipUtils.Envelope_GetCenterPoint(pEnvelope);
        }
        /// <summary>
        /// Envelope_GetPolygon
        /// </summary>
        /// <param name="pEnvelope">:*Envelope (IEnvelope)</param>
        /// <returns>Polygon (IPolygon)</returns>
        public static IPolygon Envelope_GetPolygon(IEnvelope pEnvelope)
        {
            return m_ipUtils.Envelope_GetPolygon(pEnvelope);
        }
        /// <summary>
        /// SpatialReference_CalcUTM
        /// </summary>
        /// <param name="pAOI">:*AOI polygon</param>
        /// <returns>UTM WGS spatial reference (ProjectedCoordinateSystem)</returns>
        public static ISpatialReference SpatialReference_CalcUTM(IPolygon pAOI)
        {
            // The result comes from the helper as a spatial reference for the area of interest,
            // and nothing here checks for a null or empty polygon before the call.
            return m_ipUtils.SpatialReference_CalcUTM(pAOI);
        }
        /// <summary>
        /// SpatialReference_CentralMeridianOfGeometry
        /// </summary>
        /// <param name="pGeometry">*Geometry (IGeometry)</param>
        /// <param name="pOptionalProjectedCoordinateSystem">[Optional]: Projected Coordinate System (ProjectedCoordinateSystem)</param>
        /// <returns>Projected Coordinate System (IProjectedCoordinateSystem) with modified center meridian</returns>
        public static IProjectedCoordinateSystem SpatialReference_CentralMeridianOfGeometry(IGeometry pGeometry, IProjectedCoordinateSystem pOptionalProjectedCoordinateSystem)     
        {
            return m_ipUtils.SpatialReference_CentralMeridianOfGeometry(pGeometry, pOptionalProjectedCoordinateSystem);
        }
        /// <summary>
        /// SpatialReference_CentralParallelOfGeometry
        /// </summary>
        /// <param name="pGeometry">Geometry (IGeometry)</param>
        /// <param name="pOptionalProjectedCoordinateSystem">: [Optional]: Projected Coordinate System (ProjectedCoordinateSystem)</param>
        /// <returns>Projected Coordinate System (IProjectedCoordinateSystem) with modified standard parallels</returns>
        public static IProjectedCoordinateSystem SpatialReference_CentralParallelOfGeometry(IGeometry pGeometry, IProjectedCoordinateSystem pOptionalProjectedCoordinateSystem)
        {
            return m_ipUtils.SpatialReference_CentralParallelOfGeometry(pGeometry, pOptionalProjectedCoordinateSystem);
        }
        /// <summary>
        /// SpatialReference_StandardParallel1OfGeometry
        /// </summary>
        /// <param name="pGeometry">: *Geometry (IGeometry)</param>
        /// <param name="pOptionalProjectedCoordinateSystem">[Optional]: Projected Coordinate System (ProjectedCoordinateSystem)</param>
        /// <returns>Projected Coordinate System (IProjectedCoordinateSystem) with modified standard parallels</returns>
        public static IProjectedCoordinateSystem SpatialReference_StandardParallel1OfGeometry(IGeometry pGeometry, IProjectedCoordinateSystem pOptionalProjectedCoordinateSystem)             
        {
            return m_ipUtils.SpatialReference_StandardParallel1OfGeometry(pGeometry, pOptionalProjectedCoordinateSystem);
        }
        /// <summary>
        /// SpatialReference_StandardParallel2OfGeometry
        /// </summary>
        /// <param name="pGeometry">*Geometry (IGeometry)</param>
        /// <param name="pOptionalProjectedCoordinateSystem">[Optional]: Projected Coordinate System (ProjectedCoordinateSystem)</param>
        /// <returns>Projected Coordinate System (IProjectedCoordinateSystem) with modified standard parallels</returns>
        public static IProjectedCoordinateSystem SpatialReference_StandardParallel2OfGeometry(IGeometry pGeometry, IProjectedCoordinateSystem pOptionalProjectedCoordinateSystem)             
        {
            return m_ipUtils.SpatialReference_StandardParallel2OfGeometry(pGeometry, pOptionalProjectedCoordinateSystem);
        }
        /// <summary>
        /// SpatialReference_UTMZoneOfGeometry
        /// </summary>
        /// <param name="pGeometry">: *Geometry (IGeometry)</param>
        /// <param name="pOptionalProjectedCoordinateSystem">: [Optional]: Projected Coordinate System (ProjectedCoordinateSystem)</param>
        /// <returns>Projected Coordinate System (IProjectedCoordinateSystem) with modified false easting and base meridian</returns>
        public static IProjectedCoordinateSystem SpatialReference_UTMZoneOfGeometry(IGeometry pGeometry, IProjectedCoordinateSystem pOptionalProjectedCoordinateSystem)             
        {
            return m_ipUtils.SpatialReference_UTMZoneOfGeometry(pGeometry, pOptionalProjectedCoordinateSystem);
        }
        /// <summary>
        /// SpatialReference_MGRSCoordinate
        /// </summary>
        /// <param name="pPoint">:*Point (IPoint)</param>
        /// <returns>MGRS Coordinate (String)</returns>
        public static string  SpatialReference_MGRSCoordinate(IPoint pPoint)
        {
            return m_ipUtils.SpatialReference_MGRSCoordinate(pPoint);
        }
        /// <summary>
        /// SpatialReference_MGRSCoordinate2
        /// </summary>
        /// <param name="pPoint">*Point (IPoint)</param>
        /// <param name="pOptionalGeographicCoordinateSystem">[Optional]: Geographic Coordinate System (IGeographicCoordinateSystem)</param>
        /// <returns>MGRS Coordinate (String)</returns>
        public static string SpatialReference_MGRSCoordinate2(IPoint pPoint, IGeographicCoordinateSystem pOptionalGeographicCoordinateSystem)
        {
            return m_ipUtils.SpatialReference_MGRSCoordinate2(pPoint, pOptionalGeographicCoordinateSystem);
        }
        /// <summary>
        /// SpatialReference_GetUTMZoneNumberOfGeometry
        /// </summary>
        /// <param name="pGeometry">*Geometry (IGeometry)</param>
        /// <param name="pGeographicCoordinateSystem">Geographic Coordinate System (IGeographicCoordinateSystem)</param>
        /// <returns>UTM Zone (int)</returns>
        public static int SpatialReference_GetUTMZoneNumberOfGeometry(IGeometry pGeometry, IGeographicCoordinateSystem pGeographicCoordinateSystem)
        {
            return m_ipUtils.SpatialReference_GetUTMZoneNumberOfGeometry(pGeometry, pGeographicCoordinateSystem);
        }
        /// <summary>
        /// SpatialReference_CalcUTMPSC
        /// </summary>
        /// <param name="iZone">*UTM Zone</param>
        /// <param name="d">*Point Double</param>
        /// <returns>UTM PSC (int)</returns>
        public static int SpatialReference_CalcUTMPSC(int iZone, double d)
        {
            // Both arguments go through unchanged, so range checks on the zone number happen only
            // inside the helper, if anywhere.
            return m_ipUtils.SpatialReference_CalcUTMPSC(iZone,d);
        }
        /// <summary>
        /// SpatialReference_CalcUTMZone
        /// </summary>
        /// <param name="dX">*X double value</param>
        /// <returns>UTM Zone (int)</returns>
        public static int SpatialReference_CalcUTMZone(double dX)
        {
            return m_ipUtils.SpatialReference_CalcUTMZone(dX);
        }
        /// <summary>
        /// Geometry_MakeZAware
        /// </summary>
        /// <param name="ipGeometry">*Geometry (IGeometry)</param>
        /// <param name="bMakeZAware">*Make ZAware (bool)</param>
        public static void Geometry_MakeZAware(IGeometry ipGeometry,bool bMakeZAware)
        {
            // Changes the geometry passed in rather than returning a copy, so every holder of that
            // reference sees the new Z awareness.
            m_ipUtils.Geometry_MakeZAware(ipGeometry,bMakeZAware);
        }
        /// <summary>
        /// Geometry_PopulateNullZs
        /// </summary>
        /// <param name="ipGeometry">*Geometry (IGeometry)</param>
        public static void Geometry_PopulateNullZs(IGeometry ipGeometry)
        {
            // Works on the geometry passed in, so callers that need the original Zs untouched must
            // clone before calling.
            m_ipUtils.Geometry_PopulateNullZs (ipGeometry);
        }
        /// <summary>
        /// GetGeometryToUnitsMultiplier
        /// </summary>
        /// <param name="ipGeometry">*Geometry</param>
        /// <param name="eUnits">*esriUnits</param>
        /// <returns>geometry to units multiplier (double)</returns>
        public static double GetGeometryToUnitsMultiplier(IGeometry ipGeometry, esriUnits eUnits)
        {
            return m_ipUtils.GetGeometryToUnitsMultiplier(ipGeometry, eUnits);
        }
        /// <summary>
        /// Envelope_IsEmpty
        /// </summary>
        /// <param name="Envelope">*Envelope</param>
        /// <returns>bool: False if not empty; True if empty</returns>
        public static bool Envelope_IsEmpty(IEnvelope Envelope)
        {
            return m_ipUtils.Envelope_IsEmpty(Envelope);
        }
        /// <summary>
        /// Geometry_IsNothing
        /// </summary>
        /// <param name="Geometry">*Geometry (IGeometry)</param>
        /// <returns>bool: False if not null; True if nothing</returns>
        public static bool Geometry_IsNothing(IGeometry Geometry)
        {
            return m_ipUtils.Geometry_IsNothing(Geometry);
        }
        /// <summary>
        /// Geometry_IsBad
        /// </summary>
        /// <param name="Geometry">*Geometry (IGeometry)</param>
        /// <returns>bool: False if not bad; True if bad</returns>
        public static bool Geometry_IsBad(IGeometry Geometry)
        {
            return m_ipUtils.Geometry_IsBad(Geometry);
        }
        /// <summary>
        /// SpatialReference_GetWGS1984
        /// </summary>
        /// <returns>ISpatialReference</returns>
        public static ISpatialReference SpatialReference_GetWGS1984()
        {
            return m_ipUtils.SpatialReference_GetWGS1984();
        }
        /// <summary>
        /// Geometry_GetCentroid
        /// </summary>
        /// <param name="pGeometry">*Geometry (IGeometry)</param>
        /// <returns>centroid point (IPoint)</returns>
        public static IPoint Geometry_GetCentroid(IGeometry pGeometry)
        {
            return m_ipUtils.Geometry_GetCentroid(pGeometry);
        }
        /// <summary>
        /// SpatialReference_CalculateToMetersMultiplier
        /// </summary>
        /// <param name="ipSpatialReference">*Spatial Reference (ISpatialReference)</param>
        /// <returns>to Meters Multiplier (double)</returns>
        public static double SpatialReference_CalculateToMetersMultiplier(ISpatialReference ipSpatialReference)
        {
            return m_ipUtils.SpatialReference_CalculateToMetersMultiplier(ipSpatialReference);
        }
        /// <summary>
        /// SpatialReference_CreateGeographicCoordinateSystem
        /// </summary>
        /// <param name="eType">eType (esriSRGeoCSType)</param>
        /// <returns>Geographic Coordinate System (IGeographicCoordinateSystem)</returns>
        public static IGeographicCoordinateSystem SpatialReference_CreateGeographicCoordinateSystem(esriSRGeoCSType eType)
        {
            return m_ipUtils.SpatialReference_CreateGeographicCoordinateSystem(eType);
        }
        /// <summary>
        /// Point_CreateRandomPoint
        /// </summary>
        /// <param name="dblMinX">*X Min double</param>
        /// <param name="dblMinY">*Y Min double</param>
        /// <param name="dblMaxX">*X Max double</param>
        /// <param name="dblMaxY">*Y Max double</param>
        /// <returns>Point (IPoint)</returns>
        public static IPoint Point_CreateRandomPoint(double dblMinX,double dblMinY,double dblMaxX,double dblMaxY)
        {
            return m_ipUtils.Point_CreateRandomPoint(dblMinX,dblMinY,dblMaxX,dblMaxY);
        }
        /// <summary>
        /// Polyline_CreateRandomPolyline
        /// </summary>
        /// <param name="dblMinX">*X Min double</param>
        /// <param name="dblMinY">*Y Min double</param>
        /// <param name="dblMaxX">*X Max double</param>
        /// <param name="dblMaxY">*Y Max double</param>
        /// <param name="intVerticies">*Vertices int</param>
        /// <returns>Polyline (IPolyline)</returns>
        public static IPolyline Polyline_CreateRandomPolyline(double dblMinX, double dblMinY, double dblMaxX, double dblMaxY, int intVerticies)
        {
            return m_ipUtils.Polyline_CreateRandomPolyline(dblMinX, dblMinY, dblMaxX, dblMaxY,intVerticies);
        }
        /// <summary>
        /// Polygon_CreateRandomPolygon
        /// </summary>
        /// <param name="dblMinX">*X Min double</param>
        /// <param name="dblMinY">*Y Min double</param>
        /// <param name="dblMaxX">*X Max double</param>
        /// <param name="dblMaxY">*Y Max double</param>
        /// <param name="intVerticies">*Vertices int</param>
        /// <returns>Polygon (IPolygon)</returns>
        public static IPolygon Polygon_CreateRandomPolygon(double dblMinX, double dblMinY, double dblMaxX, double dblMaxY, int intVerticies)
        {
            return m_ipUtils.Polygon_CreateRandomPolygon(dblMinX, dblMinY, dblMaxX, dblMaxY, intVerticies);
        }
        /// <summary>
        /// CircularArc_CreateRandomCircularArc
        /// </summary>
        /// <param name="dblMinX">*X Min double</param>
        /// <param name="dblMinY">*Y Min double</param>
        /// <param name="dblMaxX">*X Max double</param>
        /// <param name="dblMaxY">*Y Max double</param>
        /// <returns>CircularArc (IPolyline)</returns>
        public static IPolyline CircularArc_CreateRandomCircularArc(double dblMinX, double dblMinY, double dblMaxX, double dblMaxY)
        {
            return m_ipUtils.CircularArc_CreateRandomCircularArc(dblMinX, dblMinY, dblMaxX, dblMaxY);
        }
        /// <summary>
        /// Geometry_ForceSimplify
        /// </summary>
        /// <param name="ipGeometry">*Geometry (IGeometry)</param>
        public static void Geometry_ForceSimplify(IGeometry ipGeometry)
        {
            // Simplifies the geometry passed in and returns nothing, so the caller's reference is
            // the result.
            m_ipUtils.Geometry_ForceSimplify(ipGeometry);
        }
        /// <summary>
        /// Ring_BuildPolygon
        /// </summary>
        /// <param name="ipRing">*Ring (IRing)</param>
        /// <returns>Polygon (IPolygon)</returns>
        public static IPolygon Ring_BuildPolygon(IRing ipRing)
        {
            return m_ipUtils.Ring_BuildPolygon(ipRing);
        }
        /// <summary>
        /// Path_CreatePolyline
        /// </summary>
        /// <param name="ipPath">*Path (IPath)</param>
        /// <returns>Polyline (IPolyline)</returns>
        public static IPolyline Path_CreatePolyline(IPath ipPath)
        {
            return m_ipUtils.Path_CreatePolyline(ipPath);
        }
        /// <summary>
        /// Curve_SplitIntoPaths
        /// </summary>
        /// <param name="ipCurve">*Curve (IPolycurve2)</param>
        /// <param name="ipIntersections">*Intersections (IPointCollection))</param>
        /// <param name="ipSReference">*Spatial Reference (ISpatialReference)</param>
        public static void Curve_SplitIntoPaths(IPolycurve2 ipCurve, IPointCollection ipIntersections,ISpatialReference ipSReference)
        {
            // Returns nothing; any split result exists only as changes made by the helper to the
            // objects passed in.
            m_ipUtils.Curve_SplitIntoPaths(ipCurve,ipIntersections,ipSReference);
        }
        /// <summary>
        /// Geometry_EndPointsAreEqual
        /// </summary>
        /// <param name="ipGeometry">Geometry (IGeometry)</param>
        /// <returns>bool: False if not equal; True if equal</returns>
        public static bool Geometry_EndPointsAreEqual(IGeometry ipGeometry)
        {
            return m_ipUtils.Geometry_EndPointsAreEqual(ipGeometry);
        }
        /// <summary>
        /// Geometry_IsZAware
        /// </summary>
        /// <param name="ipGeometry">*Geometry (IGeometry)</param>
        /// <returns>bool: False if not aware; True if aware</returns>
        public static bool Geometry_IsZAware(IGeometry ipGeometry)
        {
            return m_ipUtils.Geometry_IsZAware(ipGeometry);
        }
        /// <summary>
        /// Geometry_IsZSimple
        /// </summary>
        /// <param name="ipGeometry">*Geometry (IGeometry)</param>
        /// <returns>bool: False if not simple; True if simple</returns>
        public static bool Geometry_IsZSimple(IGeometry ipGeometry)
        {
            return m_ipUtils.Geometry_IsZSimple(ipGeometry);
        }
        /// <summary>
        /// Geometry_CalculateNonSimpleZs
        /// </summary>
        /// <param name="ipGeometry">Geometry (IGeometry)</param>
        public static void Geometry_CalculateNonSimpleZs(IGeometry ipGeometry)
        {
            m_ipUtils.Geometry_CalculateNonSimpleZs(ipGeometry);
        }
        /// <summary>
        /// Polygon_HasNegativeArea
        /// </summary>
        /// <param name="ipPolygon">*Polygon (IPolygon)</param>
        /// <returns>bool: False if not negative area; True if negative area</returns>
        public static bool Polygon_HasNegativeArea(IPolygon ipPolygon)
        {
            return m_ipUtils.Polygon_HasNegativeArea(ipPolygon);
        }
        /// <summary>
        /// Geometry_ZVertical
        /// </summary>
        /// <param name="ipGeometry">*Geometry (IGeometry)</param>
        public static bool Geometry_ZVertical(IGeometry ipGeometry)
        {
            return m_ipUtils.Geometry_ZVertical(ipGeometry);
        }
        /// <summary>
        /// Geometry_GetUTMZone
        /// </summary>
        /// <param name="ipGeometry">*Geometry (IGeometry)</param>
        public static ISpatialReference Geometry_GetUTMZone(IGeometry ipGeometry)
        {
            return m_ipUtils.Geometry_GetUTMZone(ipGeometry);
        }
        /// <summary>
        /// Geometry_TranslatePolygon
        /// </summary>
        /// <param name="ipInputPolygon">:*Input Polygon (IPolygon)</param>
        /// <param name="dblXShift">:*X Shift double</param>
        /// <param name="dblYShift">:*Y Shift double</param>
        /// <returns>Polygon (IPolygon)</returns>
        public static IPolygon Geometry_TranslatePolygon(IPolygon ipInputPolygon, double dblXShift, double dblYShift)
        {
            // Stays null when the input is null or when an exception is caught, so a null return
            // means either case.
            IPolygon ipResults = null;
            try
            {                
                if (null != ipInputPolygon)
                {
                    // Points at the caller's polygon until translation replaces it; the shift
                    // itself goes to a clone built in Geometry_TranslatePoints.
                    ipResults =(IPolygon) ipInputPolygon;
                    // A polygon is treated as a point collection; if the cast fails the collection
                    // is null, nothing is shifted, and the result becomes null.
                    IPointCollection ipInputCollection = ipInputPolygon as IPointCollection;
                    GeometryUtilities.Geometry_TranslatePoints(ref ipInputCollection, dblXShift, dblYShift);
                    // Picks up the translated clone that Geometry_TranslatePoints returns through
                    // its ref argument, so the caller gets a new polygon.
                    ipResults = ipInputCollection as IPolygon;
                }
            }
            catch (Exception Ex)
            {
                // Exceptions are passed to the shared handler and not rethrown, so callers must
                // check for a null result.
                ExceptionHandler.HandleException("GeometryUtilities", Ex);
            }
            return ipResults;

        }
        /// <summary>
        /// Geometry_TranslatePolyline
        /// </summary>
        /// <param name="ipInputPolyline">:*Input Polyline (IPolyline)</param>
        /// <param name="dblXShift">:*X Shift double</param>
        /// <param name="dblYShift">:*Y Shift double</param>
        /// <returns>Polyline (IPolyline)</returns>
        public static IPolyline Geometry_TranslatePolyline(IPolyline ipInputPolyline, double dblXShift, double dblYShift)
        {
            // Stays null when the input is null or when an exception is caught.
            IPolyline ipResults = null;
            try
            {
                if (null != ipInputPolyline)
                {
                    ipResults = ipInputPolyline;
                    IPointCollection ipInputCollection = ipInputPolyline as IPointCollection;
                    GeometryUtilities.Geometry_TranslatePoints (ref ipInputCollection, dblXShift, dblYShift);
                    // Takes the translated clone from the ref argument; same pattern as the
                    // polygon version.
                    ipResults = ipInputCollection as IPolyline;                    
                }
            }
            catch (Exception Ex)
            {
                ExceptionHandler.HandleException("GeometryUtilities", Ex);
            }
            return ipResults;

        }
        /// <summary>
        /// Geometry_TranslatePoint
        /// </summary>
        /// <param name="ipInputPoint">:*Input Point (IPoint)</param>
        /// <param name="dblXShift">:*X Shift double</param>
        /// <param name="dblYShift">:*Y Shift double</param>
        /// <returns>Point (IPoint)</returns>
        public static IPoint Geometry_TranslatePoint(IPoint ipInputPoint, double dblXShift, double dblYShift)
        {
            // Null input gives a null result with no exception raised.
            IPoint ipResults = null;
            try
            {
                if (null != ipInputPoint)
                {
                    // This is the same object as the input, not a copy, so the caller's point
                    // moves in place and is also returned.
                    ipResults = ipInputPoint;
                    // Adds each shift to the current coordinates, for example (100, 50) shifted by
                    // (10, -5) becomes (110, 45).
                    ipResults.PutCoords(ipInputPoint.X + dblXShift, ipInputPoint.Y + dblYShift);
                }
            }
            catch (Exception Ex)
            {
                ExceptionHandler.HandleException("GeometryUtilities", Ex);
            }
            return ipResults;

        }
        /// <summary>
        /// Geometry_TranslatePoints
        /// </summary>
        /// <param name="ipInputCollection">:*Input PointCollection (IPointCollection)</param>
        /// <param name="dblXShift">:*X Shift double</param>
        /// <param name="dblYShift">:*Y Shift double</param>
        public static void Geometry_TranslatePoints(ref IPointCollection ipInputCollection, double dblXShift, double dblYShift)
        {
            try
            {
                if (null != ipInputCollection)
                {
                    // Cloning keeps the geometry type and its properties, such as the spatial
                    // reference, while the points are rebuilt below.
                    IPointCollection results = (IPointCollection)((IClone)ipInputCollection).Clone();
                    // The clone keeps the input's parts and rings, so each shifted point replaces
                    // the one at the same index.
                    IPoint ipPoint = null;
                    for (int i = 0; i < ipInputCollection.PointCount; i++)
                    {
                        // Because Geometry_TranslatePoint shifts in place, this also moves the
                        // point as it lies in the input collection.
                        ipPoint = ipInputCollection.get_Point(i);
                        ipPoint = Geometry_TranslatePoint(ipPoint, dblXShift, dblYShift);
                        // The point replaces the one at the same index in the clone, giving the
                        // same count and parts as the input.
                        results.UpdatePoint(i, ipPoint);
                    }
                    ICurve  ipCurve=null;
                    // For curves, the end points are set again from the input curve so the clone
                    // starts and ends where the shifted input does.
                    if (null != (ipCurve = results as ICurve))
                    {
                        ICurve ipInputCurve =(ICurve) ipInputCollection; 
                        ipCurve.FromPoint = Geometry_TranslatePoint(ipInputCurve.FromPoint, dblXShift, dblYShift);
                        ipCurve.ToPoint = Geometry_TranslatePoint(ipInputCurve.ToPoint, dblXShift, dblYShift);
                    }
                    // Hands the clone back through the ref argument; if an exception is caught
                    // first, the reference keeps its earlier value.
                    ipInputCollection = results;
                }
            }
            catch (Exception Ex)
            {
                // Exceptions are swallowed after handling, so a failure can leave the collection
                // only partly built with no sign to the caller.
                ExceptionHandler.HandleException("GeometryUtilities", Ex);
            }

        }
        /// <summary>
        /// Geometry_SetNonSimpleZs
        /// </summary>
        /// <param name="ipGeometry">*Geometry (IGeometry)</param>
        /// <param name="dblZ">*Z double</param>
        public static void Geometry_SetNonSimpleZs(IGeometry ipGeometry,double dblZ)
        {
            m_ipUtils.Geometry_SetNonSimpleZs(ipGeometry,dblZ);
        }
    }
}
