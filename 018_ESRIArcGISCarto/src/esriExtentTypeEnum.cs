/*
 * Extent modes in which several names share a value, so ToString returns only one name for 0, 1 or
 * 2, and a switch cannot use both names of a pair as case labels.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Carto
{
	[Guid("A0228587-F496-11D1-8788-0000F8751720")]
	public enum esriExtentTypeEnum
	{
		/// <summary>
		/// esriExtentDefault and esriAutoExtentNone are both 0, so they compare equal.
		/// </summary>
		esriExtentDefault = 0,
		esriAutoExtentNone = 0,
		esriExtentScale = 1,
		esriAutoExtentScale = 1,
		esriExtentBounds = 2,
		esriAutoExtentBounds = 2,
		esriAutoExtentMarginPercent = 3,
		esriAutoExtentMarginMapUnits = 4,
		esriAutoExtentMarginPageUnits = 5,
		esriExtentPageIndex = 6,
		// Further names the desktop add-in (123) uses.
		esriExtentFixedDefault,
		/// <summary>
		/// The members after esriExtentPageIndex count on from 6 without explicit values:
		/// esriExtentFixedDefault is 7, esriExtentFixedScale 8, esriExtentGCS 9 and
		/// esriExtentFixedBounds 10.
		/// </summary>
		esriExtentFixedScale,
		esriExtentGCS,
		esriExtentFixedBounds,
	}
}
