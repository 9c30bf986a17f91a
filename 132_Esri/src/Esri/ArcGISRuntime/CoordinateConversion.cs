using Esri.ArcGISRuntime.Geometry;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Esri.ArcGISRuntime.Internal;

namespace Esri.ArcGISRuntime
{
  /// <summary>Static class which converts coordinates between various formats.</summary>
  /// <since>10</since>
  public static class CoordinateConversion
  {
      /// <summary>
      /// Parsing happens in the core, which uses spatialReference as the output system. A null
      /// result from the core means the conversion failed, and it is passed on as null rather than
      /// turned into an empty list. conversionMode -1 is used by schemes that take no mode.
      /// </summary>
      private static IList<MapPoint> StringsToMapPoints(RuntimeCoreNet.CoreConversionScheme scheme, IEnumerable<string> strings, SpatialReference spatialReference, int conversionMode = -1)
      {
          // There is no CheckSpatialReference on this path, so a null reference fails here with
          // the runtime's own exception.
          var coreSR = spatialReference.GetCoreSpatialReference();
          // The input is read in full before the core is called, so a lazy sequence is consumed
          // exactly once.
          var stringArray = strings.ToArray();
          var coordinates = coreSR.StringsToCoordinates(scheme, stringArray, conversionMode);
          if (coordinates == null)
              return null;
          return Esri.ArcGISRuntime.Internal.GeomUtils.CorePointArrayToListMapPoint(coordinates, spatialReference);
      }

      /// <summary>
      /// All points must share one valid spatial reference. It is used as both the input and the
      /// output reference for the core call. The defaults are five digits, rounding on, and no
      /// spaces.
      /// </summary>
      private static IList<string> MapPointsToStrings(RuntimeCoreNet.CoreConversionScheme scheme, IEnumerable<MapPoint> points, int conversionMode = -1, int numberOfDigits = 5, bool roundToNearestWholeNumber = true, bool addSpaces = false)
      {
          SpatialReference outSR = null;
          var inputs = new List<RuntimeCoreNet.CoreCoordinate2D>();
          foreach (var point in points)
          {
              // Each point is checked before comparison, so a missing or invalid reference throws
              // with a clear message even for the first point.
              CheckSpatialReference(point.SpatialReference);
              if (outSR == null)
              {
                  outSR = point.SpatialReference;
              }
              else if (!SpatialReference.AreEqual(outSR, point.SpatialReference, false))
              {
                  throw new ArgumentException("Input points do not have the same spatial reference.");
              }

              // Only X and Y are sent. Z and M are not used by any text notation here.
              inputs.Add(new RuntimeCoreNet.CoreCoordinate2D { X = point.X, Y = point.Y });
          }
          // An empty input returns an empty list and never reaches the core. This also avoids
          // dereferencing outSR while it is still null.
          if (inputs.Count == 0)
          {
              return new List<string>();
          }
          var coreSR = outSR.GetCoreSpatialReference();
          var coordinates = inputs.ToArray();
          // The same reference is passed as both input and output, so the strings describe the
          // points in their own system and the core does the projection itself.
          var stringArray = coreSR.CoordinatesToStrings(scheme, coordinates, conversionMode, coreSR, numberOfDigits, roundToNearestWholeNumber, addSpaces);
          // A null from the core means the conversion failed, and it is returned as null, not as
          // an empty list.
          if (stringArray == null)
              return null;
          return new List<string>(stringArray);
      }
      private static void CheckSpatialReference(SpatialReference sr)
      {
        if (sr == null || !sr.IsValid)
        {
          throw new ArgumentException("Inputs must have a valid spatial reference");
        }
      }



