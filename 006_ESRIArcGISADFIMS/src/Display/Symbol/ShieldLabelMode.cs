// Written from its callers.
using System;

namespace ESRI.ArcGIS.ADF.IMS.Display.Symbol
{
	/// <summary>
	/// How a shield symbol builds its label (AXL labelmode).
	/// </summary>
	[Serializable]
	public enum ShieldLabelMode
	{
		NumericOnly = 0
	}
}
