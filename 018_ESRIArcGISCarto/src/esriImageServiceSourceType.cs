/*
 * Declares a four-member enum with explicit values 0 to 3, identified to COM interop by its Guid
 * attribute.
 */
namespace ESRI.ArcGIS.Carto
{
	
	#region  esriImageServiceSourceType enum

	[System.Runtime.InteropServices.Guid("136AC59D-051C-43C3-A0D1-BA5EAD82C189")]
	public enum esriImageServiceSourceType
	{
		esriImageServiceSourceTypeDataset = 0,
		esriImageServiceSourceTypeLayer = 1,
		esriImageServiceSourceTypeCatalog = 2,
		esriImageServiceSourceTypeMosaicDataset = 3
	}

	#endregion
}
