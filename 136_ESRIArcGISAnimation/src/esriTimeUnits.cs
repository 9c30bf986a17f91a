using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
namespace ESRI.ArcGIS.Animation
{
	#region esriTimeUnits
	/// <summary>
	///  This enumeration contains all of the possible animation time unit types.
	/// </summary>
	[Guid("93E5D6F9-568B-4C30-AE70-037503447808")]
	public enum esriTimeUnits
	{
		/// <summary>
		/// Time invalid time units
		/// </summary>
		esriTimeUnitsUnknown = 0,
		/// <summary>
		/// Time units are milliseconds.
		/// </summary>
		esriTimeUnitsMilliseconds = 1,
		/// <summary>
		/// Time units are seconds.
		/// </summary>
		esriTimeUnitsSeconds = 2,
		/// <summary>
		/// Time units are minutes.
		/// </summary>
		esriTimeUnitsMinutes = 3,
		/// <summary>
		/// Time units are hours.
		/// </summary>
		esriTimeUnitsHours = 4,
		/// <summary>
		/// Time units are days.
		/// </summary>
		esriTimeUnitsDays = 5,
		/// <summary>
		/// Time units are weeks.
		/// </summary>
		esriTimeUnitsWeeks = 6,
		/// <summary>
		/// Time units are months.
		/// </summary>
		esriTimeUnitsMonths = 7,
		/// <summary>
		/// Time units are years.
		/// </summary>
		esriTimeUnitsYears = 8,
		/// <summary>
		/// Time units are decades.
		/// </summary>
		esriTimeUnitsDecades = 9,
		/// <summary>
		/// Time units are Centuries.
		/// </summary>
		esriTimeUnitsCenturies = 10
	}
	#endregion
}
