/*
 * Lets the user pick one or more layer package files and adds each to the map inside one progress
 * display and one edit operation. It then selects and reveals the added layers and lists any
 * failures. FileHandler.AddPackageLayer appends failure reasons from every file to one shared
 * list, which is shown once all files are processed.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using ESRI.ArcGIS.Desktop.Framework;
using ES = ESRI.ArcGISExplorer;
using ESRI.ArcGISExplorer.Application;
using ESRI.ArcGISExplorer.Controls;
using ESRI.ArcGISExplorer.Mapping;

namespace ExplorerCore
{
  internal class AddArcGISLayerButton : ESRI.ArcGIS.Desktop.Framework.Button
  {
    protected override void OnClick()
    {
      OpenFileDialog openFile = new OpenFileDialog();
      openFile.Multiselect = true;
      openFile.Filter = Properties.Resources.LayerPackageFileFilter;

      string lpkFolder = Util.GetDefaultFolderSetting("LpkFolder", E3Environment.DefaultMapLocation);
      // Appending a backslash makes GetDirectoryName return the stored folder itself, e.g. C:\Maps
      // becomes C:\Maps\ and yields C:\Maps.
      openFile.InitialDirectory = Path.GetDirectoryName(lpkFolder + "\\");

      if (openFile.ShowDialog() != DialogResult.OK)
        return;

      // FileName is the first selected file, so its folder is remembered for the next dialog.
      E3Environment.Settings.WriteValue("LpkFolder", Path.GetDirectoryName(openFile.FileName));
      List<string> failedLayerPackageReasons = new List<string>();

      MapItemCollection layers = null;
      using (ProgressHelper progressHelper = new ProgressHelper(ESRI.ArcGIS.Desktop.Framework.Application.Name, Properties.Resources.AddingLpk, null))
      {
        using (IDisposable editOperation = AppCore.Current.StartEditOperation())
        {
          LayerPackageDownloadHelper downloadHelper = new LayerPackageDownloadHelper(progressHelper);
          foreach (String file in openFile.FileNames)
          {
            progressHelper.UpdateMessage(Path.GetFileName(file));
            // Each call replaces layers, so only the last file's result is selected and zoomed to
            // below; if that result is null or empty, nothing is selected.
            layers = FileHandler.AddPackageLayer(file, downloadHelper, failedLayerPackageReasons);
          }
        }
      }

      if (layers != null && layers.Count > 0)
      {
        // select and scroll to first layer
        AppCore.Current.SelectedItems.Select(layers);
        ContentsDockView.Find().EnsureVisible(layers[0]);

        // if single layer, navigate to it
        if (layers.Count == 1 && E3Environment.NavigateOnAdd)
          MapView.ActiveView.ZoomTo(layers[0]);
      }

      // show reasons for failure
      if (failedLayerPackageReasons.Count > 0)
      {
        string message = Properties.Resources.AddLpkFailed;
        foreach (string reason in failedLayerPackageReasons)
        {
          message += "\r\n -" + reason;
        }

        MessageBox.Show(ESRI.ArcGIS.Desktop.Framework.Application.Window, message, ESRI.ArcGIS.Desktop.Framework.Application.Name);
      }
    }
  }
}
