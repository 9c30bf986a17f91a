/*
 * Opens the GPS property sheet on its GPS options page, passing an empty argument array to the
 * sheet.
 */
using ESRI.ArcGIS.Desktop.Framework;
using ESRI.ArcGIS.Desktop;

namespace ExplorerCore
{
    internal class GPSOptionsButton : Button
    {
        protected override void OnClick()
        {
            PropertySheet.Show("E3_GPSDialog", new object[0], "E3_GPSOptionsPageControl1");         
        }
    }
}
