using System;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
	/// <summary>
	/// Image Blending Mode Enum
	/// </summary>
	public enum ImageBlendingMode
	{
		/// <summary>
		/// Web Tier
		/// </summary>
		WebTier = 0,
		/// <summary>
		/// Browser
		/// </summary>
		Browser = 1
	}
}
