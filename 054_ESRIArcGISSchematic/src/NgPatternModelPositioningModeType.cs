/*
 * Names the positioning modes of a schematic pattern model; values are explicit and out of order,
 * so refer to members by name.
 */
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Schematic
{
	[Guid("9B334CE5-D75F-11D4-8262-00500487CC1A")]
	public enum NgPatternModelPositioningModeType
	{
		esriNgRelativeSpacing = 2095,
		esriNgSegmentRelativeSpacing = 2067,
		esriNgAbsoluteSpacing = 2068,
		esriNgSegmentAbsoluteSpacing = 2069,
		esriNgPatternWidthSpacing = 2096,
		esriNgPatternOrigin = 2048,
		esriNgPatternExtremity = 2047
	}
}
