/*
 * None is -1, so the enum's default, 0, is Compass rather than None.
 */
namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
	using System.Runtime.InteropServices;
	using System;
	
	[Guid("C232EE0B-56FA-47EA-8ADC-7D21598FFAE8")]
	public enum esriParcelAdjustmentType
	{
		esriParcelAdjustmentNone = -1,
		esriParcelAdjustmentCompass = 0,
		esriParcelAdjustmentTransit = 1,
		esriParcelAdjustmentCrandall = 2
	}
}
