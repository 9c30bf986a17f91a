/*
 * Enumerations for coordinate system kinds, angle display formats, geometry kinds, unit naming
 * detail and unit categories.
 */
using System.ComponentModel;
using InternalUseOnlyAttribute = ESRI.ArcGISExplorer.Internal.InternalUseOnlyAttribute;

namespace ESRI.ArcGISExplorer.Geometry
{
	public enum CoordinateSystemType
	{
		Unknown = 0,
		Geographic = 1,
		Projected = 2,
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	[InternalUseOnly]
	public enum DegreesMinuteSecondFormat
	{
		DegreesMinutesSeconds = 0,
		DegreesMinutesDecimalSeconds = 1,
		DegreesDecimalMinutes = 2,
		/// <summary>
		/// Decimal degrees, for example 34.0567.
		/// </summary>
		DecimalDegrees = 3,
	}

	/// <summary>
	/// Numbering jumps from Envelope (5) to Multipatch (9), so 6 to 8 have no names.
	/// </summary>
	public enum GeometryType
	{
		None = 0,
		Point = 1,
		Multipoint = 2,
		Polyline = 3,
		Polygon = 4,
		Envelope = 5,
		Multipatch = 9,
	}

	public enum UnitNameOptions
	{
		Simple = 0,
		Detailed = 1,
	}

	public enum UnitType
	{
		Linear = 0,
		Angular = 1,
		Area = 2,
	}
}
