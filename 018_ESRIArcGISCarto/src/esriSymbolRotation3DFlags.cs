/*
 * Declares an enum whose nonzero values are distinct powers of two from 1 to 32, so they combine
 * by bitwise OR; for example, UseExpressionX | RandomZ is 33.
 */
namespace ESRI.ArcGIS.Carto
{
	
	#region  esriSymbolRotation3DFlags enum

	[System.Runtime.InteropServices.Guid("2CB4179E-3413-451E-95E5-E2F8AC374A99")]
	public enum esriSymbolRotation3DFlags
	{
		esriSymbolRotation3DNone = 0,
		esriSymbolRotation3DUseExpressionX = 1,
		esriSymbolRotation3DUseExpressionY = 2,
		esriSymbolRotation3DUseExpressionZ = 4,
		esriSymbolRotation3DRandomX = 8,
		esriSymbolRotation3DRandomY = 16,
		esriSymbolRotation3DRandomZ = 32
	}

	#endregion
}
