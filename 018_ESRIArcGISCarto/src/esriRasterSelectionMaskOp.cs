/*
 * Declares a five-member enum with consecutive explicit values 0 to 4, where 0 is
 * esriRasterSelectionMaskSET.
 */
namespace ESRI.ArcGIS.Carto
{
	
	#region  esriRasterSelectionMaskOp enum

	[System.Runtime.InteropServices.Guid("E08D89AF-B6AF-466C-ACEE-EE3DB3896F20")]
	public enum esriRasterSelectionMaskOp
	{
		esriRasterSelectionMaskSET = 0,
		esriRasterSelectionMaskCLEAR = 1,
		esriRasterSelectionMaskINVERT = 2,
		esriRasterSelectionMaskCOPY = 3,
		esriRasterSelectionMaskAND = 4
	}

	#endregion
}
