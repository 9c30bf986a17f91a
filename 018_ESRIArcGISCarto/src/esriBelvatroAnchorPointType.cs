/*
 * Declares a four-member enum with explicit values 0 to 3, tagged with a Guid so COM interop can
 * identify the type.
 */
namespace ESRI.ArcGIS.Carto
{
	
	#region  esriBelvatroAnchorPointType enum

	[System.Runtime.InteropServices.Guid("6483FEA3-3BB1-74B1-FA16-900B44DE17A4")]
	public enum esriBelvatroAnchorPointType
	{
		esriBelvatroGeometricCenter = 0,
		esriBelvatroErodedCenter = 1,
		esriBelvatroPerimeter = 2,
		esriBelvatroUnclippedGeometricCenter = 3
	}

	#endregion
}
