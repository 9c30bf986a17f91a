using System.Collections.Generic;
using System.Linq;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Properties;
using RuntimeCoreNet;

namespace Esri.ArcGISRuntime.Geometry
{
    /// <summary>
    /// Provides the ability to convert coordinates to and from other coordinate systems.
    /// </summary>
    public static class ConvertCoordinate
    {
        #region Conversion helpers

        /// <summary>
        /// Shared path for every string-to-point conversion. The strings are handed over as one
        /// array, so the core converts the whole batch in one call and the result keeps the input
        /// order. A conversion mode of -1 is passed for schemes that take no mode.
        /// </summary>
        private static IList<MapPoint> StringsToMapPoints(CoreConversionScheme scheme, IEnumerable<string> strings, SpatialReference spatialReference, int conversionMode = -1)
        {
            // The spatial reference is dereferenced here without a null check, so unlike the
            // point-to-string path, a null spatial reference is not turned into an
            // ArgumentException first.
            CoreSpatialReference cSpatialReference = spatialReference.GetCoreSpatialReference();
            string[] uStrings = strings.ToArray();
            CoreCoordinate2D[] uPoints = cSpatialReference.StringsToCoordinates(scheme, uStrings, conversionMode);
            // A null array from the core fails the whole batch. It is passed on as null rather
            // than as an empty list, so callers can tell a failed batch from an empty one.
            if (uPoints == null)
                return null;

            // Every resulting point gets the spatial reference the caller asked for. Elements the
            // core could not parse are left to that helper and come back as null entries, which
            // the public docs promise.
            return Esri.ArcGISRuntime.Internal.GeomUtils.CorePointArrayToListMapPoint(uPoints, spatialReference);
        }

        /// <summary>
        /// Shared path for every point-to-string conversion. The defaults (mode -1, five digits,
        /// rounding on, no spaces) apply to schemes whose public method does not expose those
        /// options. For example, ToGars passes only the scheme and the points.
        /// </summary>
        private static IList<string> MapPointsToStrings(CoreConversionScheme scheme, IEnumerable<MapPoint> points, int conversionMode = -1, int numberOfDigits = 5, bool roundToNearestWholeNumber = true, bool addSpaces = false)
        {
            // Checked here and not in the loop below, because enumerating a null sequence would
            // throw a NullReferenceException instead of naming the argument.
            if (points == null)
                throw new System.ArgumentNullException("points");

            SpatialReference sr = null;
            var srList = new List<CoreCoordinate2D>();
            // The input is enumerated only once, so a lazy sequence is neither re-run nor read
            // twice. Validation and copying of coordinates happen in the same pass.
            foreach (MapPoint point in points)
            {
                if (point == null)
                {
                    throw new System.ArgumentException(Resources.GetString("Geometry_CoordinateConversionNullPointInPoints"), "points");
                }
                // Every point must carry a spatial reference. The first non-null one becomes the
                // reference for the whole batch, because the core converts all coordinates against
                // one spatial reference.
                CheckSpatialReference(point.SpatialReference);
                if (sr == null)
                    sr = point.SpatialReference;
                else
                {
                    // Any point whose spatial reference differs from the first one rejects the
                    // whole call. Because the check runs during the loop, nothing has been
                    // converted yet when it throws.
                    if (!SpatialReference.AreEqual(sr, point.SpatialReference, false))
                        throw new System.ArgumentException("Input points do not have the same spatial reference.");
                }
                // Only X and Y are copied. Z and M values are dropped, since the string notations
                // here are two-dimensional.
                srList.Add(new CoreCoordinate2D() { X = point.X, Y = point.Y });
            }

            // With no points, sr is still null and could not be dereferenced below. An empty input
            // therefore returns an empty list rather than null.
            if (srList.Count == 0)
                return new List<string>();

            CoreSpatialReference uSpatialReference = sr.GetCoreSpatialReference();
            CoreCoordinate2D[] uPoints = srList.ToArray();

            // All points go out in one native call. The result has one string per input point, in
            // the same order.
            string[] uStrings = uSpatialReference.CoordinatesToStrings(scheme, uPoints, conversionMode, numberOfDigits, roundToNearestWholeNumber, addSpaces);
            // As on the parsing side, a null array means the whole batch failed, and null is
            // returned instead of an empty list.
            if (uStrings == null)
                return null;

            return new List<string>(uStrings);
        }

