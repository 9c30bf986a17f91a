namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
	/// <summary>
	/// TreeView Node Removed Event Handler
	/// </summary>
	public delegate void TreeViewPlusNodeRemovedEventHandler(object sender, TreeViewPlusNodeRemovedEventArgs args); 
}
