/*
 * Keys for text shown on a map display: names of graticule lines, labels for position, altitude
 * and streaming percent, distance units and their abbreviations, degree, minute and second signs,
 * hemisphere letters, and an out-of-extent message.
 */
namespace ESRI.ArcGISExplorer.Controls
{
	/// <summary>
	/// Values run from 0 to 23 with no gaps or repeats, so each key has one distinct number.
	/// </summary>
	internal enum MapDisplayLocalizedString
	{
		esriMapDisplayLocalizedStringGratEquator = 0,
		esriMapDisplayLocalizedStringGratArcticCircle = 1,
		esriMapDisplayLocalizedStringGratAntarcticCircle = 2,
		esriMapDisplayLocalizedStringGratTropicCancer = 3,
		esriMapDisplayLocalizedStringGratTropicCapricorn = 4,
		esriMapDisplayLocalizedStringGratPrimeMeridian = 5,
		esriMapDisplayLocalizedStringPosition = 6,
		esriMapDisplayLocalizedStringAltitude = 7,
		esriMapDisplayLocalizedStringStreaming = 8,
		esriMapDisplayLocalizedStringPercent = 9,
		esriMapDisplayLocalizedStringMiles = 10,
		esriMapDisplayLocalizedStringFeet = 11,
		esriMapDisplayLocalizedStringMeters = 12,
		esriMapDisplayLocalizedStringKilometers = 13,
		esriMapDisplayLocalizedStringDegreeSign = 14,
		esriMapDisplayLocalizedStringMinutes = 15,
		esriMapDisplayLocalizedStringSeconds = 16,
		esriMapDisplayLocalizedStringLatLonNorth = 17,
		esriMapDisplayLocalizedStringLatLonEast = 18,
		esriMapDisplayLocalizedStringLatLonSouth = 19,
		esriMapDisplayLocalizedStringLatLonWest = 20,
		esriMapDisplayLocalizedStringOutOfExtent = 21,
		esriMapDisplayLocalizedStringMeterAbbr = 22,
		esriMapDisplayLocalizedStringFeetAbbr = 23,
	}
}
