// Written from its callers.
using System;

namespace ESRI.ArcGIS.ADF.IMS.Display.Symbol
{
	/// <summary>
	/// The shape of a shield symbol (AXL type).
	/// </summary>
	[Serializable]
	public enum ShieldType
	{
		Oval = 0
	}
}
