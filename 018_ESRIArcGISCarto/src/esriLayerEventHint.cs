/*
 * Declares a five-member enum without explicit values, so members take 0 to 4 in the order they
 * are listed.
 */
namespace ESRI.ArcGIS.Carto
{
	
	#region  esriLayerEventHint enum

	[System.Runtime.InteropServices.Guid("778957FA-ACEA-4ADE-BD63-BC4DBE5D9DF8")]
	public enum esriLayerEventHint
	{
		esriLayerEventHintProperties,
		esriLayerEventHintVisibility,
		esriLayerEventHintLayerAddedToGroup,
		esriLayerEventHintLayerRemovedFromGroup,
		esriLayerEventHintLayerMovedWithinGroup
	}

	#endregion
}
