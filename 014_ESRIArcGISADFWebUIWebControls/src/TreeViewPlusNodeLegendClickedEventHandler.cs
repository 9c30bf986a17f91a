namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
	/// <summary>
	/// TreeView Node Legend Clicked Event Handler
	/// </summary>
	public delegate void TreeViewPlusNodeLegendClickedEventHandler(object sender, TreeViewPlusNodeEventArgs args); 
}
