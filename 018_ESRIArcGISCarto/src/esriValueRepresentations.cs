namespace ESRI.ArcGIS.Carto
{

	/// <summary>
	/// Constants for the types of value representations used for the size of some marker symbols. This represents how the value was calculated.
	/// </summary>
	[System.Runtime.InteropServices.Guid("4EAB568F-8F9C-11D2-AB21-00C04FA334B3")]
	public enum esriValueRepresentations
	{
		/// <summary>
		/// The value representation for symbols is not supported by the representations below.
		/// </summary>
		esriValueRepUnknown = 0,

		/// <summary>
		/// The value for the symbol's size used as a radius.
		/// </summary>
		esriValueRepRadius = 1,

		/// <summary>
		/// The value for the symbol's size used as an area.
		/// </summary>
		esriValueRepArea = 2,

		/// <summary>
		/// The value for the symbol's size as a distance.
		/// </summary>
		esriValueRepDistance = 3,

		/// <summary>
		/// The value for the symbol's size as a width.
		/// </summary>
		esriValueRepWidth = 4,
	}

}
