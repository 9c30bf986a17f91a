namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
	/// <summary>
	/// TreeViewPlus Node Added Event Handler
	/// </summary>
	public delegate void TreeViewPlusNodeAddedEventHandler(object sender, TreeViewPlusNodeEventArgs args); 
}
