namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
	/// <summary>
	/// Text Anchor Posittion
	/// </summary>
	public enum TextAnchorPosition
    {
		/// <summary>
		/// Bottom Left
		/// </summary>
		BottomLeft, 
		/// <summary>
		/// Bottom Center
		/// </summary>
		BottomCenter, 
		/// <summary>
		/// Bottom Right
		/// </summary>
		BottomRight, 
		/// <summary>
		/// Center Left
		/// </summary>
		CenterLeft, 
		/// <summary>
		/// Center Center
		/// </summary>
		CenterCenter, 
		/// <summary>
		/// Center Right
		/// </summary>
		CenterRight, 
		/// <summary>
		/// Top Left
		/// </summary>
		TopLeft, 
		/// <summary>
		/// Top Center
		/// </summary>
		TopCenter, 
		/// <summary>
		/// Top Right
		/// </summary>
		TopRight
	}
}
