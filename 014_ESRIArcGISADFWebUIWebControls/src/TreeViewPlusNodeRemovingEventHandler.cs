namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
	/// <summary>
	/// TreeView Node Removing Event Handler
	/// </summary>
	public delegate void TreeViewPlusNodeRemovingEventHandler(object sender, CancelableTreeViewPlusNodeEventArgs args); 
}
