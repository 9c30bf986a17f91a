using System;
using System.Collections.Generic;
using ESRI.ArcGIS.Client.Properties;
using ESRI.ArcGIS.Client.Utils;

namespace ESRI.ArcGIS.Client.Geometry
{
	/// <summary>
	/// The CoordinateConversion class is used to convert a location from one coordinate system to another. 
	/// Coordinate systems often used on military and government maps (for example, MGRS, US National Grid, etc.) 
	/// can be used as inputs to this class. 
	/// For a detailed discussion of each location format and how they are used in conversion, 
	/// see the Coordinate Formats help topic. 
	/// </summary>
	public static class CoordinateConversion
	{
		/// <summary>
		/// Initializes the runtime before the first conversion.
		/// </summary>
		static CoordinateConversion()
		{
			// Runs once before any member of this class is used, so every conversion below can
			// assume the native runtime is ready.
			ArcGISRuntime.Initialize();
		}

		/// <summary>
		/// This is the shared path for every text-to-point conversion. The strings go to the native
		/// side in one buffer, and their count is passed separately. The points come back in the
		/// given spatial reference. A native error makes this return null rather than throw, so
		/// callers must handle a null list.
		/// </summary>
		private static IList<MapPoint> StringsToMapPoints(ConversionScheme scheme,
			IEnumerable<string> strings, SpatialReference spatialReference, int conversionMode = -1)
		{
			// Enumerates the input once. The number of strings written becomes the count sent to
			// the native side.
			var buffer = WriteStringsBuffer(strings);
			if (spatialReference == null)
				throw new ArgumentNullException("spatialReference");

			NativeByteBuffer buffer1;
			// Schemes that take no mode pass the default of -1. Mode enums are passed as their
			// integer values.
			NativeCoordinateConversionMethods.StringsToCoordinates(scheme, buffer.Buffer, buffer.Buffer.Length, buffer.Count, conversionMode,
				spatialReference.WKT, spatialReference.WKID, out buffer1);

			// Errors are reported through this last-error text, not through the call itself. Any
			// non-empty text counts as a failure.
			var errorMessage = Runtime.Interop.GetLastError();

			if (errorMessage != "")
			{
				// On the error path the output buffer is released before returning null. On
				// success it is handed to the reader instead.
				NativeBufferMethods.ReleaseBuffer(buffer1.Buffer);
				return null;
			}
			
			return ReadCoordinatesBuffer(buffer1, spatialReference);
		}

		/// <summary>
		/// This is the shared path for point-to-text conversions. All points must share one
		/// non-null spatial reference, because only one WKT/WKID pair is sent for the whole batch.
		/// Like the reverse path, it returns null on a native error.
		/// </summary>
		private static IList<string> MapPointsToStrings(ConversionScheme scheme,
			IEnumerable<MapPoint> points,
			int conversionMode = -1,
			int numberOfDigits = 5,
			bool roundToNearestWholeNumber = true,
			bool addSpaces = false)
		{
			// Zero or negative digit counts are rejected before any buffer is built. This is why
			// UTM passes 1 even though its public methods take no digit setting.
			if (numberOfDigits <= 0)
			{
				throw new ArgumentException("Must be >= 1", "numberOfDigits");
			}

			SpatialReference sr;
			// sr comes back null in three cases, and all of them end in the exception below: an
			// empty sequence, a first point with no spatial reference, or points with differing
			// spatial references.
			var buffer = WriteCoordinatesBuffer(points, out sr);
			if (sr == null)
			{
				throw new ArgumentException(Resources.CoordinateConversions_InputPointsMustHaveSameNonNullSpatialReferences, "points");
			}

			NativeByteBuffer buffer1;
			NativeCoordinateConversionMethods.CoordinatesToStrings(scheme, buffer.Buffer, buffer.Buffer.Length, buffer.Count, conversionMode,
				sr.WKT,
				sr.WKID,
				numberOfDigits,
				roundToNearestWholeNumber,
				addSpaces,
				out buffer1);

			var errorMessage = Runtime.Interop.GetLastError();

			if (errorMessage != "")
			{
				NativeBufferMethods.ReleaseBuffer(buffer1.Buffer);
				return null;
			}

			return ReadStringsBuffer(buffer1);
		}

		#region MGRS

