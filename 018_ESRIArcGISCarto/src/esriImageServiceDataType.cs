/*
 * Declares an eight-member enum without explicit values, so members take 0 to 7 by position, with
 * esriImageServiceDataTypeScientific as 7, and any reordering changes them.
 */
namespace ESRI.ArcGIS.Carto
{
	
	#region  esriImageServiceDataType enum

	[System.Runtime.InteropServices.Guid("A751D4D8-B613-4970-8E22-FB6541E0F531")]
	public enum esriImageServiceDataType
	{
		esriImageServiceDataTypeGeneric,
		esriImageServiceDataTypeRGB,
		esriImageServiceDataTypeElevation,
		esriImageServiceDataTypeThematic,
		esriImageServiceDataTypeProcessed,
		esriImageServiceDataTypeVectorUV,
		esriImageServiceDataTypeVectorMagDir,
		esriImageServiceDataTypeScientific
	}

	#endregion
}
