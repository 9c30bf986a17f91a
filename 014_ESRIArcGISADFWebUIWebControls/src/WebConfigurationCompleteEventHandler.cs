namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
	/// <summary>
	/// WebConfiguration Complete Event Handler
	/// </summary>
	public delegate void WebConfigurationCompleteEventHandler(object sender, WebConfigurationCompleteEventArgs args); 
}