		/// <summary>
		/// Converts an MGRS coordinate against a known spatial reference returning
		/// the results as a MapPoint.  Unlike ToMapPoint(), this syntax
		/// allows for specifying the MgrsConversionMode enum
		/// </summary>
		/// <param name="mgrsCoordinate">MGRS coordinate</param>
		/// <param name="spatialReference">Spatial reference of the MapPoint to return</param>
		/// <param name="conversionMode">Defines the precision of the conversion</param>
		/// <returns></returns>
		public static MapPoint MgrsToMapPoint(string mgrsCoordinate, SpatialReference spatialReference,
			MgrsConversionMode conversionMode)
		{
			return MgrsToMapPoints(Enumerate(mgrsCoordinate), spatialReference, conversionMode).FirstItem();
		}

		/// <summary>
		/// Converts a group of MGRS coordinates against a known spatial reference returning
		/// the results as a collection of MapPoints. 
		/// </summary>
		/// <param name="mgrsCoordinates">Collection of MGRS coordinates</param>
		/// <param name="spatialReference">Spatial reference of the MapPoints to return</param>
		/// <param name="conversionMode">Defines the precision of the conversion</param>
		/// <returns></returns>
		public static IList<MapPoint> MgrsToMapPoints(IEnumerable<string> mgrsCoordinates, SpatialReference spatialReference,
			MgrsConversionMode conversionMode)
		{
			return StringsToMapPoints(ConversionScheme.MGRS, mgrsCoordinates, spatialReference, (int)conversionMode);
		}

		/// <summary>
		/// Converts a MapPoint to an MGRS coordinate.  Unlike the other syntax, this one allows you
		/// to specify various formatting options
		/// </summary>
		/// <param name="point">MapPoint you wish to convert to an MGRS coordinate</param>
		/// <param name="conversionMode">Whether to output Easting before Northing, or vice-versa</param>
		/// <param name="numberOfDigits">Number of digits representing the easting and northing</param>
		/// <param name="roundToNearestWholeNumber">Rounds values to the nearest whole number</param>
		/// <param name="addSpaces">Include spaces between the parts of the MGRS coordinate</param>
		/// <returns>Returns an MGRS coordinate derived from the MapPoint.</returns>
		public static string MapPointToMgrs(MapPoint point, MgrsConversionMode conversionMode,
			int numberOfDigits, bool roundToNearestWholeNumber, bool addSpaces)
		{
			// Checked up front for the single point. The batch path would report the same case as
			// a problem with "points".
			if (point.SpatialReference == null)
			{
				throw new ArgumentException(Resources.CoordinateConversions_InputPointMustHaveSpatialReference, "point");
			}

			return MapPointsToMgrs(Enumerate(point), conversionMode, numberOfDigits, roundToNearestWholeNumber, addSpaces).
				FirstItem();
		}

		/// <summary>
		/// Batch form of MapPointToMgrs. Returns null if the native conversion fails.
		/// </summary>
		public static IList<string> MapPointsToMgrs(IEnumerable<MapPoint> points, MgrsConversionMode conversionMode,
			int numberOfDigits, bool roundToNearestWholeNumber, bool addSpaces)
		{
			return MapPointsToStrings(ConversionScheme.MGRS, points, (int)conversionMode, numberOfDigits,
				roundToNearestWholeNumber, addSpaces);
		}

		#endregion MGRS

		#region DD

		/// <summary>
		/// Converts a Decimal Degrees coordinate to a MapPoint in the specified spatial reference.
		/// </summary>
		/// <param name="coordinate">Decimal Degrees coordinate</param>
		/// <param name="spatialReference">Spatial reference of the MapPoint to return</param>
		/// <returns></returns>
		public static MapPoint DecimalDegreesToMapPoint(string coordinate, SpatialReference spatialReference)
		{
			return DecimalDegreesToMapPoints(Enumerate(coordinate), spatialReference).FirstItem();
		}

		/// <summary>
		/// Converts a collection of Decimal Degrees coordinates to a MapPoints in the specified spatial reference.
		/// </summary>
		/// <param name="coordinates">Collection of Decimal Degrees coordinates</param>
		/// <param name="spatialReference">Spatial reference of the MapPointss to return</param>
		/// <returns></returns>
		public static IList<MapPoint> DecimalDegreesToMapPoints(IEnumerable<string> coordinates, SpatialReference spatialReference)
		{
			return StringsToMapPoints(ConversionScheme.DD, coordinates, spatialReference);
		}

