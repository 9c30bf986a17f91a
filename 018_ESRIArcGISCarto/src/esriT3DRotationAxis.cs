namespace ESRI.ArcGIS.Carto
{

	/// <summary>
	/// Constants for rotation axes used for 3D linear marker symbols.
	/// </summary>
	[System.Runtime.InteropServices.Guid("2CD9C33E-F87D-11D4-A117-00508BD60CB9")]
	public enum esriT3DRotationAxis
	{
		/// <summary>
		/// X-axis.
		/// </summary>
		esriT3DRotateAxisX = 0,

		/// <summary>
		/// Y-axis.
		/// </summary>
		esriT3DRotateAxisY = 1,

		/// <summary>
		/// Z-axis.
		/// </summary>
		esriT3DRotateAxisZ = 2,
	}

}
