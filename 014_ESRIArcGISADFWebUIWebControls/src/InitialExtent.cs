using System;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
	/// <summary>
	/// Initial Extent Enum
	/// </summary>
	public enum InitialExtent
	{
		/// <summary>
		/// Default
		/// </summary>
		Default = 0,
		/// <summary>
		/// Full
		/// </summary>
		Full = 1
	}
}
