using System;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
	/// <summary>
	/// ScrollWheelZoomDirection Enum
	/// </summary>
	public enum ScrollWheelZoomDirection
	{
		/// <summary>
		/// When mouse is scrolling forward it zooms in.
		/// </summary>
		ForwardZoomsIn			=  1,
		/// <summary>
		/// When mouse is scrolling forward it zooms out.
		/// </summary>
		ForwardZoomsOut			= -1
	}
}
