/*
 * Classification modes 0 to 2: standard is 0 and the default, then aggressive and conservative.
 */
namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
	using System.Runtime.InteropServices;
	using System;
	
	[Guid("C0FF19D9-D5E2-4885-A7CA-ADE2D6DB5AB4")]
	public enum esriLasClassificationOption
	{
		esriLasClassificationStandard,
		esriLasClassificationAggressive,
		esriLasClassificationConservative
	}
}