		/// <summary>
		/// Converts a MapPoint to a Decimal Degrees coordinate.
		/// </summary>
		/// <param name="point">The point</param>
		/// <param name="numberOfDigits">Number of digits representing the longitude and latitude</param>
		/// <returns></returns>
		public static string MapPointToDecimalDegrees(MapPoint point, int numberOfDigits)
		{
			if (point.SpatialReference == null)
			{
				throw new ArgumentException(Resources.CoordinateConversions_InputPointMustHaveSpatialReference, "point");
			}

			return MapPointsToDecimalDegrees(Enumerate(point), numberOfDigits).FirstItem();
		}

		public static IList<string> MapPointsToDecimalDegrees(IEnumerable<MapPoint> points, int numberOfDigits)
		{
			// Decimal degrees always rounds and never adds spaces. Only the digit count can be
			// configured, and no mode is sent.
			return MapPointsToStrings(ConversionScheme.DD, points, numberOfDigits: numberOfDigits, roundToNearestWholeNumber: true, addSpaces: false);
		}
		#endregion DD

		#region DDM
		/// <summary>
		/// Converts a Degrees Decimal Minutes coordinate to a MapPoint in the specified spatial reference.
		/// </summary>
		/// <param name="coordinate">Decimal Degrees coordinate</param>
		/// <param name="spatialReference">Spatial reference of the MapPoint to return</param>
		/// <returns></returns>
		public static MapPoint DegreesDecimalMinutesToMapPoint(string coordinate, SpatialReference spatialReference)
		{
			return DegreesDecimalMinutesToMapPoints(Enumerate(coordinate), spatialReference).FirstItem();
		}

		/// <summary>
		/// Converts a collection of Degrees Decimal Minutes coordinates to a MapPoints in the specified spatial reference.
		/// </summary>
		/// <param name="coordinates">Collection of Decimal Degrees coordinates</param>
		/// <param name="spatialReference">Spatial reference of the MapPoints to return</param>
		/// <returns></returns>
		public static IList<MapPoint> DegreesDecimalMinutesToMapPoints(IEnumerable<string> coordinates, SpatialReference spatialReference)
		{
			return StringsToMapPoints(ConversionScheme.DDM, coordinates, spatialReference);
		}

		/// <summary>
		/// Converts a MapPoint to a Degrees Decimal Minutes coordinate.
		/// </summary>
		/// <param name="point">The point</param>
		/// <param name="numberOfDigits">Number of digits representing the longitude and latitude</param>
		/// <returns></returns>
		public static string MapPointToDegreesDecimalMinutes(MapPoint point, int numberOfDigits)
		{
			if (point.SpatialReference == null)
			{
				throw new ArgumentException(Resources.CoordinateConversions_InputPointMustHaveSpatialReference, "point");
			}
			return MapPointsToDegreesDecimalMinutes(Enumerate(point), numberOfDigits).FirstItem();
		}

		public static IList<string> MapPointsToDegreesDecimalMinutes(IEnumerable<MapPoint> points, int numberOfDigits)
		{
			// addSpaces stays at its default of false, so DDM output never has added spaces.
			return MapPointsToStrings(ConversionScheme.DDM, points, numberOfDigits: numberOfDigits,
				roundToNearestWholeNumber: true);
		}
		#endregion DDM

		#region DMS
		/// <summary>
		/// Converts a Degrees Minutes Seconds coordinate to a MapPoint in the specified spatial reference.
		/// </summary>
		/// <param name="coordinate">Degrees Minutes Seconds coordinate</param>
		/// <param name="spatialReference">Spatial reference of the MapPoint to return</param>
		/// <returns></returns>
		public static MapPoint DegreesMinutesSecondsToMapPoint(string coordinate, SpatialReference spatialReference)
		{
			return DegreesMinutesSecondsToMapPoints(Enumerate(coordinate), spatialReference).FirstItem();
		}

		/// <summary>
		/// Converts a collection of Degrees Minutes Seconds coordinates to a MapPoints in the specified spatial reference.
		/// </summary>
		/// <param name="coordinates">Collection of Degrees Minutes Seconds coordinates</param>
		/// <param name="spatialReference">Spatial reference of the MapPoints to return</param>
		/// <returns></returns>
		public static IList<MapPoint> DegreesMinutesSecondsToMapPoints(IEnumerable<string> coordinates, SpatialReference spatialReference)
		{
			return StringsToMapPoints(ConversionScheme.DMS, coordinates, spatialReference);
		}

		/// <summary>
		/// Converts a MapPoint to a Degrees Minutes Seconds coordinate.
		/// </summary>
		/// <param name="point">The point</param>
		/// <param name="numberOfDigits">Number of digits representing the longitude and latitude</param>
		/// <returns></returns>
		public static string MapPointToDegreesMinutesSeconds(MapPoint point, int numberOfDigits)
		{
			return MapPointsToDegreesMinutesSeconds(Enumerate(point), numberOfDigits).FirstItem();
		}