      // MGRS
      /// <summary>Converts a single MilitaryGridReference String to a MapPoint</summary>
      /// <param name="mgrsCoordinate">The coordinate to convert</param>
      /// <param name="spatialReference">The output spatial reference</param>
      /// <returns>A MapPoint if input was valid, else null</returns>
      /// <since>10</since>
      public static MapPoint MgrsToMapPoint(string mgrsCoordinate, SpatialReference spatialReference, MgrsConversionMode conversionMode)
      {
          // Wraps the single string as a one-item sequence and takes the first result, reusing the
          // batch path. What comes back for an invalid string depends on the core's result and on
          // FirstItem.
          return MgrsToMapPoints(mgrsCoordinate.Enumerate(), spatialReference, conversionMode).FirstItem();
      }
      /// <summary>Converts a collection of MilitaryGridReference strings to MapPoints</summary>
      /// <param name="mgrsCoordinates">List of strings to converrt</param>
      /// <param name="spatialReference">The output spatial reference</param>
      /// <returns>A list of MapPoints</returns>
      /// <since>10</since>
      public static IList<MapPoint> MgrsToMapPoints(IEnumerable<string> mgrsCoordinates, SpatialReference spatialReference, MgrsConversionMode conversionMode)
      {
          return StringsToMapPoints(RuntimeCoreNet.CoreConversionScheme.MGRS, mgrsCoordinates, spatialReference, (int)conversionMode);
      }
      /// <summary>Converts a MapPoint to a MilitaryGridReference.</summary>
      /// <param name="point">The MapPoint to convert</param>
      /// <param name="numberOfDigits">The number of digits in the string</param>
      /// <param name="roundToNearestWholeNumber">Round to nearest whole number at the number of digits</param>
      /// <param name="addSpaces">If true adds 2 spaces between grid squares</param>
      /// <returns>A Grid Reference string</returns>
      /// <remarks>Method also supports MGA output natively, numbers eastings and northings from 
      /// the central meridian of the zone and south pole.</remarks>
      /// <since>10</since>
      public static string MapPointToMgrs(MapPoint point, MgrsConversionMode conversionMode, int numberOfDigits, bool roundToNearestWholeNumber, bool addSpaces)
      {
          // This checks the reference up front. The batch path would check it too, so this mainly
          // fails before any list is built.
          CheckSpatialReference(point.SpatialReference);
          // The single result comes from the batch converter, so a null batch result reaches
          // FirstItem.
          return MapPointsToMgrs(point.Enumerate(), conversionMode, numberOfDigits, roundToNearestWholeNumber, addSpaces).FirstItem();
      }
      /// <summary>Converts a collection of MapPoints to a list of MilitaryGridReference strings.</summary>
      /// <param name="points">The MapPoints to convert</param>
      /// <param name="numberOfDigits">The number of digits in the string</param>
      /// <param name="roundToNearestWholeNumber">Round to nearest whole number at the number of digits</param>
      /// <param name="addSpaces">If true adds 2 spaces between grid squares</param>
      /// <returns>List of Grid Reference strings</returns>
      /// <remarks>Method also supports MGA output natively, numbers eastings and northings from 
      /// the central meridian of the zone and south pole.</remarks>
      /// <since>10</since>
      public static IList<string> MapPointsToMgrs(IEnumerable<MapPoint> points, MgrsConversionMode conversionMode, int numberOfDigits, bool roundToNearestWholeNumber, bool addSpaces)
      {
          // The mode enum is cast to the core's int mode, so its values must line up with the
          // core's numbering.
          return MapPointsToStrings(RuntimeCoreNet.CoreConversionScheme.MGRS, points, (int)conversionMode, numberOfDigits, roundToNearestWholeNumber, addSpaces);
      }



