/*
 * Methods for turning points into a raster start at 1, so the default 0 has no name; the values
 * run from Zmin at 1 to Nearest at 5.
 */
namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
	using System.Runtime.InteropServices;
	using System;
	
	[Guid("BE29F550-FA95-46F1-98BF-D9004BD33F31")]
	public enum esriPointToRasterMethod
	{
		esriPointToRasterZmin = 1,
		esriPointToRasterZmax = 2,
		esriPointToRasterZaverage = 3,
		esriPointToRasterIDW = 4,
		esriPointToRasterNearest = 5
	}
}
