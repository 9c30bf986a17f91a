/*
 * Lets the user pick a map file through a filtered dialog and opens it; cancelling the dialog
 * leaves the current map open.
 */
using System.Windows.Forms;
using ESRI.ArcGIS.Desktop.Framework;

namespace ExplorerCore
{
    class OpenButton : ESRI.ArcGIS.Desktop.Framework.Button
    {
        protected override void OnClick()
        {
            FileDialog fileDialog = new OpenFileDialog();
            fileDialog.Filter = Properties.Resources.MapFileFilter;
            if (fileDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            AppCore.Current.OpenMap(fileDialog.FileName);
        }
    }
}
