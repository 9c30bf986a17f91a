/*
 * Declares geometry enums for coordinate notation conversions, geodetic curves, extend options,
 * offsets and units, plus an internal interface for reading a collection of points.
 * GeometryExtendOptions is the only [Flags] enum here, so its members are the only ones meant to
 * be combined.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.Json.Serialization;
using Esri.ArcGISRuntime;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Location;
using Esri.ArcGISRuntime.Mapping;
using Esri.ArcGISRuntime.Mapping.Labeling;
using Esri.ArcGISRuntime.Tasks.Geocoding;
using Esri.ArcGISRuntime.UI;
using RuntimeCoreNet;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Geometry
{
	public enum GarsConversionMode
	{
		LowerLeft = 0,
		Center = 1
	}

	/// <summary>
	/// Stored as a byte, and the five values 0 to 4 fit that range.
	/// </summary>
	public enum GeodeticCurveType : byte
	{
		Geodesic = 0,
		Loxodrome = 1,
		GreatElliptic = 2,
		NormalSection = 3,
		ShapePreserving = 4
	}

	public enum GeometryDimension
	{
		Point = 0,
		Curve = 1,
		Area = 2,
		Volume = 3,
		[EditorBrowsable(EditorBrowsableState.Never)]
		Unknown = -1
	}

	/// <summary>
	/// Each option is its own bit, so options combine with '|': RelocateEnds |
	/// DoNotExtendFromEndPoint is 1 + 16 = 17, and Default (0) sets none.
	/// </summary>
	[Flags]
	public enum GeometryExtendOptions
	{
		Default = 0,
		RelocateEnds = 1,
		KeepEndAttributes = 2,
		NoEndAttributes = 4,
		DoNotExtendFromStartPoint = 8,
		DoNotExtendFromEndPoint = 16
	}

	/// <summary>
	/// No member holds 0, so default(GeometryType) is an unnamed value, and Unknown is -1.
	/// </summary>
	public enum GeometryType
	{
		Point = 1,
		Envelope = 2,
		Polyline = 3,
		Polygon = 4,
		Multipoint = 5,
		Unknown = -1
	}

	/// <summary>
	/// Internal, so only this assembly can implement or call it.
	/// </summary>
	internal interface IPointCollectionAccess
	{
		int ChangeCounter { get; }
		MapPoint this[int index] { get; }
		int Count { get; }
		void GetArrays(out CoreCoordinate2D[] xy, out double[] z, out double[] m, out int startIndex, out int size);
		SpatialReference SpatialReference { get; }
	}

	public enum LatitudeLongitudeFormat
	{
		DecimalDegrees = 0,
		DegreesDecimalMinutes = 1,
		DegreesMinutesSeconds = 2
	}

	public enum MgrsConversionMode
	{
		Automatic = 0,
		New180InZone01 = 1,
		New180InZone60 = 2,
		Old180InZone01 = 3,
		Old180InZone60 = 4
	}

	/// <summary>
	/// Declared out of numeric order, with Miter holding 0.
	/// </summary>
	public enum OffsetType
	{
		Round = 2,
		Bevel = 1,
		Miter = 0,
		Square = 3
	}

	public enum UnitType
	{
		Linear = 0,
		Angular = 1,
		Area = 2
	}

	public enum UtmConversionMode
	{
		LatitudeBandIndicators = 0,
		NorthSouthIndicators = 1
	}
}
