namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
	/// <summary>
	/// TreeViewPlus Node Cleared Event Handler
	/// </summary>
	public delegate void TreeViewPlusNodeClearedEventHandler(object sender, TreeViewPlusNodeEventArgs args); 
}
