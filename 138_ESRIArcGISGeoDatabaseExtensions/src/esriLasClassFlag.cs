/*
 * Class flags are separate bits from 1 to 0x10; None is bit 1, not 0, so zero has no name.
 */
namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
	using System.Runtime.InteropServices;
	using System;

	
	[Guid("290D2E2B-7D5A-4DA1-8C5F-3E9513F3236A")]
	public enum esriLasClassFlag
	{
		esriLasClassFlagNone = 1,
		esriLasClassFlagSynthetic = 2,
		esriLasClassFlagKey = 4,
		esriLasClassFlagWithheld = 8,
		esriLasClassFlagOverlap = 0x10
	}
}
