/*
 * Opens the options property sheet on its map windows page, passing an empty argument array to the
 * sheet.
 */
using ESRI.ArcGIS.Desktop;
using ESRI.ArcGIS.Desktop.Framework;

namespace ExplorerCore
{
    internal class DisplayOptionsButton : Button
    {
        protected override void OnClick()
        {
            PropertySheet.Show("E3_OptionsDialog", new object[0], "E3_MapWindowsPage");
        }
    }
}
