/*
 * Opens the text-note dialog over the application window and, only when it closes with OK, creates
 * an image overlay from the text the user entered.
 */
using System.Windows.Forms;

using ESRI.ArcGIS.Desktop.Framework;
using ESRI.ArcGISExplorer.Mapping;
using ESRI.ArcGISExplorer.Application;

using Button = ESRI.ArcGIS.Desktop.Framework.Button;





namespace ExplorerCore
{
    internal class NewOverlayTextButton : Button
    {
        protected override void OnClick()
        {
            AddTextNoteForm f = new AddTextNoteForm();
            if (f.ShowDialog(ESRI.ArcGIS.Desktop.Framework.Application.Window) != DialogResult.OK)
                return;
            f.CreateImageOverlay(f.DisplayText);
        }
    }
}
