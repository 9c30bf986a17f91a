using System;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
	/// <summary>
	/// Map Client Tool Action Enum
	/// </summary>
	public enum MapClientToolAction
	{
		/// <summary>
		/// Drag Image
		/// </summary>
		DragImage = 0,
		/// <summary>
		/// Drag Rectangle
		/// </summary>
		DragRectangle = 1,
		/// <summary>
		/// Point
		/// </summary>
		Point = 2,
		/// <summary>
		/// Line
		/// </summary>
		Line = 3,
		/// <summary>
		/// Polyline
		/// </summary>
		Polyline = 4,
		/// <summary>
		/// Polygon
		/// </summary>
		Polygon = 5,
		/// <summary>
		/// Circle
		/// </summary>
		Circle = 6,
		/// <summary>
		/// Oval
		/// </summary>
		Oval = 7,
		/// <summary>
		/// No Action
		/// </summary>
		None = 8
	}
}
