// Written from its callers.
using System;

namespace ESRI.ArcGIS.ADF.IMS.Display.Symbol
{
	/// <summary>
	/// The end style of a line; the lower-cased name is the AXL value.
	/// </summary>
	[Serializable]
	public enum CapType
	{
		Butt = 0,
		Round = 1,
		Square = 2
	}
}
