using ESRI.ArcGIS.Mobile.Client.Tasks.CollectFeatures;

namespace ESRI.ArcGIS.Mobile.Client
{
	/// <summary>
	/// GeometryCollectionMethod status
	/// </summary>
	public enum GeometryCollectionStatus
	{
		/// <summary>
		/// Started collecting geometry
		/// </summary>
		Started,

		/// <summary>
		/// Completed collecting geometry
		/// </summary>
		Completed,

		/// <summary>
		/// Canceled collecting geometry
		/// </summary>
		Reset,

		/// <summary>
		/// Geometry is to be collected again.
		/// </summary>
		Recollect,
	}
}
