namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
	/// <summary>
	/// TreeView Node Selected Event Handler
	/// </summary>
	public delegate void TreeViewPlusNodeSelectedEventHandler(object sender, TreeViewPlusNodeEventArgs args); 
}
