// Written from its callers.
using System;

namespace ESRI.ArcGIS.ADF.IMS.Display.Symbol
{
	/// <summary>
	/// The direction of a gradient fill; Forward is the default and is not written to AXL.
	/// </summary>
	[Serializable]
	public enum GradientFillType
	{
		Forward = 0,
		BDiagonal = 1,
		FDiagonal = 2,
		Horizontal = 3,
		Vertical = 4
	}
}
