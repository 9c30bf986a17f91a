/*
 * Declares a nine-member enum, 0 to 8, in blocks of three: Above at 0 to 2, Below at 3 to 5,
 * Center at 6 to 8.
 */
namespace ESRI.ArcGIS.Carto
{
	
	#region  esriServerPointLabelPlacementType enum

	[System.Runtime.InteropServices.Guid("0B5E5388-63C9-4B42-B08D-4ED2707427BA")]
	public enum esriServerPointLabelPlacementType
	{
		esriServerPointLabelPlacementAboveCenter = 0,
		esriServerPointLabelPlacementAboveLeft = 1,
		esriServerPointLabelPlacementAboveRight = 2,
		esriServerPointLabelPlacementBelowCenter = 3,
		esriServerPointLabelPlacementBelowLeft = 4,
		esriServerPointLabelPlacementBelowRight = 5,
		esriServerPointLabelPlacementCenterCenter = 6,
		/// <summary>
		/// Each block lists Center, Left, Right in that order, so CenterLeft is 6 + 1 = 7.
		/// </summary>
		esriServerPointLabelPlacementCenterLeft = 7,
		esriServerPointLabelPlacementCenterRight = 8
	}

	#endregion
}
