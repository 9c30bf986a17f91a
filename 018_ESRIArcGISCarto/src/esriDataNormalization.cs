/*
 * Five normalization choices numbered 0 to 4; esriNormalizeByNothing is 4, not 0.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Carto
{
	[Guid("678D02AD-E3FA-11D3-9F7B-00C04F6BC709")]
	public enum esriDataNormalization
	{
		esriNormalizeByField,
		esriNormalizeByLog,
		esriNormalizeByPercentOfTotal,
		esriNormalizeByArea,
		esriNormalizeByNothing
	}
}
