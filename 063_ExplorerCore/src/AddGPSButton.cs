/*
 * Lets the user pick one or more GPX files in a multi-select dialog and passes every chosen path
 * to ImportTextGPSHelper.ImportGPX in one call; cancelling imports nothing.
 */
using ESRI.ArcGIS.Desktop.Framework;
using System.Windows.Forms;
using Button = ESRI.ArcGIS.Desktop.Framework.Button;

namespace ExplorerCore
{
  internal class AddGPSButton : Button
  {
    protected override void OnClick()
    {
      OpenFileDialog dialog = new OpenFileDialog();
      dialog.Multiselect = true;
      dialog.Filter = Properties.Resources.GPXFilter;

      DialogResult result = dialog.ShowDialog();
      if (result != DialogResult.OK)
      {
        return;
      }

      string[] fileNames = dialog.FileNames;
      ImportTextGPSHelper.ImportGPX(fileNames);
    }
  }
}