		public static IList<string> MapPointsToDegreesMinutesSeconds(IEnumerable<MapPoint> points, int numberOfDigits)
		{
			return MapPointsToStrings(ConversionScheme.DMS, points, numberOfDigits: numberOfDigits, roundToNearestWholeNumber: true);
		}

		#endregion DMS

		#region GARS

		/// <summary>
		/// Converts a GARS coordinate to a MapPoint in the specified spatial reference.  Unlike GarsToMapPoint(),
		/// this syntax allows for specifying a GarsConversionMode
		/// </summary>
		/// <param name="coordinate">GARS coordinate</param>
		/// <param name="spatialReference">Spatial reference of the MapPoint to return</param>
		/// <param name="conversionMode">Defines the precision of the conversion</param>
		/// <returns></returns>
		public static MapPoint GarsToMapPoint(string coordinate, SpatialReference spatialReference, GarsConversionMode conversionMode)
		{
			return GarsToMapPoints(Enumerate(coordinate), spatialReference, conversionMode).FirstItem();
		}

		/// <summary>
		/// Converts a collection of GARS coordinates to a collection MapPoints in the specified spatial reference.
		/// Unlike GarsToMapPoint(), this syntax allows for specifying a GarsConversionMode
		/// </summary>
		/// <param name="coordinates">Collection of GARS coordinates</param>
		/// <param name="spatialReference">Spatial reference of the MapPoint to return</param>
		/// <param name="conversionMode">Defines the precision of the conversion</param>
		/// <returns></returns>
		public static IList<MapPoint> GarsToMapPoints(IEnumerable<string> coordinates, SpatialReference spatialReference, GarsConversionMode conversionMode)
		{
			return StringsToMapPoints(ConversionScheme.GARS, coordinates, spatialReference, (int)conversionMode);
		}

		/// <summary>
		/// Converts a MapPoint to a GARS coordinate.  Returns a minute-level coordinate
		/// </summary>
		/// <param name="point"></param>
		/// <returns></returns>
		public static string MapPointToGars(MapPoint point)
		{
			if (point.SpatialReference == null)
			{
				throw new ArgumentException(Resources.CoordinateConversions_InputPointMustHaveSpatialReference, "point");
			}

			return MapPointsToGars(Enumerate(point)).FirstItem();
		}

		public static IList<string> MapPointsToGars(IEnumerable<MapPoint> points)
		{
			// GARS output uses every default: mode -1, 5 digits, rounding on and no spaces.
			return MapPointsToStrings(ConversionScheme.GARS, points);
		}

		#endregion

		#region GEOREF

		/// <summary>
		/// Converts a GEOREF coordinate to a MapPoint in the specified spatial reference
		/// </summary>
		/// <param name="coordinate">GEOREF coordinate</param>
		/// <param name="spatialReference">Spatial reference of the MapPoint to return</param>
		/// <returns></returns>
		public static MapPoint GeorefToMapPoint(string coordinate, SpatialReference spatialReference)
		{
			return GeorefToMapPoints(Enumerate(coordinate), spatialReference).FirstItem();
		}

		/// <summary>
		/// Converts a collection of GEOREF coordinates to a collection MapPoints in the specified spatial reference.
		/// </summary>
		/// <param name="coordinates">Collection of GEOREF coordinates</param>
		/// <param name="spatialReference">Spatial reference of the MapPoint to return</param>
		/// <returns></returns>
		public static IList<MapPoint> GeorefToMapPoints(IEnumerable<string> coordinates, SpatialReference spatialReference)
		{
			return StringsToMapPoints(ConversionScheme.GEOREF, coordinates, spatialReference);
		}

		/// <summary>
		/// Converts a MapPoint to a GEOREF coordinate.
		/// </summary>
		/// <param name="point">The MapPoint you wish to convert to a GEOREF coordinate</param>
		/// <param name="numberOfDigits">GEOREF level of detail</param>
		/// <param name="roundToNearestWholeNumber">Rounds values to the nearest whole number</param>
		/// <returns></returns>
		public static string MapPointToGeoref(MapPoint point, int numberOfDigits, bool roundToNearestWholeNumber)
		{
			if (point.SpatialReference == null)
			{
				throw new ArgumentException(Resources.CoordinateConversions_InputPointMustHaveSpatialReference, "point");
			}
			//Convert mappoint to strings					

			return MapPointsToGeoref(Enumerate(point), numberOfDigits, roundToNearestWholeNumber).FirstItem();
		}

