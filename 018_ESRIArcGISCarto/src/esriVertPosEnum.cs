namespace ESRI.ArcGIS.Carto
{

	/// <summary>
	/// Constants specifying how graphics are vertically positioned.
	/// </summary>
	[System.Runtime.InteropServices.Guid("C1668ED3-3E86-11D1-86DC-0000F8751720")]
	public enum esriVertPosEnum
	{
		/// <summary>
		/// Above the baseline of the text.
		/// </summary>
		esriAbove = 0,

		/// <summary>
		/// The top of the graphic is placed at the point.
		/// </summary>
		esriTop = 1,

		/// <summary>
		/// The bounding box of the symbol is centered at the point.
		/// </summary>
		esriOn = 2,

		/// <summary>
		/// The bottom of the graphic is placed at the point.
		/// </summary>
		esriBottom = 3,

		/// <summary>
		/// Below the graphic.
		/// </summary>
		esriBelow = 4,
	}

}