        /// <summary>
        /// Applies to inputs only. Output spatial references for the string-to-point methods are
        /// not checked here.
        /// </summary>
        private static void CheckSpatialReference(SpatialReference sr)
        {
            if (sr == null)
                throw new System.ArgumentException("Inputs must have a valid spatial reference");
        }

        #endregion

        #region MGRS

        /// <summary>
        /// Converts the MGRS string coordinate into a MapPoint using the given <see cref="Geometry.SpatialReference"/> and <see cref="GeometryModule.MgrsConversionMode"/>.
        /// <see cref="MgrsConversionMode"/>
        /// </summary>
        /// <param name="mgrsCoordinate"> The MGRS string.</param>
        /// <param name="spatialReference"> The <see cref="Geometry.SpatialReference"/> for the output geometry.</param>
        /// <param name="conversionMode"> The conversion mode to use.</param>
        /// <returns> A <see cref="MapPoint"/> derived from the <paramref name="mgrsCoordinate "/>. Null on error.</returns>
        public static MapPoint FromMgrs(string mgrsCoordinate, SpatialReference spatialReference, MgrsConversionMode conversionMode)
        {
            // The single-value form wraps the string in a one-element sequence and takes the first
            // result. So it returns null either when the batch fails or when this one element
            // fails.
            return FromMgrs(Utils.Enumerate(mgrsCoordinate), spatialReference, conversionMode).FirstItem();
        }

        /// <summary>
        /// Converts an IEnumerable of MGRS string coordinates into an IList of MapPoints using the given <see cref="Geometry.SpatialReference"/> and <see cref="GeometryModule.MgrsConversionMode"/>.
        /// <see cref="MgrsConversionMode"/>
        /// </summary>
        /// <param name="mgrsCoordinates"> The IEnumerable of MGRS string.</param>
        /// <param name="spatialReference"> The <see cref="Geometry.SpatialReference"/> for the output geometries.</param>
        /// <param name="conversionMode"> The conversion mode to use.</param>
        /// <returns> An IList of <see cref="MapPoint"/>'s derived from the <paramref name="mgrsCoordinates"/>. If an element fails, it will be null.</returns>
        public static IList<MapPoint> FromMgrs(IEnumerable<string> mgrsCoordinates, SpatialReference spatialReference, MgrsConversionMode conversionMode)
        {
            return StringsToMapPoints(CoreConversionScheme.MGRS, mgrsCoordinates, spatialReference, (int)conversionMode);
        }

        /// <summary>
        /// Converts a <see cref="MapPoint"/> into an MGRS string using the given <see cref="GeometryModule.MgrsConversionMode"/>.
        /// <see cref="MgrsConversionMode"/>
        /// </summary>
        /// <param name="point"> The <see cref="MapPoint"/>.</param>
        /// <param name="conversionMode"> The conversion mode to use.</param>
        /// <param name="numberOfDigits"> The number of digits of precision.</param>
        /// <param name="roundToNearestWholeNumber"> True to round to the nearest whole number.</param>
        /// <param name="addSpaces"> True to include spaces between the zone and designator and the easting/northing pairs.</param>
        /// <returns> An MGRS coordinate from the given <see cref="MapPoint"/>. Null on error.</returns>
        public static string ToMgrs(MapPoint point, MgrsConversionMode conversionMode, int numberOfDigits, bool roundToNearestWholeNumber, bool addSpaces)
        {
            // The null point is rejected before it is wrapped in a sequence. Otherwise the batch
            // path would report it as a null element of "points" instead of naming "point".
            if (point == null)
                throw new System.ArgumentNullException("point");
            CheckSpatialReference(point.SpatialReference);
            return ToMgrs(Utils.Enumerate(point), conversionMode, numberOfDigits, roundToNearestWholeNumber, addSpaces).FirstItem();
        }

