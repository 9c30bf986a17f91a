namespace ESRI.ArcGIS.ADF.Web.UI.WebControls.Tools
{
	/// <summary>
	/// IToolbarItemSetup Interface
	/// </summary>
	public interface IToolbarItemSetup
	{
        /// <summary>
        /// Initializes the tool. Invoked from InitTool() method of Toolbar object immediately after the Add method.
        /// Tools should use this method for initialization - they should not use overrides of InitTool().
        /// </summary>
        /// <param name="info">ToolbarItemInfo Info object.</param>
		void Initialize(ToolbarItemInfo info);

        /// <summary>
        /// Removes a tool from the toolbar. Invoked from the RemoveTool() method of the Toolbar object.
        /// Tools should use this method to remove any added items and not use overrides of RemoveTool().
        /// </summary>
        /// <param name="info">ToolbarItemInfo Info object.</param>
		void Unload(ToolbarItemInfo info);
	}
}
