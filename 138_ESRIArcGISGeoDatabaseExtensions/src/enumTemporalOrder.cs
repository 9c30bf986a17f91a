/*
 * Sort direction: ASCENDING is 0, the default, and DESCENDING is 1.
 */
namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
	using System.Runtime.InteropServices;
	using System;
	
	[Guid("14486572-3D93-11D6-B83D-00010265ADC5")]
	public enum enumTemporalOrder
	{
		ASCENDING = 0,
		DESCENDING = 1
	}
}
