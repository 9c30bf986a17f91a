// Written from its callers.
using System;

namespace ESRI.ArcGIS.ADF.IMS.Display.Symbol
{
	/// <summary>
	/// The shape of a simple marker; the lower-cased name is the AXL value.
	/// </summary>
	[Serializable]
	public enum MarkerSymbolType
	{
		Circle = 0,
		Triangle = 1,
		Square = 2,
		Cross = 3,
		Star = 4
	}
}