      // Decimal Degrees
      /// <summary>Converts a Decimal Degree string to a MapPoint</summary>
      /// <param name="coordinate">The input coordinate to interpret</param>
      /// <param name="spatialReference">The output spatial reference</param>
      /// <returns>A MapPoint if input was valid, else null</returns>
      /// <since>10</since>
      public static MapPoint DecimalDegreesToMapPoint(string coordinate, SpatialReference spatialReference)
      {
          return DecimalDegreesToMapPoints(coordinate.Enumerate(), spatialReference).FirstItem();
      }
      /// <summary>Converts a collection of decimal degrees coordinates into a list of MapPoints</summary>
      /// <param name="coordinates">A list of input coordinates</param>
      /// <param name="spatialReference">The output spatial reference</param>
      /// <returns>A list of MapPoints</returns>
      /// <since>10</since>
      public static IList<MapPoint> DecimalDegreesToMapPoints(IEnumerable<string> coordinates, SpatialReference spatialReference)
      {
          return StringsToMapPoints(RuntimeCoreNet.CoreConversionScheme.DD, coordinates, spatialReference);
      }
      /// <summary>Converts a MapPoint to a continous string of decimal degrees numbers</summary>
      /// <param name="point">The MapPoint to convert</param>
      /// <returns>A string of decimal degrees</returns>
      /// <since>10</since>
      public static string MapPointToDecimalDegrees(MapPoint point, int numberOfDigits)
      {
          CheckSpatialReference(point.SpatialReference);
          // Only the digit count changes. Rounding stays on and spaces stay off, the defaults.
          return MapPointsToDecimalDegrees(point.Enumerate(), numberOfDigits).FirstItem();
      }
      /// <summary>Converts a collection of MapPoints into a list of continous strings of decimal degrees numbers</summary>
      /// <param name="points">A list of MapPoints to convert</param>
      /// <returns>A list of strings of decimal degrees</returns>
      /// <since>10</since>
      public static IList<string> MapPointsToDecimalDegrees(IEnumerable<MapPoint> points, int numberOfDigits)
      {
          return MapPointsToStrings(RuntimeCoreNet.CoreConversionScheme.DD, points, numberOfDigits: numberOfDigits);
      }


      // Degrees Decimal Minutes
      /// <summary>Converts a Degree Decimal Minutes coordinate to a MapPoint.</summary>
      /// <param name="coordinate">The coordinate to convert</param>
      /// <param name="spatialReference">The output spatial reference</param>
      /// <returns>A MapPoint if input was valid, else null</returns>
      /// <remarks>HINT: (O'clock Clock Face Azimuths can be specified by appending oClock to the end of a DDM coordinate)</remarks>
      /// <since>10</since>
      public static MapPoint DegreesDecimalMinutesToMapPoint(string coordinate, SpatialReference spatialReference)
      {
          return DegreesDecimalMinutesToMapPoints(coordinate.Enumerate(), spatialReference).FirstItem();
      }
      /// <summary>Converts a collection of Degree Decimal Minutes coordinates to MapPoints.</summary>
      /// <param name="coordinates">A list of coordinates to convert</param>
      /// <param name="spatialReference">The output spatial reference</param>
      /// <returns>A MapPoint list</returns>
      /// <remarks>HINT: (O'clock Clock Face Azimuths can be specified by appending oClock to the end of a DDM coordinate)</remarks>
      /// <since>10</since>
      public static IList<MapPoint> DegreesDecimalMinutesToMapPoints(IEnumerable<string> coordinates, SpatialReference spatialReference)
      {
          return StringsToMapPoints(RuntimeCoreNet.CoreConversionScheme.DDM, coordinates, spatialReference);
      }
      /// <summary>Converts a MapPoint to Degree Decimal Minutes format</summary> 
      /// <param name="point">The MapPoint to convert</param>
      /// <param name="numberOfDigits">The number of digits in the string</param>
      /// <returns>A Degree Decimal Minutes string</returns>
      /// <since>10</since>
      public static string MapPointToDegreesDecimalMinutes(MapPoint point, int numberOfDigits)
      {
          CheckSpatialReference(point.SpatialReference);
          return MapPointsToDegreesDecimalMinutes(point.Enumerate(), numberOfDigits).FirstItem();
      }
      /// <summary>Converts a collection of MapPoints to Degree Decimal Minutes format</summary> 
      /// <param name="points">The list of MapPoints to convert</param>
      /// <param name="numberOfDigits">The number of digits in the string</param>
      /// <returns>A string list of converted values</returns>
      /// <since>10</since>
      public static IList<string> MapPointsToDegreesDecimalMinutes(IEnumerable<MapPoint> points, int numberOfDigits)
      {
          return MapPointsToStrings(RuntimeCoreNet.CoreConversionScheme.DDM, points, numberOfDigits: numberOfDigits);
      }


