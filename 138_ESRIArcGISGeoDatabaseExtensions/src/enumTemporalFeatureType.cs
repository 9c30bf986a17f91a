/*
 * Only member is enumTimeStamp, with value 0, which is also the type's default.
 */
namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
	using System.Runtime.InteropServices;
	using System;
	
	[Guid("C92BDFD0-9839-11D6-B851-00010265ADC5")]
	public enum enumTemporalFeatureType
	{
		enumTimeStamp = 0
	}
}
