namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
	/// <summary>
	/// TreeView Node Page Changed Event Handler
	/// </summary>
	public delegate void TreeViewPlusNodePageChangedEventHandler(object sender, TreeViewPlusNodePageChangedEventArgs args); 
}
