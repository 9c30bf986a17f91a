// Written from its callers.
using System;

namespace ESRI.ArcGIS.ADF.IMS.Display.Renderer
{
	/// <summary>
	/// Which ends of a value range are included (AXL equality); Lower is the default and is not written.
	/// </summary>
	[Serializable]
	public enum RangeBounds
	{
		All = 0,
		Upper = 1,
		Lower = 2,
		None = 3
	}
}
