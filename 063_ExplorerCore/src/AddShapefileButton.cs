/*
 * Lets the user pick one or more shapefiles in a file dialog and adds each one to the map through
 * FileHandler.AddShapefile. It then selects the new layers and scrolls the contents pane to the
 * first of them. It zooms to that layer only when exactly one was added and navigation-on-add is
 * enabled, and it lists any failed files in a message box. Cancelling the dialog returns before
 * any setting or map change is made.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ESRI.ArcGIS.Desktop.Framework;
using System.Windows.Forms;
using ESRI.ArcGISExplorer.Application;
using ESRI.ArcGISExplorer.Geometry;
using ESRI.ArcGISExplorer.Mapping;
using Framework = ESRI.ArcGIS.Desktop.Framework;

namespace ExplorerCore
{
    class AddShapefileButton : ESRI.ArcGIS.Desktop.Framework.Button
    {
        protected override void OnClick()
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Multiselect = true;
            openFileDialog.Filter = Properties.Resources.ShapefileFilter;
            String defaultFolder = Util.GetDefaultFolderSetting("ShapeFileFolder",
                                    E3Environment.DefaultMapLocation);
            // Appending a backslash before GetDirectoryName makes a folder path come back as
            // itself rather than as its parent, so "C:\Maps" becomes "C:\Maps\" and yields
            // "C:\Maps".
            openFileDialog.InitialDirectory = System.IO.Path.GetDirectoryName(defaultFolder + "\\");
            if (openFileDialog.ShowDialog((IWin32Window)Framework.Application.Window) != DialogResult.OK)
            {
                return;
            }

            // FileName is the first chosen file, and all files picked in one dialog share a
            // folder, so its directory is saved for the next time the dialog opens.
            E3Environment.Settings.WriteValue("ShapeFileFolder", System.IO.Path.GetDirectoryName(openFileDialog.FileName));

            List<MapItem> newItems = new List<MapItem>();
            List<String> failedFiles = new List<string>();
            using (ProgressHelper progressHelper = new ProgressHelper(Framework.Application.Name,
                        Properties.Resources.AddingShapefile,
                        null))
            {
                foreach (var filePath in openFileDialog.FileNames)
                {
                    progressHelper.UpdateMessage(System.IO.Path.GetFileName(filePath));
                    // failedFiles is handed to each call and is the only source for the error list
                    // below; a null return just means no layer is added, and the loop carries on
                    // with the remaining files.
                    var newLayer = FileHandler.AddShapefile(filePath, failedFiles);
                    if (newLayer != null)
                    {
                        newItems.Add(newLayer);
                    }
                }
            }

            if (newItems.Count > 0)
            {
                // select added features
                AppCore.Current.SelectedItems.Select(newItems);

                // ensure visibility of added features in the contents pane
                ContentsDockView.Find().EnsureVisible(newItems[0]);
            }

            // zoom to the added layer
            if (newItems.Count == 1 && E3Environment.NavigateOnAdd)
            {
                // Zooming happens only for a single new layer, so several added layers leave the
                // current extent unchanged.
                MapView.ActiveView.ZoomTo(newItems[0]);
            }

            if (failedFiles.Count != 0)
            {
                String message = Properties.Resources.AddShapefileFailed;
                foreach (var filePath in failedFiles)
                {
                    // Each failed path goes on its own line after the resource text, prefixed with
                    // " -".
                    message += "\r\n -" + filePath;
                }
                MessageBox.Show((IWin32Window)Framework.Application.Window, message, Framework.Application.Name);
            }
        }
    }
}