        /// <summary>
        /// Converts an enumerable of <see cref="MapPoint"/>s into the MGRS string coordinates using the given <see cref="GeometryModule.MgrsConversionMode"/>.
        /// <see cref="MgrsConversionMode"/>
        /// </summary>
        /// <param name="points"> An <see cref="IEnumerable{MapPoint}"/> of <see cref="MapPoint"/>s.</param>
        /// <param name="conversionMode"> The conversion mode to use.</param>        
        /// <param name="numberOfDigits"> The number of digits of precision.</param>
        /// <param name="roundToNearestWholeNumber"> True to round to the nearest whole number.</param>
        /// <param name="addSpaces"> True to include spaces between the zone and designator and the easting/northing pairs.</param>
        /// <returns> An IList of MGRS coordinates. If an element fails, it will be null.</returns>
        public static IList<string> ToMgrs(IEnumerable<MapPoint> points, MgrsConversionMode conversionMode, int numberOfDigits, bool roundToNearestWholeNumber, bool addSpaces)
        {
            return MapPointsToStrings(CoreConversionScheme.MGRS, points, (int)conversionMode, numberOfDigits, roundToNearestWholeNumber, addSpaces);
        }

        #endregion

        #region DD

        /// <summary>
        /// Converts the DD string into a <see cref="MapPoint"/> using the given <see cref="Geometry.SpatialReference"/>.
        /// </summary>
        /// <param name="coordinate"> A string in decimal degree format (such as: "X Y" or "Y X")</param>
        /// <param name="spatialReference"> The <see cref="Geometry.SpatialReference"/> for the output geometry.</param>
        /// <returns> A <see cref="MapPoint"/> derived from the <paramref name="coordinate "/>. Null on error.</returns>
        public static MapPoint FromDecimalDegrees(string coordinate, SpatialReference spatialReference)
        {
            return FromDecimalDegrees(Utils.Enumerate(coordinate), spatialReference).FirstItem();
        }

        /// <summary>
        /// Converts an IEnumerable of DD strings into an IList of <see cref="MapPoint"/>s using the given <see cref="Geometry.SpatialReference"/>.
        /// </summary>
        /// <param name="coordinates"> An IEnumerable of DD strings. Each must  be in decimal degree format (such as: "X Y" or "Y X").</param>
        /// <param name="spatialReference"> The <see cref="Geometry.SpatialReference"/> for the output geometries.</param>
        /// <returns> An IList of <see cref="MapPoint"/>'s derived from the <paramref name="coordinates"/>. If an element fails, it will be null.</returns>
        public static IList<MapPoint> FromDecimalDegrees(IEnumerable<string> coordinates, SpatialReference spatialReference)
        {
            return StringsToMapPoints(CoreConversionScheme.DD, coordinates, spatialReference);
        }

        /// <summary>
        /// Converts a <see cref="MapPoint"/> into a DD string.
        /// </summary>
        /// <param name="point"> The <see cref="MapPoint"/></param>
        /// <param name="numberOfDigits"> The number of digits of precision.</param>        
        /// <returns> A DD string from the given <see cref="MapPoint"/>. Null on error.</returns>
        public static string ToDecimalDegrees(MapPoint point, int numberOfDigits)
        {
            if (point == null)
                throw new System.ArgumentNullException("point");
            CheckSpatialReference(point.SpatialReference);
            return ToDecimalDegrees(Utils.Enumerate(point), numberOfDigits).FirstItem();
        }

