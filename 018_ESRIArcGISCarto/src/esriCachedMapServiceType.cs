/*
 * Three map cache layouts for cached map services, numbered 0 to 2.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Carto
{
	[Guid("C452C519-9405-45E4-BD63-6C0FBEE019C1")]
	public enum esriCachedMapServiceType
	{
		esriSingleFusedMapCache,
		esriIndividualLayerCaches,
		esriRasterCache
	}
}
