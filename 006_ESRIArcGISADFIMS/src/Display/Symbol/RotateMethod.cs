// Written from its callers.
using System;

namespace ESRI.ArcGIS.ADF.IMS.Display.Symbol
{
	/// <summary>
	/// How a marker rotation angle is read; the lower-cased name is the AXL value.
	/// </summary>
	[Serializable]
	public enum RotateMethod
	{
		Arithmetic = 0,
		Mod_Arithmetic = 1
	}
}