		public static IList<string> MapPointsToGeoref(IEnumerable<MapPoint> points, int numberOfDigits, bool roundToNearestWholeNumber)
		{
			return MapPointsToStrings(ConversionScheme.GEOREF, points, numberOfDigits: numberOfDigits, roundToNearestWholeNumber: roundToNearestWholeNumber,
				addSpaces: false);
		}

		#endregion GEOREF

		#region USNG

		/// <summary>
		/// Converts a USNG coordinate to a MapPoint in the specified spatial reference
		/// </summary>
		/// <param name="coordinate">USNG coordinate</param>
		/// <param name="spatialReference">Spatial reference of the MapPoint to return</param>
		/// <returns></returns>
		public static MapPoint UsngToMapPoint(string coordinate, SpatialReference spatialReference)
		{
			return UsngToMapPoints(Enumerate(coordinate), spatialReference).FirstItem();
		}

		/// <summary>
		/// Converts a collection of USNG coordinates to a collection MapPoints in the specified spatial reference.
		/// </summary>
		/// <param name="coordinates">Collection of USNG coordinates</param>
		/// <param name="spatialReference">Spatial reference of the MapPoints to return</param>
		/// <returns></returns>
		public static IList<MapPoint> UsngToMapPoints(IEnumerable<string> coordinates, SpatialReference spatialReference)
		{
			return StringsToMapPoints(ConversionScheme.USNG, coordinates, spatialReference);
		}

		/// <summary>
		/// Converts a MapPoint to a USNG coordinate.
		/// </summary>
		/// <param name="point">The MapPoint you wish to convert to a USNG coordinate</param>
		/// <param name="numberOfDigits">Number of digits representing the easting and northing</param>
		/// <param name="roundToNearestWholeNumber">Rounds values to the nearest whole number</param>
		/// <param name="addSpaces">Include spaces between the parts of the USNG coordinate</param>
		/// <returns></returns>
		public static string MapPointToUsng(MapPoint point, int numberOfDigits, bool roundToNearestWholeNumber, bool addSpaces)
		{
			if (point.SpatialReference == null)
			{
				throw new ArgumentException(Resources.CoordinateConversions_InputPointMustHaveSpatialReference, "point");
			}
			//Convert mappoint to strings			

			return MapPointsToUsng(Enumerate(point), numberOfDigits, roundToNearestWholeNumber, addSpaces).FirstItem();
		}

		public static IList<string> MapPointsToUsng(IEnumerable<MapPoint> points, int numberOfDigits, bool roundToNearestWholeNumber, bool addSpaces)
		{
			return MapPointsToStrings(ConversionScheme.USNG, points, numberOfDigits: numberOfDigits, roundToNearestWholeNumber: roundToNearestWholeNumber,
				addSpaces: addSpaces);
		}

		#endregion USNG

		#region UTM

		/// <summary>
		/// Converts a UTM coordinate to a MapPoint in the specified spatial reference.
		/// </summary>
		/// <param name="coordinate">UTM coordinate</param>
		/// <param name="spatialReference">Spatial reference of the MapPoint to return</param>
		/// <param name="conversionMode">Easting Northing or Northing Easting</param>
		/// <returns></returns>
		public static MapPoint UtmToMapPoint(string coordinate, SpatialReference spatialReference, UtmConversionMode conversionMode)
		{
			return UtmToMapPoints(Enumerate(coordinate), spatialReference, conversionMode).FirstItem();
		}

		/// <summary>
		/// Converts a collection of UTM coordinates to a collection MapPoints in the specified spatial reference.
		/// </summary>
		/// <param name="coordinates">Collection of UTM coordinates</param>
		/// <param name="spatialReference">Spatial reference of the MapPoint to return</param>
		/// <param name="conversionMode">Easting Northing or Northing Easting</param>
		/// <returns></returns>
		public static IList<MapPoint> UtmToMapPoints(IEnumerable<string> coordinates, SpatialReference spatialReference,
			UtmConversionMode conversionMode)
		{
			return StringsToMapPoints(ConversionScheme.UTM, coordinates, spatialReference, (int)conversionMode);
		}