      // Degrees Minutes Seconds
      /// <summary>Converts a Degree Minutes Seconds string to a MapPoint.</summary>
      /// <param name="coordinate">The input coordinate to interpret</param>
      /// <param name="spatialReference">The output spatial reference</param>
      /// <returns>A MapPoint if input was valid, else null</returns>
      /// <since>10</since>
      public static MapPoint DegreesMinutesSecondsToMapPoint(string coordinate, SpatialReference spatialReference)
      {
          return DegreesMinutesSecondsToMapPoints(coordinate.Enumerate(), spatialReference).FirstItem();
      }
      /// <summary>Converts a collection of Degree Minutes Seconds strings to MapPoints.</summary>
      /// <param name="coordinates">A list of input coordinates</param>
      /// <param name="spatialReference">The output spatial reference</param>
      /// <returns>A list of MapPoints</returns>
      /// <since>10</since>
      public static IList<MapPoint> DegreesMinutesSecondsToMapPoints(IEnumerable<string> coordinates, SpatialReference spatialReference)
      {
          return StringsToMapPoints(RuntimeCoreNet.CoreConversionScheme.DMS, coordinates, spatialReference);
      }
      /// <summary>Converts a MapPoint into a Degree Minutes Seconds string.</summary>
      /// <param name="point">The MapPoint to convert</param>
      /// <param name="numberOfDigits">The number of digits in the string</param>
      /// <returns>A continous string of Degree Minutes Seconds</returns>
      /// <since>10</since>
      public static string MapPointToDegreesMinutesSeconds(MapPoint point, int numberOfDigits)
      {
          // Unlike the other single-point converters, there is no up-front CheckSpatialReference
          // here. An invalid reference is still rejected inside the batch conversion.
          return MapPointsToDegreesMinutesSeconds(point.Enumerate(), numberOfDigits).FirstItem();
      }
      /// <summary>Converts a collection of MapPoints into continous strings of Degree Minutes Seconds.</summary>
      /// <param name="points">The MapPoints to convert</param>
      /// <param name="numberOfDigits">The number of digits in the string</param>
      /// <returns>A list of Degree Minutes Seconds strings</returns>
      /// <since>10</since>
      public static IList<string> MapPointsToDegreesMinutesSeconds(IEnumerable<MapPoint> points, int numberOfDigits)
      {
          return MapPointsToStrings(RuntimeCoreNet.CoreConversionScheme.DMS, points, numberOfDigits: numberOfDigits);
      }


      // GARS
      /// <summary>Converts a GARS string ect</summary>
      /// <param name="coordinate">The input GARS Coordinate</param>
      /// <param name="spatialReference">The output spatial reference</param>
      /// <returns>A MapPoint if input was valid, else null</returns>
      /// <since>10</since>
      public static MapPoint GarsToMapPoint(string coordinate, SpatialReference spatialReference, GarsConversionMode conversionMode)
      {
          return GarsToMapPoints(coordinate.Enumerate(), spatialReference, conversionMode).FirstItem();
      }
      /// <summary>Converts a collection of GARS strings into MapPoints</summary>
      /// <param name="coordinates">The input GARS Coordinates</param>
      /// <param name="spatialReference">The output spatial reference</param>
      /// <returns>A MapPoint list of converted coordinates</returns>
      /// <since>10</since>
      public static IList<MapPoint> GarsToMapPoints(IEnumerable<string> coordinates, SpatialReference spatialReference, GarsConversionMode conversionMode)
      {
          return StringsToMapPoints(RuntimeCoreNet.CoreConversionScheme.GARS, coordinates, spatialReference, (int)conversionMode);
      }
      /// <summary>Converts a MapPoint to Global Area Referencing System coordinate</summary>
      /// <param name="point">The point to convert</param>
      /// <returns>A string in Global Area Referencing System format</returns>
      /// <since>10</since>
      public static string MapPointToGars(MapPoint point)
      {
          CheckSpatialReference(point.SpatialReference);
          return MapPointsToGars(point.Enumerate()).FirstItem();
      }
      /// <summary>Converts a collection of MapPoints to Global Area Referencing System coordinate</summary>
      /// <param name="points">The points to convert</param>
      /// <returns>A list of string in Global Area Referencing System format</returns>
      /// <remarks>This method converts the input to WGS84 first</remarks>
      /// <since>10</since>
      public static IList<string> MapPointsToGars(IEnumerable<MapPoint> points)
      {
          // GARS uses no mode or digit setting, so all the defaults apply, including five digits.
          return MapPointsToStrings(RuntimeCoreNet.CoreConversionScheme.GARS, points);
      }