        /// <summary>
        /// Converts an enumerable of <see cref="MapPoint"/>s into DD strings.
        /// </summary>
        /// <param name="points"> An IEnumerable&lt;MapPoint&gt; of <see cref="MapPoint"/>s.</param>
        /// <param name="numberOfDigits"> The number of digits of precision.</param>
        /// <returns> An IList of DD strings. If an element fails, it will be null.</returns>
        public static IList<string> ToDecimalDegrees(IEnumerable<MapPoint> points, int numberOfDigits)
        {
            return MapPointsToStrings(CoreConversionScheme.DD, points, -1, numberOfDigits);
        }


        #endregion

        #region DDM

        /// <summary>
        /// Converts the DDM string into a <see cref="MapPoint"/> using the given <see cref="Geometry.SpatialReference"/>.
        /// </summary>
        /// <param name="coordinate"> A string in degrees decimal minutes format (such as: "X Y" or "Y X")</param>
        /// <param name="spatialReference"> The <see cref="Geometry.SpatialReference"/> for the output geometry.</param>
        /// <returns> A <see cref="MapPoint"/> derived from the <paramref name="coordinate "/>. Null on error.</returns>
        public static MapPoint FromDegreesDecimalMinutes(string coordinate, SpatialReference spatialReference)
        {
            return FromDegreesDecimalMinutes(Utils.Enumerate(coordinate), spatialReference).FirstItem();
        }

        /// <summary>
        /// Converts an enumerable of degrees decimal minutes strings into <see cref="MapPoint"/>s using the given <see cref="Geometry.SpatialReference"/>.
        /// </summary>
        /// <param name="coordinates"> An IEnumerable&lt;string&gt; of degrees decimal minutes strings. Each must be in degree decimal minutes format (such as: "X Y" or "Y X").</param>   
        /// <param name="spatialReference"> The <see cref="Geometry.SpatialReference"/> for the output geometries.</param>        
        /// <returns> An IList&lt;MapPoint&gt; of <see cref="MapPoint"/>'s derived from the <paramref name="coordinates "/>. If an element fails, it will be null.</returns>
        public static IList<MapPoint> FromDegreesDecimalMinutes(IEnumerable<string> coordinates, SpatialReference spatialReference)
        {
            return StringsToMapPoints(CoreConversionScheme.DDM, coordinates, spatialReference);
        }

        /// <summary>
        /// Converts a <see cref="MapPoint"/> into a DDM string.
        /// </summary>
        /// <param name="point"> A <see cref="MapPoint"/>.</param>
        /// <param name="numberOfDigits"> The number of digits of precision to include.</param>        
        /// <returns> A DDM string from the given <see cref="MapPoint"/>. Null on error.</returns>
        public static string ToDegreesDecimalMinutes(MapPoint point, int numberOfDigits)
        {
            if (point == null)
                throw new System.ArgumentNullException("point");
            CheckSpatialReference(point.SpatialReference);
            return ToDegreesDecimalMinutes(Utils.Enumerate(point), numberOfDigits).FirstItem();
        }

        /// <summary>
        /// Converts an enumerable of <see cref="MapPoint"/>s into a DDM strings.
        /// </summary>
        /// <param name="points"> An IEnumerable of <see cref="MapPoint"/>s.</param>
        /// <param name="numberOfDigits"> The number of digits of precision to include.</param>
        /// <returns> An IList of DDM strings. If an element fails, it will be null.</returns>
        public static IList<string> ToDegreesDecimalMinutes(IEnumerable<MapPoint> points, int numberOfDigits)
        {
            return MapPointsToStrings(CoreConversionScheme.DDM, points, -1, numberOfDigits);
        }

        #endregion

        #region DMS

        /// <summary>
        /// Converts the DMS string into a <see cref="MapPoint"/> using the given <see cref="Geometry.SpatialReference"/>.
        /// </summary>
        /// <param name="coordinate"> A string in degrees minutes seconds format (such as: "X Y" or "Y X")</param>
        /// <param name="spatialReference"> The <see cref="Geometry.SpatialReference"/> for the output geometry.</param>
        /// <returns> A <see cref="MapPoint"/> derived from the <paramref name="coordinate "/>. Null on error.</returns>
        public static MapPoint FromDegreesMinutesSeconds(string coordinate, SpatialReference spatialReference)
        {
            return FromDegreesMinutesSeconds(Utils.Enumerate(coordinate), spatialReference).FirstItem();
        }