		/// <summary>
		/// Converts a MapPoint to a UTM coordinate.
		/// </summary>
		/// <param name="point">The MapPoint you wish to convert to a UTM coordinate</param>
		/// <param name="conversionMode">Whether to output Easting before Northing, or vice-versa</param>
		/// <param name="addSpaces">Include spaces between the parts of the UTM coordinate</param>
		/// <returns></returns>
		public static string MapPointToUtm(MapPoint point, UtmConversionMode conversionMode, bool addSpaces)
		{
			if (point.SpatialReference == null)
			{
				throw new ArgumentException(Resources.CoordinateConversions_InputPointMustHaveSpatialReference, "point");
			}
			//Convert mappoint to strings			

			return MapPointsToUtm(Enumerate(point), conversionMode, addSpaces).FirstItem();
		}

		public static IList<string> MapPointsToUtm(IEnumerable<MapPoint> points, UtmConversionMode conversionMode, bool addSpaces)
		{
			// UTM has no digit setting. The value 1 only satisfies the digit check in
			// MapPointsToStrings, and rounding stays at its default of true.
			return MapPointsToStrings(ConversionScheme.UTM, points, (int)conversionMode, numberOfDigits: 1, addSpaces: addSpaces);
		}

		#endregion UTM

		/// <summary>
		/// Reads the native result as an Int32 count followed by that many UTF-8 strings. A zero or
		/// negative count yields an empty list.
		/// </summary>
		private static List<string> ReadStringsBuffer(NativeByteBuffer result)
		{
			var strings = new List<string>();

			var br = result.GetReader();
			var count = br.ReadInt32();
			while (count-- > 0)
			{
				strings.Add(BinaryReaderWriterUtils.ReadUTF8String(br));
			}
			return strings;
		}

		/// <summary>
		/// Writes each point as X then Y, the order ReadCoordinatesBuffer reads them back. Returns
		/// through sr the spatial reference shared by all points, or null when there is none (see
		/// MapPointsToStrings).
		/// </summary>
		private static ItemBuffer WriteCoordinatesBuffer(IEnumerable<MapPoint> points, out SpatialReference sr)
		{
			int count = 0;
			bool multipleSpatialReferences = false; //whether an exception needs to be raised
			SpatialReference temp = null;
			bool srSet = false;

			var buffer = new ItemBuffer();
			buffer.Buffer = BinaryWriterExtensions.Write(
				w =>
				{
					foreach (var p in points)
					{
						//Sets a flag if more than one sr
						if (!srSet)
						{
							temp = p.SpatialReference;
							srSet = true;
						}
						else if (!multipleSpatialReferences && temp != p.SpatialReference)
						{
							multipleSpatialReferences = true;
						}

						w.Write(p.X);
						w.Write(p.Y);
						// Counted while writing, because the sequence may not be a collection. For
						// example, three points give a Count of 3 and six doubles in the buffer.
						count++;
					}
				});
			buffer.Count = count;

			sr = temp;

			if (multipleSpatialReferences)
				sr = null;

			return buffer;
		}

		/// <summary>
		/// Mirror of WriteCoordinatesBuffer: an Int32 count, then an X and a Y double per point.
		/// Every point gets the requested spatial reference; none is read from the buffer.
		/// </summary>
		private static List<MapPoint> ReadCoordinatesBuffer(NativeByteBuffer result, SpatialReference spatialReference)
		{
			var points = new List<MapPoint>();

			var br = result.GetReader();
			var count = br.ReadInt32();
			while (count-- > 0)
			{
				var x = br.ReadDouble();
				var y = br.ReadDouble();

				points.Add(new MapPoint(x, y, spatialReference));
			}
			return points;
		}

		private static ItemBuffer WriteStringsBuffer(IEnumerable<string> mgrsStrings)
		{
			int count = 0;
			var buffer = new ItemBuffer();
			buffer.Buffer = buffer.Buffer = BinaryWriterExtensions.Write(
				w =>
				{
					// Strings are written in input order, and the number written becomes Count.
					foreach (var s in mgrsStrings)
					{
						w.WriteUTF8String(s);
						++count;
					}
				});
			buffer.Count = count;
			return buffer;
		}

		/// <summary>
		/// Pairs the serialized bytes with the item count, because the native calls take the count
		/// separately from the byte length.
		/// </summary>
		private struct ItemBuffer
		{
			public byte[] Buffer;
			public int Count;
		}

		/// <summary>
		/// Wraps one value as a sequence so the single-item methods can reuse the batch path. As an
		/// iterator it is lazy: nothing runs until the batch method enumerates it.
		/// </summary>
		private static IEnumerable<T> Enumerate<T>(T t)
		{
			yield return t;
		}
	}
}
