/*
 * Tile naming schemes 0 to 3; feature class naming is 0, the default.
 */
namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
	using System.Runtime.InteropServices;
	using System;
	
	[Guid("E5047F40-27D6-4FF2-8AC8-F1F70CAC03EE")]
	public enum esriLasTileNamingMethod
	{
		esriLasTileNameFeatureClass,
		esriLasTileNameWestEast,
		esriLasTileNameRowSouthNorthColWestEast,
		esriLasTileNameXY
	}
}
