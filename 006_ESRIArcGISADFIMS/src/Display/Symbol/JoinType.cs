// Written from its callers.
using System;

namespace ESRI.ArcGIS.ADF.IMS.Display.Symbol
{
	/// <summary>
	/// The corner style of a line; the lower-cased name is the AXL value.
	/// </summary>
	[Serializable]
	public enum JoinType
	{
		Round = 0,
		Miter = 1,
		Bevel = 2
	}
}
