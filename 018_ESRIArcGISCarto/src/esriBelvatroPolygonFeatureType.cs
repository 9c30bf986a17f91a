/*
 * Declares a four-member enum with explicit values 0 to 3, identified to COM interop by its Guid
 * attribute.
 */
namespace ESRI.ArcGIS.Carto
{
	
	#region  esriBelvatroPolygonFeatureType enum

	[System.Runtime.InteropServices.Guid("7343FDE1-EF42-900B-0127-DDFE7A017DB2")]
	public enum esriBelvatroPolygonFeatureType
	{
		esriBelvatroPolygonFeature = 0,
		esriBelvatroLandParcelFeature = 1,
		esriBelvatroRiverPolygonFeature = 2,
		esriBelvatroPolygonBoundaryFeature = 3
	}

	#endregion
}
