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
		PageLayout = 1,
		/// <summary>
		/// The toolbar acts on no buddy control (its items act on their own).
		/// </summary>
		None = 2
	};
}
