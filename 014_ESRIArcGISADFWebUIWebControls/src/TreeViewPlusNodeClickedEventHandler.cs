namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
	/// <summary>
	/// TreeViewPlus Node Clicked Event Handler
	/// </summary>
	public delegate void TreeViewPlusNodeClickedEventHandler(object sender, TreeViewPlusNodeEventArgs args); 
}