      // Georef
      /// <summary>Converts a Georef string into a MapPoint</summary>
      /// <param name="coordinate">A Georef string</param>
      /// <param name="spatialReference">The output spatial reference</param>
      /// <returns>A MapPoint</returns>
      /// <remarks>Point of interest searches can be performed by appending a "+" to the input string</remarks>
      /// <since>10</since>
      public static MapPoint GeorefToMapPoint(string coordinate, SpatialReference spatialReference)
      {
          return GeorefToMapPoints(coordinate.Enumerate(), spatialReference).FirstItem();
      }
      /// <summary>Converts a collection of Georef strings into a list of MapPoints</summary>
      /// <param name="coordinates">List of Georef strings</param>
      /// <param name="spatialReference">The output spatial reference</param>
      /// <returns>A list of MapPoints</returns>
      /// <remarks>Point of interest searches can be performed by appending a "+" to the input string</remarks>
      /// <since>10</since>
      public static IList<MapPoint> GeorefToMapPoints(IEnumerable<string> coordinates, SpatialReference spatialReference)
      {
          return StringsToMapPoints(RuntimeCoreNet.CoreConversionScheme.GEOREF, coordinates, spatialReference);
      }
      /// <summary>Converts a MapPoint to a Georef string</summary>
      /// <param name="point">The input MapPoint</param>
      /// <param name="numberOfDigits">The number of digits in the string</param>
      /// <param name="roundToNearestWholeNumber">Round to nearest whole number at the number of digits</param>
      /// <returns>A string</returns>
      /// <since>10</since>
      public static string MapPointToGeoref(MapPoint point, int numberOfDigits, bool roundToNearestWholeNumber)
      {
          CheckSpatialReference(point.SpatialReference);
          return MapPointsToGeoref(point.Enumerate(), numberOfDigits, roundToNearestWholeNumber).FirstItem();
      }
      /// <summary>Converts a MapPoint to a Georef string</summary>
      /// <param name="points">The input MapPoints</param>
      /// <param name="numberOfDigits">The number of digits in the string</param>
      /// <param name="roundToNearestWholeNumber">Round to nearest whole number at the number of digits</param>
      /// <returns>A string</returns>
      /// <since>10</since>
      public static IList<string> MapPointsToGeoref(IEnumerable<MapPoint> points, int numberOfDigits, bool roundToNearestWholeNumber)
      {
          // Spaces are not offered for Georef, so that setting stays at its default of off.
          return MapPointsToStrings(RuntimeCoreNet.CoreConversionScheme.GEOREF, points, numberOfDigits: numberOfDigits,
              roundToNearestWholeNumber: roundToNearestWholeNumber);
      }


