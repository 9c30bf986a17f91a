/*
 * Ribbon button that, after the user answers Yes, detaches every selected map item from its
 * parent. This happens in one edit operation with map drawing suspended. It then clears the
 * selection and disconnects each removed layer, including layers found inside removed folders.
 */
using ESRI.ArcGIS.Desktop.Framework;
using ESRI.ArcGISExplorer.Mapping;
using ExplorerCore.Properties;

namespace ExplorerCore
{
    class RemoveButton : Button
    {
        protected override void OnClick()
        {
            RemoveSelectedItems();
        }

        public static void RemoveSelectedItems()
        {
            if (System.Windows.Forms
                .MessageBox.Show(ESRI.ArcGIS.Desktop.Framework.Application.Window, Resources.ConfirmRemove, Resources.Remove,
                          System.Windows.Forms.MessageBoxButtons.YesNo) != System.Windows.Forms.DialogResult.Yes)
                return;

            AppCore appCore = AppCore.Current;
            System.Collections.Generic.List<Layer> removedLayers = new System.Collections.Generic.List<Layer>();

            using (appCore.StartEditOperation())
            {
                // Suspend Drawing, remove layers
                using (MapView.ActiveView.MapDisplay.SuspendDisplay())
                {
                    // Folder contents are gathered as well, so nested layers are disconnected just
                    // like directly selected layers.
                    foreach (MapItem item in appCore.SelectedItems)
                    {
                        item.Parent.ChildItems.Remove(item);
                        Layer layer = item as Layer;
                        if (layer != null)
                            removedLayers.Add(layer);
                        Folder folder = item as Folder;
                        if (folder != null)
                            foreach (Layer theLayer in folder.GetMapItems<Layer>())
                                removedLayers.Add(theLayer);
                    }
                }
            }

            // Disconnecting waits until the edit operation and the suspended display have been
            // disposed and the selection has been cleared.
            appCore.SelectedItems.Clear();

            // Now disconnect any layers
            foreach (Layer layer in removedLayers)
                layer.Disconnect();
        }
    }
}
