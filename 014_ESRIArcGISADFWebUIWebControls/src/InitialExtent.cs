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
		Full = 1,
		/// <summary>
		/// The resource's default extent, also when the map already has an extent
		/// </summary>
		ForceDefault = 2
	}
}
