/*
 * Declares a fifteen-member enum, 0 to 14, in three blocks of five: Above at 0 to 4, Below at 5 to
 * 9 and Center at 10 to 14.
 */
namespace ESRI.ArcGIS.Carto
{
	
	#region  esriServerLineLabelPlacementType enum

	[System.Runtime.InteropServices.Guid("212EB3E2-8E4E-4D62-9DC4-F9BD218F3848")]
	public enum esriServerLineLabelPlacementType
	{
		esriServerLinePlacementAboveAfter = 0,
		esriServerLinePlacementAboveAlong = 1,
		esriServerLinePlacementAboveBefore = 2,
		esriServerLinePlacementAboveStart = 3,
		esriServerLinePlacementAboveEnd = 4,
		/// <summary>
		/// Each block repeats the order After, Along, Before, Start, End, so a value is its block
		/// start plus its position, for example BelowStart is 5 + 3 = 8.
		/// </summary>
		esriServerLinePlacementBelowAfter = 5,
		esriServerLinePlacementBelowAlong = 6,
		esriServerLinePlacementBelowBefore = 7,
		esriServerLinePlacementBelowStart = 8,
		esriServerLinePlacementBelowEnd = 9,
		esriServerLinePlacementCenterAfter = 10,
		esriServerLinePlacementCenterAlong = 11,
		esriServerLinePlacementCenterBefore = 12,
		esriServerLinePlacementCenterStart = 13,
		esriServerLinePlacementCenterEnd = 14
	}

	#endregion
}
