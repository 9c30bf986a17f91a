namespace ESRI.ArcGIS.Carto
{

	/// <summary>
	/// Constants for the data contained on the view.
	/// </summary>
	[System.Runtime.InteropServices.Guid("E7EE8179-CB3A-11D2-B864-00600802E603")]
	public enum esriViewDrawPhase
	{
		/// <summary>
		/// No data.
		/// </summary>
		esriViewNone = 0,

		/// <summary>
		/// Background graphics are valid.
		/// </summary>
		esriViewBackground = 0x1,

		/// <summary>
		/// Geography elements are valid.
		/// </summary>
		esriViewGeography = 0x2,

		/// <summary>
		/// Feature-related selection graphics are valid.
		/// </summary>
		esriViewGeoSelection = 0x4,

		/// <summary>
		/// Graphics are valid.
		/// </summary>
		esriViewGraphics = 0x8,

		/// <summary>
		/// Selected graphics are valid.
		/// </summary>
		esriViewGraphicSelection = 0x10,

		/// <summary>
		/// Foreground graphics are valid.
		/// </summary>
		esriViewForeground = 0x20,

		/// <summary>
		/// The view is initialized.
		/// </summary>
		esriViewInitialized = 0x40,

		/// <summary>
		/// All graphics are valid.
		/// </summary>
		esriViewAll = 0xff,
	}

}
