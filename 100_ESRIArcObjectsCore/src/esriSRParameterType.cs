using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
	/// <summary>
	/// Projected Coordinate System Parameter Names
	/// </summary>
	[Guid("626441B0-CA8D-11D1-BC93-0000F875BCCE")]
	public enum esriSRParameterType
	{
		/// <summary>Adjusts all x-coordinates by adding a constant value to eliminate negative x-coordinates in the coordinate system.</summary>
		esriSRParameter_FalseEasting = 100001,
		/// <summary>Adjusts all y-coordinates by adding a constant value to eliminate negative y-coordinates in the coordinate system.</summary>
		esriSRParameter_FalseNorthing = 100002,
		/// <summary>
		/// Multiplies distances along the central meridian or line of true scale; values are fixed
		/// codes, so keep each number unchanged when reordering members.
		/// </summary>
		esriSRParameter_ScaleFactor = 100003,
		/// <summary>
		/// Angle of the projection's center line measured from north; the code sits just after
		/// ScaleFactor in the 100001 to 100004 block.
		/// </summary>
		esriSRParameter_Azimuth = 100004,
		/// <summary>Lines the vertical axis or grid origin with a specific meridian.</summary>
		esriSRParameter_CentralMeridian = 100010,
		/// <summary>
		/// Longitude codes run from 100010 to 100014 so that all meridian-type parameters share one
		/// decade of values.
		/// </summary>
		esriSRParameter_LongitudeOfOrigin = 100011,
		esriSRParameter_LongitudeOfCenter = 100012,
		esriSRParameter_LongitudeOf1st = 100013,
		esriSRParameter_LongitudeOf2nd = 100014,
		/// <summary>
		/// Latitude codes start at 100020; the decade after the longitude block keeps the two
		/// groups apart.
		/// </summary>
		esriSRParameter_CentralParallel = 100020,
		esriSRParameter_LatitudeOfOrigin = 100021,
		esriSRParameter_LatitudeOfCenter = 100022,
		/// <summary>
		/// StandardParallel1 and 2 take 100025 and 100026, above LatitudeOf1st and LatitudeOf2nd,
		/// so member order here does not follow numeric order.
		/// </summary>
		esriSRParameter_StandardParallel1 = 100025,
		/// <summary>A line of latitude used to define shape for conic projections.</summary>
		esriSRParameter_StandardParallel2 = 100026,
		/// <summary>
		/// Declared after the standard parallels but numbered 100023; callers must match by value,
		/// not by position in the list.
		/// </summary>
		esriSRParameter_LatitudeOf1st = 100023,
		esriSRParameter_LatitudeOf2nd = 100024,
		/// <summary>A positive or negative translation between origins along the x-axis measured in the units of the target geographic coordinate system.</summary>
		esriSRParameter_XAxisTranslation = 100040,
		/// <summary>A positive or negative translation between origins along the y-axis measured in the units of the target geographic coordinate system.</summary>
		esriSRParameter_YAxisTranslation = 100041,
		/// <summary>A positive or negative translation between origins along the z-axis measured in the units of the target geographic coordinate system.</summary>
		esriSRParameter_ZAxisTranslation = 100042,
		/// <summary>A positive or negative counterclockwise rotation around the x-axis measured in arcseconds.</summary>
		esriSRParameter_XAxisRotation = 100043,
		/// <summary>A positive or negative counterclockwise rotation around the y-axis measured in arcseconds.</summary>
		esriSRParameter_YAxisRotation = 100044,
		/// <summary>A positive or negative counterclockwise rotation around the z-axis measured in arcseconds.</summary>
		esriSRParameter_ZAxisRotation = 100045,
		/// <summary>A positive or negative difference in scale applied to all axes.</summary>
		esriSRParameter_ScaleDifference = 100046,
		/// <summary>Dataset name</summary>
		esriSRParameter_NameDataset = 100047
	}
}
