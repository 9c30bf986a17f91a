using System.Windows.Forms;
using ESRI.ArcGIS.Desktop.Framework;
using Application = ESRI.ArcGIS.Desktop.Framework.Application;
using Button = ESRI.ArcGIS.Desktop.Framework.Button;

namespace ExplorerCore
{
    /// <summary>
    /// Button that opens the dialog for managing the user's own symbols.
    /// </summary>
    class ManageMySymbolsButton : Button
    {
        protected override void OnClick()
        {
            // Open dialog
            var form = new ManageMySymbolsForm(SymbolGallery.Current);
            // The result is ignored, because the dialog applies its own changes to the gallery.
            form.ShowDialog(Application.Window);
        }
    }
}
