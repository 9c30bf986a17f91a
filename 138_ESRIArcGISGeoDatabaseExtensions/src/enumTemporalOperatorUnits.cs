/*
 * Time units from milliseconds at 0 up to years at 7. Comparing the numbers therefore follows unit
 * size, and because the values are explicit, moving lines doesn't change them.
 */
namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
	using System.Runtime.InteropServices;
	using System;
	
	[Guid("AA968220-7C70-11D6-B84D-00010265ADC5")]
	public enum enumTemporalOperatorUnits
	{
		enumTemporalOperatorMilliseconds = 0,
		enumTemporalOperatorSeconds = 1,
		enumTemporalOperatorMinutes = 2,
		enumTemporalOperatorHours = 3,
		enumTemporalOperatorDays = 4,
		enumTemporalOperatorWeeks = 5,
		enumTemporalOperatorMonths = 6,
		enumTemporalOperatorYears = 7
	}
}
