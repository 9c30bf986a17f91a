using System;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
	/// <summary>
	/// Base of the map controls (Map, Toolbar, ScaleBar, Navigation, ...): the callback, script and state handling
	/// of this part's CompositeControl, which it inherits rather than repeats.
	/// </summary>
	public abstract class WebControl : CompositeControl
	{
		protected WebControl()
		{
		}
	}
}
