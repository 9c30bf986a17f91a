using System;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{	
	/// <summary>
	/// Toolbar Style Enum
	/// </summary>
	public enum ToolbarStyle
	{  
		/// <summary>
		/// Show Image and Text
		/// </summary>
		ImageAndText = 0, 
				
		/// <summary>
		/// Image Only
		/// </summary>
		ImageOnly = 1,

		/// <summary>
		/// Text Only
		/// </summary>
		TextOnly = 2,

		/// <summary>
		/// Images only, laid out as a compact pop-out strip.
		/// </summary>
		Flyout = 3
	}
}
