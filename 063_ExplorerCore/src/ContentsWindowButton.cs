/*
 * Makes the contents dock view visible and activates it, so it shows even after it has been
 * hidden.
 */
using ESRI.ArcGIS.Desktop.Framework;

namespace ExplorerCore
{
    internal class ContentsWindowButton : Button
    {
        protected override void OnClick()
        {
            DockView dockview = Application.DockViews.Find("E3_ContentsDockView");
            dockview.Visible = true;
            dockview.Activate(true);
        }
    }
}
