/*
 * Two framework buttons: one opens the sharing wizard modally over the application window; the
 * other refreshes the selected KML node while progress is shown.
 */
using ESRI.ArcGIS.Desktop.Framework;
using ESRI.ArcGISExplorer.Application;
using ESRI.ArcGISExplorer.Mapping;
using ExplorerCore;
using Button = ESRI.ArcGIS.Desktop.Framework.Button;

namespace ExplorerCore
{
    class SharingButton : Button
    {
        protected override void OnClick()
        {
            SharingWizard wizard = new SharingWizard();
            wizard.ShowDialog(ESRI.ArcGIS.Desktop.Framework.Application.Window);
        }
    }
    class RefreshKmlNodeButton : Button
    {
        protected override void OnUpdate()
        {
            // Starting disabled keeps the button off for empty, multiple or non-KML selections.
            Enabled = false;
            SelectedItemsCollection items = AppCore.Current.SelectedItems;
            if (items.Count == 1)
            {
                // Enabled only when the single selected item is a refreshable KmlNode.
                KmlNode node = items[0] as KmlNode;
                Enabled = node != null && node.CanRefresh;
            }
        }

        protected override void  OnClick()
        {
 	        // Assumes the state OnUpdate checks: exactly one selected item, which is a refreshable
 	        // KmlNode.
 	        KmlNode node = AppCore.Current.SelectedItems[0] as KmlNode;
            // The using block disposes the progress helper when Refresh returns or throws.
            using (new ProgressHelper(Properties.Resources.RetrievingData, Properties.Resources.RetrievingDataMsg, node.Name, 250))
            {
                node.Refresh();
            }
        }
    }
}
