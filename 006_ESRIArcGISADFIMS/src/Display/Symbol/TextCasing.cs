// Written from its callers.
using System;

namespace ESRI.ArcGIS.ADF.IMS.Display.Symbol
{
	/// <summary>
	/// The case text is printed in (AXL printmode); None leaves the text as it is.
	/// </summary>
	[Serializable]
	public enum TextCasing
	{
		None = 0
	}
}
