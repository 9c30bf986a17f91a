/*
 * Declares a seven-member enum with explicit values 0 to 6, where 0 is esriScaleBarNone, tagged
 * with a Guid for COM interop.
 */
namespace ESRI.ArcGIS.Carto
{
	
	#region  esriScaleBarFrequency enum

	[System.Runtime.InteropServices.Guid("C1668ED5-3E86-11D1-86DC-0000F8751720")]
	public enum esriScaleBarFrequency
	{
		esriScaleBarNone = 0,
		esriScaleBarOne = 1,
		esriScaleBarMajorDivisions = 2,
		esriScaleBarDivisions = 3,
		esriScaleBarDivisionsAndFirstMidpoint = 4,
		esriScaleBarDivisionsAndFirstSubdivisions = 5,
		esriScaleBarDivisionsAndSubdivisions = 6
	}

	#endregion
}
