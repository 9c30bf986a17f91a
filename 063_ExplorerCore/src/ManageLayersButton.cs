/*
 * Opens the layer management form as a modal dialog owned by the application window when clicked.
 */
using System.Windows.Forms;


using ESRI.ArcGIS.Desktop.Framework;
using ESRI.ArcGIS;
using CAppButton = ESRI.ArcGIS.Desktop.Framework.Button;
using CAppMenuButton = ESRI.ArcGIS.Desktop.Framework.MenuButton;

namespace ExplorerCore
{
    class ManageLayersButton : CAppButton
    {
        protected override void OnClick()
        {
            ManageLayersForm form = new ManageLayersForm();
            form.ShowDialog(ESRI.ArcGIS.Desktop.Framework.Application.Window);
        }
    }
}
