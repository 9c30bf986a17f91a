using System;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{

	/// <summary>
	/// Page Client Tool Action Enum 
	/// </summary>
	public enum PageClientToolAction
	{
			/// <summary>
			/// No Action
			/// </summary>
			None = 6,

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
			/// Map Drag Image
			/// </summary>
			MapDragImage = 3,	

			/// <summary>
			/// Map Drag Rectangle
			/// </summary>
			MapDragRectangle = 4,	

			/// <summary>
			/// Map Point
			/// </summary>
			MapPoint = 5		
	}
}