        /// <summary>
        /// Converts an IEnumerable of degrees minutes seconds strings into <see cref="MapPoint"/>'s using the given <see cref="Geometry.SpatialReference"/>.
        /// </summary>
        /// <param name="coordinates"> An IEnumerable of degrees minutes seconds strings. Each must  be in degree minutes seconds format (such as: "X Y" or "Y X").</param>        
        /// <param name="spatialReference"> The <see cref="Geometry.SpatialReference"/> for the output geometries.</param>               
        /// <returns>An IList of <see cref="MapPoint"/>s derived from the <paramref name="coordinates "/>. If an element fails, it will be null.</returns>
        public static IList<MapPoint> FromDegreesMinutesSeconds(IEnumerable<string> coordinates, SpatialReference spatialReference)
        {
            return StringsToMapPoints(CoreConversionScheme.DMS, coordinates, spatialReference);
        }

        /// <summary>
        /// Converts a <see cref="MapPoint"/> into a DMS string.
        /// </summary>
        /// <param name="point"> The <see cref="MapPoint"/>.</param>
        /// <param name="numberOfDigits"> The number of digits of precision to include.</param>
        /// <returns> A DMS string from the given <see cref="MapPoint"/>. Null on error.</returns>
        public static string ToDegreesMinutesSeconds(MapPoint point, int numberOfDigits)
        {
            // This overload does no null or spatial reference check of its own. A null point
            // reaches the batch path, where it fails as a null element of the sequence.
            return ToDegreesMinutesSeconds(Utils.Enumerate(point), numberOfDigits).FirstItem();
        }

        /// <summary>
        /// Converts an enumerable of <see cref="MapPoint"/>s into a DMS strings.
        /// </summary>
        /// <param name="points"> An IEnumerable of <see cref="MapPoint"/>. </param>
        /// <param name="numberOfDigits"> The number of digits of precision to include.</param>
        /// <returns> An IList of DMS strings. If an element fails, it will be null.</returns>
        public static IList<string> ToDegreesMinutesSeconds(IEnumerable<MapPoint> points, int numberOfDigits)
        {
            return MapPointsToStrings(CoreConversionScheme.DMS, points, -1, numberOfDigits);
        }

        #endregion

        #region GARS

        /// <summary>
        /// Converts the GARS string into a <see cref="MapPoint"/> using the given <see cref="Geometry.SpatialReference"/> and <see cref="GeometryModule.GarsConversionMode"/>.
        /// <see cref="GarsConversionMode"/>
        /// </summary>
        /// <param name="coordinate"> A string in GARS format.</param>
        /// <param name="spatialReference"> The <see cref="Geometry.SpatialReference"/> for the output geometry.</param>
        /// <param name="conversionMode"> The conversion mode to use.</param>
        /// <returns> A <see cref="MapPoint"/> derived from the <paramref name="coordinate "/>. Null on error.</returns>
        public static MapPoint FromGars(string coordinate, SpatialReference spatialReference, GarsConversionMode conversionMode)
        {
            return FromGars(Utils.Enumerate(coordinate), spatialReference, conversionMode).FirstItem();
        }

        /// <summary>
        /// Converts an IEnumerable of GARS strings into an IList of <see cref="MapPoint"/>s using the given <see cref="Geometry.SpatialReference"/> and <see cref="GeometryModule.GarsConversionMode"/>.
        /// <see cref="GarsConversionMode"/>
        /// </summary>
        /// <param name="coordinates"> An IEnumerable&lt;string&gt; of GARS strings.</param>
        /// <param name="spatialReference"> The <see cref="Geometry.SpatialReference"/> for the output geometry.</param>
        /// <param name="conversionMode"> The conversion mode to use.</param>
        /// <returns> An IList of <see cref="MapPoint"/>s derived from the <paramref name="coordinates"/>. If an element fails, it will be null.</returns>
        public static IList<MapPoint> FromGars(IEnumerable<string> coordinates, SpatialReference spatialReference, GarsConversionMode conversionMode)
        {
            return StringsToMapPoints(CoreConversionScheme.GARS, coordinates, spatialReference, (int)conversionMode);
        }

