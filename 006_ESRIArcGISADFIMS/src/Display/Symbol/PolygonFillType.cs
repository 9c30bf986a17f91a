// Written from its callers.
using System;

namespace ESRI.ArcGIS.ADF.IMS.Display.Symbol
{
	/// <summary>
	/// The fill pattern of a polygon; Normal is a solid fill and is not written to AXL, other names are written lower-cased.
	/// </summary>
	[Serializable]
	public enum PolygonFillType
	{
		Normal = 0,
		Hollow = 1,
		FillTransparent = 2,
		BDiagonal = 3,
		FDiagonal = 4,
		Cross = 5,
		DiagCross = 6,
		Horizontal = 7,
		Vertical = 8,
		Gray = 9,
		LightGray = 10,
		DarkGray = 11
	}
}
