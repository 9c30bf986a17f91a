// Same enum as part 109's, under this library's namespace.
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.ReaderControl
{
	/// <summary>
	/// Values run from 0 in declaration order, so esriARUnitsUnknown is 0 and the default, and
	/// esriARUnitsDegMinSec is 13.
	/// </summary>
	[Guid("50865B59-F663-4C92-8309-625E21530B2C")]
	public enum esriARUnits
	{
		esriARUnitsUnknown,
		esriARUnitsInches,
		esriARUnitsPoints,
		esriARUnitsFeet,
		esriARUnitsYards,
		esriARUnitsMiles,
		esriARUnitsNauticalMiles,
		esriARUnitsMillimeters,
		esriARUnitsCentimeters,
		esriARUnitsMeters,
		esriARUnitsKilometers,
		esriARUnitsDecimalDegrees,
		esriARUnitsDecimeters,
		esriARUnitsDegMinSec
	}
}
