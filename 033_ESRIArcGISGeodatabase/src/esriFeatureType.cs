/*
 * Names feature kinds; after simple at 1 the values jump to 7 and then run consecutively through
 * 16, leaving 0 and 2 to 6 unused.
 */
namespace ESRI.ArcGIS.Geodatabase
{

	using System;
	using System.Runtime.InteropServices;


	[Guid("6b2072e2-23f7-11d1-89d8-006097aff44e")]
	public enum esriFeatureType
	{
		esriFTSimple = 000001,
		esriFTSimpleJunction = 0x0007,
		esriFTSimpleEdge = 0x0008,
		esriFTComplexJunction = 0x0009,
		esriFTComplexEdge = 0x000a,
		esriFTAnnotation = 0x000b,
		esriFTCoverageAnnotation = 0x000c,
		esriFTDimension = 0x000d,
		esriFTRasterCatalogItem = 0x000e,
		esriFTCatalogDatasetItem = 0x000f,
		esriFTOrientedImageryDatasetItem = 0x0010,
	}
}
