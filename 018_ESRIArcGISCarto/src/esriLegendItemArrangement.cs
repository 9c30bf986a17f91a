/*
 * Declares a six-member enum, 0 to 5, with one value for each ordering of patch, label and
 * description.
 */
namespace ESRI.ArcGIS.Carto
{
	
	#region  esriLegendItemArrangement enum

	[System.Runtime.InteropServices.Guid("8A7A1785-79B2-11D2-87D5-0000F8751720")]
	public enum esriLegendItemArrangement
	{
		esriPatchLabelDescription = 0,
		esriPatchDescriptionLabel = 1,
		esriLabelPatchDescription = 2,
		esriLabelDescriptionPatch = 3,
		esriDescriptionPatchLabel = 4,
		esriDescriptionLabelPatch = 5
	}

	#endregion
}
