namespace ESRI.ArcGIS.ADF.Web.UI.WebControls.Tools
{
	/// <summary>
	/// Summary description for IServerAction.
	/// </summary>
	public interface IServerAction
	{
		/// <summary>
		/// Runs the server-side action of a toolbar item, described by its info object.
		/// </summary>
		void ServerAction(ToolbarItemInfo info);
	}
}