        /// <summary>
        /// Converts a <see cref="MapPoint"/> into a GARS string.
        /// </summary>
        /// <param name="point"> A <see cref="MapPoint"/>.</param>
        /// <returns> A GARS string from the given <see cref="MapPoint"/>. Null on error.</returns>
        public static string ToGars(MapPoint point)
        {
            if (point == null)
                throw new System.ArgumentNullException("point");
            CheckSpatialReference(point.SpatialReference);
            return ToGars(Utils.Enumerate(point)).FirstItem();
        }

        /// <summary>
        /// Converts an IEnumerable of <see cref="MapPoint"/>s into GARS strings.
        /// </summary>
        /// <param name="points"> An IEnumerable of <see cref="MapPoint"/>s.</param>
        /// <returns> An IList of GARS strings. If an element fails, it will be null.</returns>
        public static IList<string> ToGars(IEnumerable<MapPoint> points)
        {
            // GARS output takes no options, so the batch helper's defaults for mode, digits,
            // rounding and spaces are used.
            return MapPointsToStrings(CoreConversionScheme.GARS, points);
        }

        #endregion

        #region Georef

        /// <summary>
        /// Converts the Georef string into a <see cref="MapPoint"/> using the given <see cref="Geometry.SpatialReference"/>.
        /// </summary>
        /// <param name="coordinate"> A string in Georef format.</param>
        /// <param name="spatialReference"> The <see cref="Geometry.SpatialReference"/> for the output geometry.</param>
        /// <returns> A <see cref="MapPoint"/> derived from the <paramref name="coordinate "/>. Null on error.</returns>
        public static MapPoint FromGeoref(string coordinate, SpatialReference spatialReference)
        {
            return FromGeoref(Utils.Enumerate(coordinate), spatialReference).FirstItem();
        }

        /// <summary>
        /// Converts an IEnumerable of Georef strings into an IList of <see cref="MapPoint"/>s using the given <see cref="Geometry.SpatialReference"/>.
        /// </summary>
        /// <param name="coordinates"> An IEnumerable&lt;string&gt; of Georef strings.</param>
        /// <param name="spatialReference"> The <see cref="Geometry.SpatialReference"/> for the output geometry.</param>
        /// <returns> An IList of <see cref="MapPoint"/>s derived from the <paramref name="coordinates"/>. If an element fails, it will be null.</returns>
        public static IList<MapPoint> FromGeoref(IEnumerable<string> coordinates, SpatialReference spatialReference)
        {
            return StringsToMapPoints(CoreConversionScheme.GEOREF, coordinates, spatialReference);
        }

        /// <summary>
        /// Converts a <see cref="MapPoint"/> into a Georef string.
        /// </summary>
        /// <param name="point"> A <see cref="MapPoint"/>.</param>
        /// <param name="numberOfDigits"> The number of digits of precision to include.</param>
        /// <param name="roundToNearestWholeNumber"> True to round to the nearest whole number.</param>
        /// <returns> A Georef string from the given <see cref="MapPoint"/>. Null on error.</returns>
        public static string ToGeoref(MapPoint point, int numberOfDigits, bool roundToNearestWholeNumber)
        {
            if (point == null)
                throw new System.ArgumentNullException("point");
            CheckSpatialReference(point.SpatialReference);
            return ToGeoref(Utils.Enumerate(point), numberOfDigits, roundToNearestWholeNumber).FirstItem();
        }

