/*
 * Declares public enums that describe ArcGIS service metadata, such as layer and service kinds,
 * labeling placement, relationships, time settings, curve handling and antialiasing. Several of
 * them list members out of numeric order or hide an Unknown member of -1 from editors, so code
 * should match members by name, not by declaration position.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.Json.Serialization;
using Esri.ArcGISRuntime;
using Esri.ArcGISRuntime.Http;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Mapping;
using Esri.ArcGISRuntime.Mapping.Popups;
using Esri.ArcGISRuntime.Security;
using Esri.ArcGISRuntime.UI;

namespace Esri.ArcGISRuntime.ArcGISServices
{
	public enum AntialiasingMode
	{
		None = 0,
		Fastest = 1,
		Fast = 2,
		Normal = 3,
		Best = 4
	}

	public enum ArcGISFeatureLayerInfoServiceType
	{
		Layer = 0,
		Table = 1,
		GroupLayer = 2,
		AnnotationLayer = 3,
		DimensionLayer = 4,
		[EditorBrowsable(EditorBrowsableState.Never)]
		Unknown = -1
	}

	public enum ArcGISMapServiceSublayerType
	{
		FeatureLayer = 0,
		Table = 1,
		GroupLayer = 2,
		RasterLayer = 3,
		NetworkAnalysisLayer = 4
	}

	public enum FeatureServiceSessionType
	{
		Transient = 0,
		Persistent = 1
	}

	/// <summary>
	/// Values are grouped by position, not by declaration order: LineAbove members take 0 to 4,
	/// LineBelow 5 to 9, LineCenter 10 to 14, PointAbove 15 to 17, PointBelow 18 to 20, PointCenter
	/// 21 to 23, PolygonAlwaysHorizontal 24 and Automatic -2.
	/// </summary>
	public enum LabelingPlacement
	{
		Automatic = -2,
		PointCenterLeft = 22,
		PointCenterCenter = 21,
		PointCenterRight = 23,
		PointAboveCenter = 15,
		PointAboveLeft = 16,
		PointAboveRight = 17,
		PointBelowCenter = 18,
		PointBelowLeft = 19,
		PointBelowRight = 20,
		LineAboveAlong = 1,
		LineAboveStart = 4,
		LineAboveEnd = 3,
		LineAboveBefore = 2,
		LineAboveAfter = 0,
		LineCenterAlong = 11,
		LineCenterStart = 14,
		LineCenterEnd = 13,
		LineCenterBefore = 12,
		LineCenterAfter = 10,
		LineBelowAlong = 6,
		LineBelowStart = 9,
		LineBelowEnd = 8,
		LineBelowBefore = 7,
		LineBelowAfter = 5,
		PolygonAlwaysHorizontal = 24
	}

	public enum RelationshipCardinality
	{
		ManyToMany = 0,
		OneToMany = 1,
		OneToOne = 2
	}

	public enum RelationshipRole
	{
		Destination = 0,
		Origin = 1
	}

	/// <summary>
	/// No member has the value 1, so casting 1 gives an unnamed value, and default is
	/// DensifyCurves.
	/// </summary>
	public enum ServiceCurveGeometryMode
	{
		DensifyCurves = 0,
		TrueCurveClient = 2
	}

	public enum ServiceType
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		Unknown = -1,
		FeatureService = 0,
		ImageService = 1,
		MapService = 2
	}

	public enum TextAntialiasingMode
	{
		None = 0,
		Normal = 1,
		Force = 2
	}

	public enum TimeRelation
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		Unknown = -1,
		Overlaps = 0,
		OverlapsStartWithinEnd = 2,
		AfterStartOverlapsEnd = 1
	}

	/// <summary>
	/// Values follow the alphabetical order of the names, from Centuries 0 to Years 9, so comparing
	/// two values does not compare durations.
	/// </summary>
	public enum TimeUnit
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		Unknown = -1,
		Milliseconds = 4,
		Seconds = 7,
		Minutes = 5,
		Hours = 3,
		Days = 1,
		Weeks = 8,
		Months = 6,
		Years = 9,
		Decades = 2,
		Centuries = 0
	}

	public enum VersionAccess
	{
		Public = 0,
		Protected = 1,
		Private = 2
	}
}
