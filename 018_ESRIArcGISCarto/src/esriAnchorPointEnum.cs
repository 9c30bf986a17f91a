/*
 * Nine anchor positions ordered row by row over a three-by-three grid, tagged with a COM Guid.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Carto
{
	[Guid("CB651AD9-F138-45BC-B21F-C9CDF93388DC")]
	public enum esriAnchorPointEnum
	{
		esriTopLeftCorner,
		esriTopMidPoint,
		esriTopRightCorner,
		esriLeftMidPoint,
		/// <summary>
		/// Values follow row times three plus column; for example, esriBottomMidPoint is 2*3+1 = 7.
		/// </summary>
		esriCenterPoint,
		esriRightMidPoint,
		esriBottomLeftCorner,
		esriBottomMidPoint,
		esriBottomRightCorner
	}
}