      // USNG
      /// <summary>Converts a USNG string to a MapPoint</summary>
      /// <param name="coordinate">The input string to convert</param>
      /// <param name="spatialReference">The output spatial reference</param>
      /// <returns>A MapPoint if input was valid, else null</returns>
      /// <remarks>This method will convert to the correct spatial reference and return its coordinates</remarks>
      /// <since>10</since>
      public static MapPoint UsngToMapPoint(string coordinate, SpatialReference spatialReference)
      {
          return UsngToMapPoints(coordinate.Enumerate(), spatialReference).FirstItem();
      }
      /// <summary>Converts a collection of USNG strings to a MapPoint</summary>
      /// <param name="coordinates">The input strings to convert</param>
      /// <param name="spatialReference">The output spatial reference</param>
      /// <returns>A MapPoint list of converted values</returns>
      /// <remarks>This method will convert to the correct spatial reference and return its coordinates</remarks>
      /// <since>10</since>
      public static IList<MapPoint> UsngToMapPoints(IEnumerable<string> coordinates, SpatialReference spatialReference)
      {
          return StringsToMapPoints(RuntimeCoreNet.CoreConversionScheme.USNG, coordinates, spatialReference);
      }
      /// <summary>Converts a MapPoint to a USNG string</summary>
      /// <param name="point">The MapPoint to convert</param>
      /// <param name="numberOfDigits">The number of digits in the string</param>
      /// <param name="roundToNearestWholeNumber">Round to nearest whole number at the number of digits</param>
      /// <param name="addSpaces">If true adds 2 spaces between grid squares</param>
      /// <returns>A string</returns>
      /// <since>10</since>
      public static string MapPointToUsng(MapPoint point, int numberOfDigits, bool roundToNearestWholeNumber, bool addSpaces)
      {
          CheckSpatialReference(point.SpatialReference);
          return MapPointsToUsng(point.Enumerate(), numberOfDigits, roundToNearestWholeNumber, addSpaces).FirstItem();
      }
      /// <summary>Converts a collection of MapPoints to a list of USNG string</summary>
      /// <param name="points">The MapPoint to convert</param>
      /// <param name="numberOfDigits">The number of digits in the string</param>
      /// <param name="roundToNearestWholeNumber">Round to nearest whole number at the number of digits</param>
      /// <param name="addSpaces">If true adds 2 spaces between grid squares</param>
      /// <returns>A string or null</returns>
      /// <since>10</since>
      public static IList<string> MapPointsToUsng(IEnumerable<MapPoint> points, int numberOfDigits, bool roundToNearestWholeNumber, bool addSpaces)
      {
          return MapPointsToStrings(RuntimeCoreNet.CoreConversionScheme.USNG, points, numberOfDigits: numberOfDigits,
              roundToNearestWholeNumber: roundToNearestWholeNumber, addSpaces: addSpaces);
      }


      // UTM
      /// <summary>Converts a Universal Transverse Mercator coordinate to a MapPoint.</summary>
      /// <param name="coordinate">The input value to convert</param>
      /// <param name="spatialReference">The output spatial reference</param>
      /// <returns>A MapPoint or null</returns>
      /// <since>10</since>
      public static MapPoint UtmToMapPoint(string coordinate, SpatialReference spatialReference, UtmConversionMode conversionMode)
      {
          return UtmToMapPoints(coordinate.Enumerate(), spatialReference, conversionMode).FirstItem();
      }
      /// <summary>Converts a collection of Universal Transverse Mercator coordinates to MapPoints.</summary>
      /// <param name="coordinates">The input values to convert</param>
      /// <param name="spatialReference">The output spatial reference</param>
      /// <returns>A list of MapPoints or null</returns>
      /// <since>10</since>
      public static IList<MapPoint> UtmToMapPoints(IEnumerable<string> coordinates, SpatialReference spatialReference, UtmConversionMode conversionMode)
      {
          return StringsToMapPoints(RuntimeCoreNet.CoreConversionScheme.UTM, coordinates, spatialReference, (int)conversionMode);
      }
      /// <summary>Converts a MapPoint to a Universal Transverse Mercator coordinate</summary>
      /// <param name="point">The MapPoint to convert</param>
      /// <param name="addSpaces">If true adds 2 spaces between grid squares</param>
      /// <returns>A string of converted value</returns>
      /// <since>10</since>
      public static string MapPointToUtm(MapPoint point, UtmConversionMode conversionMode, bool addSpaces)
      {
          CheckSpatialReference(point.SpatialReference);
          return MapPointsToUtm(point.Enumerate(), conversionMode, addSpaces).FirstItem();
      }
      /// <summary>Converts a collection of MapPoints to a list of Universal Transverse Mercator coordinate</summary>
      /// <param name="points">The MapPoints to convert</param>
      /// <param name="addSpaces">If true adds 2 spaces between grid squares</param>
      /// <returns>A collection of converted values</returns>
      /// <since>10</since>
      public static IList<string> MapPointsToUtm(IEnumerable<MapPoint> points, UtmConversionMode conversionMode, bool addSpaces)
      {
          // UTM output always passes 1 as the digit count, and rounding keeps its default of on.
          // Only the mode and spacing come from the caller.
          return MapPointsToStrings(RuntimeCoreNet.CoreConversionScheme.UTM, points, (int)conversionMode, 1, addSpaces: addSpaces);
      }
  }
}
