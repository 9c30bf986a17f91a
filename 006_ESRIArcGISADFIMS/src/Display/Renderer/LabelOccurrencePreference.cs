// Written from its callers.
using System;

namespace ESRI.ArcGIS.ADF.IMS.Display.Renderer
{
	/// <summary>
	/// How many labels a feature gets (AXL howmanylabels).
	/// </summary>
	[Serializable]
	public enum LabelOccurrencePreference
	{
		OneLabel = 0
	}
}
