/*
 * Only member is the field source, with value 0, the enum's default.
 */
namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
	using System.Runtime.InteropServices;
	using System;
	
	[Guid("C92BDFD1-9839-11D6-B851-00010265ADC5")]
	public enum enumTemporalSource
	{
		enumTemporalSourceField = 0
	}
}
