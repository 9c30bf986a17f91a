namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
	/// <summary>
	/// TreeViewPlus Node Checked Event Handler
	/// </summary>
	public delegate void TreeViewPlusNodeCheckedEventHandler(object sender, TreeViewPlusNodeEventArgs args); 
}
