/*
 * Shuts down the application when the button is clicked, with no prompt or other step first.
 */
using System.Windows.Forms;
using Microsoft.Win32;

using ESRI.ArcGISExplorer.Mapping;

using ESRI.ArcGIS.Desktop.Framework;
using Button = ESRI.ArcGIS.Desktop.Framework.Button;
using Application = ESRI.ArcGIS.Desktop.Framework.Application;

namespace ExplorerCore
{
    /// <summary>
    /// Button for handling exit application
    /// </summary>
    internal class ExitButton : Button
    {
        protected override void OnClick()
        {
            Application.Shutdown();
        }
    }
}
