/*
 * Kinds of operator, shared with COM by Guid: 0 for date-time and 1 for interval.
 */
namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
	using System.Runtime.InteropServices;
	using System;
	
	[Guid("4CE8A1B0-7C05-11D6-B84D-00010265ADC5")]
	public enum enumTemporalOperatorType
	{
		enumTemporalOperatorDateTime = 0,
		enumTemporalOperatorInterval = 1
	}
}
