/*
 * Opens the options property sheet, chosen by its string key, when the button is clicked.
 */
using System.Windows.Controls;

using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Desktop.Framework;
using Button = ESRI.ArcGIS.Desktop.Framework.Button;

namespace ExplorerCore
{
    /// <summary>
    /// Button for open option dialog
    /// </summary>
    internal class OptionsButton : Button
    {
        protected override void OnClick()
        {
            PropertySheet.Show("E3_OptionsDialog");
        }
    }
}
