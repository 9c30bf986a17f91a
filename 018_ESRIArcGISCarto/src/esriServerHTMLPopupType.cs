/*
 * Declares a three-member enum, 0 to 2, where 0 is esriServerHTMLPopupTypeNone.
 */
namespace ESRI.ArcGIS.Carto
{
	
	#region  esriServerHTMLPopupType enum

	[System.Runtime.InteropServices.Guid("6D7E210D-EB0D-4A8D-A8EE-B63C9A6F3623")]
	public enum esriServerHTMLPopupType
	{
		esriServerHTMLPopupTypeNone = 0,
		esriServerHTMLPopupTypeAsURL = 1,
		esriServerHTMLPopupTypeAsHTMLText = 2
	}

	#endregion
}
