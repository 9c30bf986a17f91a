/*
 * Declares a fourteen-member enum with explicit values 0 to 13, tagged with a Guid for COM
 * interop.
 */
namespace ESRI.ArcGIS.Carto
{
	
	#region  esriScaleBarPos enum

	[System.Runtime.InteropServices.Guid("C1668ED8-3E86-11D1-86DC-0000F8751720")]
	public enum esriScaleBarPos
	{
		esriScaleBarAbove = 0,
		esriScaleBarBeforeLabels = 1,
		esriScaleBarAfterLabels = 2,
		esriScaleBarBeforeBar = 3,
		esriScaleBarAfterBar = 4,
		esriScaleBarBelow = 5,
		/// <summary>
		/// Values 6 to 13 follow the six simple positions: 6 to 8 name Above variants and 11 to 13
		/// name Below variants.
		/// </summary>
		esriScaleBarAboveLeft = 6,
		esriScaleBarAboveRight = 7,
		esriScaleBarAboveEnds = 8,
		esriScaleBarBeforeAndAfterLabels = 9,
		esriScaleBarBeforeAndAfterBar = 10,
		esriScaleBarBelowLeft = 11,
		esriScaleBarBelowRight = 12,
		esriScaleBarBelowEnds = 13
	}

	#endregion
}
