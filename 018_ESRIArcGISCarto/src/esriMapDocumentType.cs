/*
 * Declares a four-member enum, 0 to 3, with esriMapDocumentTypeUnknown as the last value, 3, not
 * 0.
 */
namespace ESRI.ArcGIS.Carto
{
	
	#region  esriMapDocumentType enum

	[System.Runtime.InteropServices.Guid("F7EF746F-878A-495A-B8FC-B490164C327E")]
	public enum esriMapDocumentType
	{
		esriMapDocumentTypeMxd = 0,
		esriMapDocumentTypePmf = 1,
		esriMapDocumentTypeLyr = 2,
		esriMapDocumentTypeUnknown = 3
	}

	#endregion
}
