// Written from its callers.
using System;

namespace ESRI.ArcGIS.ADF.IMS.Display.Symbol
{
	/// <summary>
	/// The kind of chart a chart symbol draws (AXL mode).
	/// </summary>
	[Serializable]
	public enum ChartType
	{
		Pie = 0
	}
}
