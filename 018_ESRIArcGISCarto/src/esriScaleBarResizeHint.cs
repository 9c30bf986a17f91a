/*
 * Declares a four-member enum, 0 to 3, where 0 is esriScaleBarFixed.
 */
namespace ESRI.ArcGIS.Carto
{
	
	#region  esriScaleBarResizeHint enum

	[System.Runtime.InteropServices.Guid("C58109DF-3076-11D3-B8B3-00600802E603")]
	public enum esriScaleBarResizeHint
	{
		esriScaleBarFixed = 0,
		esriScaleBarAutoDivision = 1,
		esriScaleBarAutoDivisions = 2,
		esriScaleBarAutoDivisionAndDivisions = 3
	}

	#endregion
}
