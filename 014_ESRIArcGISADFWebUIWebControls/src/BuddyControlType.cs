using System;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
	/// <summary>
	/// Buddy Control Type Enum
	/// </summary>
	public enum BuddyControlType
	{ 
		/// <summary>
		/// Map
		/// </summary>
		Map = 0,
		/// <summary>
		/// Page Layout
		/// </summary>
		PageLayout = 1
	};
}
