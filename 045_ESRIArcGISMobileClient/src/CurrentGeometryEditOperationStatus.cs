namespace ESRI.ArcGIS.Mobile.Client
{
	/// <summary>
	/// GeometryEditMethod steps
	/// </summary>
	public enum CurrentGeometryEditOperationStatus
	{
		/// <summary>
		/// Define start point of extending
		/// </summary>
		CollectStartPoint,

		/// <summary>
		/// Collect extend portion
		/// </summary>
		CollectPortion,

		/// <summary>
		/// EndPoint of extension is selected
		/// </summary>
		CollectEndPoint,

		/// <summary>
		/// Recollect Geometry.
		/// </summary>
		RecollectGeometry,

		/// <summary>
		/// Reached once the extension is finished.
		/// </summary>
		Done,

		/// <summary>
		/// In preview state, but user wants to cancel (so that geometry can not be changed)
		/// </summary>
		Cancel,

		/// <summary>
		/// A polygon is shown for preview.
		/// </summary>
		PreviewPolygon,
	}
}