        /// <summary>
        /// Converts an enumerable of <see cref="MapPoint"/>s into a Georef strings.
        /// </summary>
        /// <param name="points"> An IEnumerable of <see cref="MapPoint"/>s.</param>
        /// <param name="numberOfDigits"> The number of digits of precision to include.</param>
        /// <param name="roundToNearestWholeNumber"> True to round to the nearest whole number.</param>
        /// <returns> An IList of Georef strings. If an element fails, it will be null.</returns>
        public static IList<string> ToGeoref(IEnumerable<MapPoint> points, int numberOfDigits, bool roundToNearestWholeNumber)
        {
            return MapPointsToStrings(CoreConversionScheme.GEOREF, points, -1, numberOfDigits, roundToNearestWholeNumber);
        }

        #endregion

        #region USNG

        /// <summary>
        /// Converts the USNG string into a <see cref="MapPoint"/> using the given <see cref="Geometry.SpatialReference"/>.
        /// </summary>
        /// <param name="coordinate"> A string in USNG format.</param>        
        /// <param name="spatialReference"> The <see cref="Geometry.SpatialReference"/> for the output geometry.</param>
        /// <returns> A <see cref="MapPoint"/> derived from the <paramref name="coordinate "/>. Null on error.</returns>
        public static MapPoint FromUsng(string coordinate, SpatialReference spatialReference)
        {
            return FromUsng(Utils.Enumerate(coordinate), spatialReference).FirstItem();
        }

        /// <summary>
        /// Converts an IEnumerable of USNG strings into an IList of <see cref="MapPoint"/>s using the given <see cref="Geometry.SpatialReference"/>.
        /// </summary>
        /// <param name="coordinates"> An IEnumerable&lt;string&gt; of USNG strings.</param>        
        /// <param name="spatialReference"> The <see cref="Geometry.SpatialReference"/> for the output geometry.</param>
        /// <returns> An IList of <see cref="MapPoint"/>s derived from the <paramref name="coordinates"/>. Null on error.</returns>
        public static IList<MapPoint> FromUsng(IEnumerable<string> coordinates, SpatialReference spatialReference)
        {
            // Parses with the default conversion mode of -1, as USNG exposes no mode parameter.
            return StringsToMapPoints(CoreConversionScheme.USNG, coordinates, spatialReference);
        }

        /// <summary>
        /// Converts a <see cref="MapPoint"/> into a USNG string.
        /// </summary>
        /// <param name="point"> A <see cref="MapPoint"/>.</param>
        /// <param name="numberOfDigits"> The number of digits of precision to include.</param>
        /// <param name="roundToNearestWholeNumber"> True to round to the nearest whole number.</param>
        /// <param name="addSpaces"> True to add spaces between each element.</param>
        /// <returns> A USNG string from the given <see cref="MapPoint"/>. Null on error.</returns>
        public static string ToUsng(MapPoint point, int numberOfDigits, bool roundToNearestWholeNumber, bool addSpaces)
        {
            if (point == null)
                throw new System.ArgumentNullException("point");
            CheckSpatialReference(point.SpatialReference);
            return ToUsng(Utils.Enumerate(point), numberOfDigits, roundToNearestWholeNumber, addSpaces).FirstItem();
        }

        /// <summary>
        /// Converts an enumerable of <see cref="MapPoint"/>s into USNG strings.
        /// </summary>
        /// <param name="points"> An IEnumerable of <see cref="MapPoint"/>s.</param>
        /// <param name="numberOfDigits"> The number of digits of precision to include.</param>
        /// <param name="roundToNearestWholeNumber"> True to round to the nearest whole number.</param>
        /// <param name="addSpaces"> True to add spaces between each element.</param>
        /// <returns> An IList of USNG strings. If an element fails, it will be null.</returns>
        public static IList<string> ToUsng(IEnumerable<MapPoint> points, int numberOfDigits, bool roundToNearestWholeNumber, bool addSpaces)
        {
            return MapPointsToStrings(CoreConversionScheme.USNG, points, -1, numberOfDigits, roundToNearestWholeNumber, addSpaces);
        }

