/*
 * Opens the options property sheet on its display effects page, passing no arguments to the sheet.
 */
using ESRI.ArcGIS.Desktop.Framework;

namespace ExplorerCore
{
    internal class DisplayEffectsButton : Button
    {
        protected override void OnClick()
        {
            PropertySheet.Show("E3_OptionsDialog", new object[0], "E3_DisplayEffectsPage");
        }
    }
}
