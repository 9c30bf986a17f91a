// Written from its callers.
using System;

namespace ESRI.ArcGIS.ADF.IMS.Display.Renderer
{
	/// <summary>
	/// Where labels of a line feature are placed (AXL linelabelposition).
	/// </summary>
	[Serializable]
	public enum LineLabelPosition
	{
		OnTop = 0
	}
}
