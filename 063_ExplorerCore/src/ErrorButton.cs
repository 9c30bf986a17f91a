/*
 * A Button subclass that starts disabled and whose click handler does nothing.
 */
using ESRI.ArcGISExplorer.Application;

namespace ExplorerCore
{
    internal class ErrorButton : ESRI.ArcGISExplorer.Application.Button
    {
        public ErrorButton()
        {
            Enabled = false;
        }

        public override void OnClick()
        {

        }
    }
}
