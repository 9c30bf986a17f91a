/*
 * Adds a framework button that, when clicked, copies the active map view's current display to the
 * clipboard as a bitmap.
 */
using System.Windows.Forms;
using ESRI.ArcGIS.Desktop.Framework;

namespace ExplorerCore
{
    internal class CopyToClipboardButton : ESRI.ArcGIS.Desktop.Framework.Button
    {
        protected override void OnClick()
        {
            // The active view is looked up at click time, so the copy shows whichever view is
            // active then.
            Clipboard.SetData(DataFormats.Bitmap, MapView.ActiveView.MapDisplay.GetBitmap());
        }
    }
}
