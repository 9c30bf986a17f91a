// Written from its callers.
using System;

namespace ESRI.ArcGIS.ADF.IMS.Display.Renderer
{
	/// <summary>
	/// The relative importance of labels or features when labels collide (AXL labelweight / featureweight).
	/// </summary>
	[Serializable]
	public enum Weight
	{
		None = 0
	}
}
