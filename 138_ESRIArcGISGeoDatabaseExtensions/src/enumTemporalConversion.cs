/*
 * Conversion choices 0 to 2, where None, at 0, is also the enum's default value.
 */
namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
	using System.Runtime.InteropServices;
	using System;
	
	[Guid("14486571-3D93-11D6-B83D-00010265ADC5")]
	public enum enumTemporalConversion
	{
		enumTemporalConversionNone = 0,
		enumTemporalConversionToString = 1,
		enumTemporalConversionToOLEDate = 2
	}
}
