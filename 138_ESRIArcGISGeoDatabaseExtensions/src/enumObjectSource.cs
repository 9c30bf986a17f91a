/*
 * Sources of an object, numbered 0 to 3: dynamic, shapefile, local geodatabase, then SDE.
 */
namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
	using System.Runtime.InteropServices;
	using System;
	
	[Guid("987A7D75-54DF-11D6-B841-00010265ADC5")]
	public enum enumObjectSource
	{
		sourceDynamic = 0,
		sourceShapeFile = 1,
		sourceLocalGeoDatabase = 2,
		sourceSDE = 3
	}
}
