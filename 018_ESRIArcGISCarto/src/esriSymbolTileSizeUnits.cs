/*
 * Declares an enum with sparse explicit values 0, 3, 5, 6, 9, 10, 11 and 100, so code must not
 * assume the values are consecutive.
 */
namespace ESRI.ArcGIS.Carto
{
	
	#region  esriSymbolTileSizeUnits enum

	[System.Runtime.InteropServices.Guid("1BB8D535-8879-47A3-A020-91354E9E1A9F")]
	public enum esriSymbolTileSizeUnits
	{
		esriSymbolTileSizeUnknown = 0,
		esriSymbolTileSizeFeet = 3,
		esriSymbolTileSizeMiles = 5,
		esriSymbolTileSizeNauticalMiles = 6,
		esriSymbolTileSizeMeters = 9,
		esriSymbolTileSizeKilometers = 10,
		esriSymbolTileSizeDecimalDegrees = 11,
		esriSymbolTileSizePixels = 100
	}

	#endregion
}
