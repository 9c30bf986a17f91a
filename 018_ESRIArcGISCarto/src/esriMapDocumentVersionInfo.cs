/*
 * Declares a three-member enum, 0 to 2, where 0 is Success, 1 Fail and 2 Unknown.
 */
namespace ESRI.ArcGIS.Carto
{
	
	#region  esriMapDocumentVersionInfo enum

	[System.Runtime.InteropServices.Guid("21E073A3-CD5E-4136-8124-6A98F0DD5024")]
	public enum esriMapDocumentVersionInfo
	{
		esriMapDocumentVersionInfoSuccess = 0,
		esriMapDocumentVersionInfoFail = 1,
		esriMapDocumentVersionInfoUnknown = 2
	}

	#endregion
}
