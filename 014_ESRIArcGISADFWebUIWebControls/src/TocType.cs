namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
	/// <summary>
	/// Table of Contents Enumeration
	/// </summary>
	public enum TocType
	{
		/// <summary>
		/// LayerList
		/// </summary>
		LayerList, 
		/// <summary>
		/// SwatchList
		/// </summary> 
		SwatchList
	}
}
