/*
 * Four grid corners numbered 0 to 3, with the lower pair first: lower-left 0, lower-right 1,
 * upper-left 2, upper-right 3.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Carto
{
	[Guid("582CE9AF-EB43-4C8E-B840-CFFAFA2F3F0A")]
	public enum esriGridCornerEnum
	{
		esriGridCornerLowerLeft,
		esriGridCornerLowerRight,
		esriGridCornerUpperLeft,
		esriGridCornerUpperRight
	}
}
