// Written from its callers.
using System;

namespace ESRI.ArcGIS.ADF.IMS.Display.Symbol
{
	/// <summary>
	/// The dash pattern of a line; the lower-cased name is the AXL value.
	/// </summary>
	[Serializable]
	public enum LineType
	{
		Solid = 0,
		Dash = 1,
		Dot = 2,
		Dash_Dot = 3,
		Dash_Dot_Dot = 4
	}
}
