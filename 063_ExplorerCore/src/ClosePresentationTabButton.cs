/*
 * Deactivates the presentation tab through the shared presentation manager when clicked.
 */
using ESRI.ArcGIS.Desktop.Framework;

namespace ExplorerCore
{
    internal class ClosePresentationTabButton : Button
    {
        protected override void OnClick()
        {
            AppCore.Current.PresentationManager.ActivateTab(false);
        }
    }
}
