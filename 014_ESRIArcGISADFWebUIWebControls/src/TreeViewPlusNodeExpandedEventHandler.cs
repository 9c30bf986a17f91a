namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
	/// <summary>
	/// TreeView Node Expanded Event Handler
	/// </summary>
	public delegate void TreeViewPlusNodeExpandedEventHandler(object sender, TreeViewPlusNodeEventArgs args); 
}
