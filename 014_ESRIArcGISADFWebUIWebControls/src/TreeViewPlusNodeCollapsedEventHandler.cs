namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
	/// <summary>
	/// TreeView Node Collapsed Event Handler
	/// </summary>
	public delegate void TreeViewPlusNodeCollapsedEventHandler(object sender, TreeViewPlusNodeEventArgs args); 
}
