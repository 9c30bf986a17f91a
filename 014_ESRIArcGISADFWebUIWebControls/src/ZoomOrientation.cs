namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
	/// <summary>
	/// Specifies the orientation of a control or a user interface component.
	/// </summary>
	public enum ZoomOrientation
	{
		/// <summary>
		/// Vertical is 0 here, the reverse of Orientation, where Horizontal is 0.
		/// </summary>
		Vertical,
		Horizontal
	}
}
