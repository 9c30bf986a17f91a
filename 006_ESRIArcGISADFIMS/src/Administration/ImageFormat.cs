// Written from its callers.
using System;

namespace ESRI.ArcGIS.ADF.IMS.Administration
{
	/// <summary>
	/// The image types a new service can write; the name is the AXL value.
	/// </summary>
	[Serializable]
	public enum ImageFormat
	{
		gif = 0,
		jpg = 1,
		pdf = 2,
		png = 3
	}
}
