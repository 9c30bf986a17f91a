using System;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
	/// <summary>
	/// Resource Drawing Method Enum
	/// </summary>
	public enum ResourceDrawingMethod
	{
		/// <summary>
		/// Cache Out Of Range
		/// </summary>
		CacheOutOfRange = -2,

		/// <summary>
		/// Map Funtionality
		/// </summary>
		MapFunctionality = -1,

		/// <summary>
		/// Tile Functionality
		/// </summary>
		TileFunctionality = 0

	}
}
