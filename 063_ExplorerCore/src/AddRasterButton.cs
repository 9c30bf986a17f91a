/*
 * Adds raster files chosen in a multi-select dialog to the map. Each file first goes through
 * FileHandler.AddRaster under a progress window. Files that this call reports back in
 * importSuccessLayerData are treated as having an unknown coordinate system. For each of those,
 * the user may accept a fit to the display, after which a WGS 1984 spatial reference is written
 * and the raster is added again. Layers added either way are selected and brought into view, and
 * every failure collected along the way is listed in one message at the end.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using ESRI.ArcGIS.Desktop.Framework;
using ESRI.ArcGISExplorer.Geometry;
using ESRI.ArcGISExplorer.Mapping;
using ESRI.ArcGISExplorer.Application;
using Button = ESRI.ArcGIS.Desktop.Framework.Button;
using Application = ESRI.ArcGIS.Desktop.Framework.Application;

namespace ExplorerCore
{
  internal class AddRasterButton : Button
  {
    protected override void OnClick()
    {
      OpenFileDialog openFileDialog = new OpenFileDialog();
      openFileDialog.Multiselect = true;
      openFileDialog.Filter = Properties.Resources.AllRasterFormatsFilter + "|"
        + Properties.Resources.ImagineFilter + "|"
        + Properties.Resources.BitmapFilter + "|"
        + Properties.Resources.JPEGFilter + "|"
        + Properties.Resources.PNGFilter + "|"
        + Properties.Resources.GIFFilter + "|"
        + Properties.Resources.TIFFFilter + "|"
        + Properties.Resources.ArcInfoFilter + "|"
        + Properties.Resources.DTEDFilter + "|"
        + Properties.Resources.ERDASLANFilter + "|"
        + Properties.Resources.ERDASGISFilter + "|"
        + Properties.Resources.JP2Filter + "|"
        + Properties.Resources.MrSIDFilter + "|"
        + Properties.Resources.RAWFilter + "|"
        + Properties.Resources.NITFFilter + "|"
        + Properties.Resources.DEMFilter + "|"
        + Properties.Resources.PixmapFilter + "|"
        + Properties.Resources.PCRasterFilter + "|"
        + Properties.Resources.PCIFilter + "|"
        + Properties.Resources.JPCFilter + "|"
        + Properties.Resources.J2KFilter + "|"
        + Properties.Resources.J2CFilter + "|"
        + Properties.Resources.HDFFilter + "|"
        + Properties.Resources.BSBFilter + "|"
        + Properties.Resources.RasterProductFormatFilter + "|"
        + Properties.Resources.DigestRasterFilter + "|"
        + Properties.Resources.AllFilesFilter;
      // Appending a backslash makes GetDirectoryName return the stored folder itself: for example
      // "C:\Maps" becomes "C:\Maps\" and yields "C:\Maps".
      string mapLocation = Util.GetDefaultFolderSetting("RasterFileFolder", E3Environment.DefaultMapLocation);
      openFileDialog.InitialDirectory = System.IO.Path.GetDirectoryName(mapLocation + @"\");

      DialogResult result = openFileDialog.ShowDialog();

      if (result != DialogResult.OK)
      {
        return;
      }
      // Remembers the folder of the first selected file as the starting folder for the next time
      // this dialog opens.
      E3Environment.Settings.WriteValue("RasterFileFolder", System.IO.Path.GetDirectoryName(openFileDialog.FileName));
      List<MapItem> layers = new List<MapItem>();

      // Collects display strings for files that could not be added; they are shown together only
      // after all files are processed.
      List<string> layersWithoutCoordinates = new List<string>();
      List<string> importSuccessLayerData = new List<string>();
      using (ProgressHelper progressHelper = new ProgressHelper(Application.Name, Properties.Resources.AddingRaster))
      {
        foreach (string fileName in openFileDialog.FileNames)
        {
          progressHelper.UpdateMessage(System.IO.Path.GetFileName(fileName));

          // Both lists are handed to the call to fill; a non-null layer is kept so it can be
          // selected afterwards.
          RasterLayer rasterLayer = FileHandler.AddRaster(fileName, layersWithoutCoordinates, importSuccessLayerData);
          if (rasterLayer != null)
          {
            layers.Add(rasterLayer);
          }
        }
      }

      string messageStr;

      // Only files that load as System.Drawing images can be georeferenced here; any that throw
      // are reported as having an unknown coordinate system instead.
      foreach (string fileName in importSuccessLayerData)
      {
        System.Drawing.Image image = null;
        try
        {
          image = System.Drawing.Image.FromFile(fileName);
          if (image == null)
          {
            continue;
          }
        }
        catch
        {
          layersWithoutCoordinates.Add(System.IO.Path.GetFileName(fileName) + " (" + Properties.Resources.UnknownCoordinateSystem + ")");
          continue;
        }

        messageStr = System.IO.Path.GetFileName(fileName) + " (" + Properties.Resources.UnknownCoordinateSystem + ")\r\n";
        messageStr += Properties.Resources.GeoreferenceQuestion;

        if (DialogResult.Yes == MessageBox.Show(Application.Window, messageStr, Application.Name, MessageBoxButtons.YesNo))
        {
          int imageWidth = image.Width;
          int imageHeight = image.Height;
          string resultRot = "";
          string worldFileName = "";
          // Fills worldFileName, the path the spatial reference is written to below, and
          // resultRot, which is passed on to the display fit.
          Util.LookupWorldfile(fileName, ref resultRot, ref worldFileName);
          double resultX = 0;
          double resultY = 0;
          Envelope resultEnvelope = null;
          string resultText = "";
          // When the fit fails, the reason in resultText is shown and this file is skipped, with
          // its image disposed first.
          if (!Util.FitRasterToDisplay(false, imageWidth, imageHeight, ref resultX, ref resultY, resultRot, ref resultEnvelope, ref resultText))
          {
            MessageBox.Show(Application.Window, resultText, Application.Name);
            image.Dispose();
            continue;
          }

          // Writing this file before the second AddRaster call lets the raster load with a WGS
          // 1984 geographic coordinate system; an existing file at that path is overwritten.
          System.IO.StreamWriter pamWriter = new System.IO.StreamWriter(worldFileName);
          using (pamWriter)
          {
            pamWriter.Write(@"<PAMDataset><SRS>GEOGCS[""GCS_WGS_1984"",DATUM[""GCS_WGS_1984"",SPHEROID[""GCS_WGS_1984"",6378137.0,298.257223563]],PRIMEM[""Greenwich"",0.0],UNIT[""Degree"",0.0174532925199433]]</SRS></PAMDataset>");
          }
          // This second call passes no success list, so the file is not queued for georeferencing
          // again.
          RasterLayer rasterLayer = FileHandler.AddRaster(fileName, layersWithoutCoordinates);
          if (rasterLayer != null)
          {
            layers.Add(rasterLayer);
          }
          // Opens the georeference view after each accepted file.
          GeoreferenceDockView.Find().Activate(true);
        }
        image.Dispose();
      }

      AppCore.Current.SelectedItems.Select(layers);
      // Zooming happens only when exactly one layer was added and NavigateOnAdd is set; with
      // several layers, only selection and scrolling the contents view to the first one apply.
      if (layers.Count == 1 && E3Environment.NavigateOnAdd)
      {
        MapView.ActiveView.ZoomTo(layers[0]);
      }

      if (layers.Count > 0)
      {
        ContentsDockView.Find().EnsureVisible(layers[0]);
      }

      if (layersWithoutCoordinates.Count != 0)
      {
        string messageStr2 = Properties.Resources.AddRasterFailed;
        foreach (string s in layersWithoutCoordinates)
        {
          messageStr2 += "\r\n -" + s;
        }
        MessageBox.Show(Application.Window, messageStr2, Application.Name);
      }
    }
  }
}