        #endregion

        #region UTM

        /// <summary>
        /// Converts the UTM string into a <see cref="MapPoint"/> using the given <see cref="Geometry.SpatialReference"/> and <see cref="GeometryModule.UtmConversionMode"/>.
        /// <see cref="UtmConversionMode"/>
        /// </summary>
        /// <param name="coordinate"> A string in UTM format.</param>
        /// <param name="spatialReference"> The <see cref="Geometry.SpatialReference"/> for the output geometry.</param>
        /// <param name="conversionMode"> The conversion mode to use.</param>
        /// <returns> A <see cref="MapPoint"/> derived from the <paramref name="coordinate "/>. Null on error.</returns>
        public static MapPoint FromUtm(string coordinate, SpatialReference spatialReference, UtmConversionMode conversionMode)
        {
            return FromUtm(Utils.Enumerate(coordinate), spatialReference, conversionMode).FirstItem();
        }

        /// <summary>
        /// Converts an IEnumerable of UTM string coordinates into an IList of <see cref="MapPoint"/>s using the given <see cref="Geometry.SpatialReference"/> and <see cref="GeometryModule.UtmConversionMode"/>.
        /// <see cref="UtmConversionMode"/>
        /// </summary>
        /// <param name="coordinates"> An IEnumerable&lt;string&gt; of UTM strings.</param>
        /// <param name="spatialReference"> The <see cref="Geometry.SpatialReference"/> for the output geometry.</param>
        /// <param name="conversionMode"> The conversion mode to use.</param>
        /// <returns> An IList of <see cref="MapPoint"/>s derived from the <paramref name="coordinates"/>. If an element fails, it will be null.</returns>
        public static IList<MapPoint> FromUtm(IEnumerable<string> coordinates, SpatialReference spatialReference, UtmConversionMode conversionMode)
        {
            return StringsToMapPoints(CoreConversionScheme.UTM, coordinates, spatialReference, (int)conversionMode);
        }

        /// <summary>
        /// Converts a <see cref="MapPoint"/> into a UTM string using the given <see cref="GeometryModule.UtmConversionMode"/>.
        /// <see cref="UtmConversionMode"/>
        /// </summary>
        /// <param name="point"> A <see cref="MapPoint"/>.</param>
        /// <param name="conversionMode"> The conversion mode to use.</param>
        /// <param name="addSpaces"> A value indicating whether spaces should be included between each element.</param>        
        /// <returns> A UTM string from the given <see cref="MapPoint"/>. Null on error.</returns>
        public static string ToUtm(MapPoint point, UtmConversionMode conversionMode, bool addSpaces)
        {
            if (point == null)
                throw new System.ArgumentNullException("point");
            CheckSpatialReference(point.SpatialReference);
            return ToUtm(Utils.Enumerate(point), conversionMode, addSpaces).FirstItem();
        }

        /// <summary>
        /// Converts an enumerable of <see cref="MapPoint"/>s into UTM strings using the given <see cref="GeometryModule.UtmConversionMode"/>.
        /// <see cref="UtmConversionMode"/>
        /// </summary>
        /// <param name="points"> An IEnumerable&lt;MapPoint&gt; of <see cref="MapPoint"/>s.</param>
        /// <param name="conversionMode"> The conversion mode to use.</param>
        /// <param name="addSpaces"> A value indicating whether spaces should be included between each element.</param>
        /// <returns> An IList of UTM strings. If an element fails, it will be null.</returns>
        public static IList<string> ToUtm(IEnumerable<MapPoint> points, UtmConversionMode conversionMode, bool addSpaces)
        {
            // UTM exposes no precision or rounding options, so the digit count is fixed at 1 and
            // rounding is fixed on. Only the mode and spacing come from the caller.
            return MapPointsToStrings(CoreConversionScheme.UTM, points, (int)conversionMode, 1, true, addSpaces);
        }

        #endregion
    }
}
