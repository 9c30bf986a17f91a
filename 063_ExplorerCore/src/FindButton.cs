namespace ExplorerCore
{
    /// <summary>
    /// Button implementation that raises the Find dockable window.
    /// </summary>
    class FindButton : ESRI.ArcGIS.Desktop.Framework.Button
    {
        protected override void OnClick()
        {
            //Activate Find dock view
            ESRI.ArcGIS.Desktop.Framework.DockView _findDockView = ESRI.ArcGIS.Desktop.Framework.Application.DockViews.Find("E3_FindDockView");
            _findDockView.Visible = true;
            _findDockView.Activate(true);
        }
    }
}
