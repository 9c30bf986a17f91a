/*
 * Button whose click finds the active GP tools dock view, makes it visible and activates it.
 */
using System.Windows.Forms;
using ESRI.ArcGIS.Desktop.Framework;

namespace ExplorerCore
{
    internal class ActiveGPToolsButton : ESRI.ArcGIS.Desktop.Framework.Button
    {
        protected override void OnClick()
        {
            DockView dockView = ActiveGPToolsDockView.Find();
            dockView.Visible = true;
            dockView.Activate(true);
        }
    }
}
