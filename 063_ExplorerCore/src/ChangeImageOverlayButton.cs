/*
 * Replaces the image of the selected image overlay with a file the user picks, and enables the
 * button only for overlays that aren't text overlays.
 */
using System.Windows.Forms;
using ESRI.ArcGISExplorer.Mapping;

using ESRI.ArcGIS.Desktop.Framework;
using CAppButton = ESRI.ArcGIS.Desktop.Framework.Button;

namespace ExplorerCore
{
    class ChangeImageOverlayButton : CAppButton
    {
        protected override void OnClick()
        {
           ImageOverlay img = AppCore.Current.SelectedItems.GetFirst() as ImageOverlay;
            if (img != null)
            {
                OpenFileDialog ofDlg = new OpenFileDialog();
                ofDlg.Multiselect = false;
                // Filters are joined with | in this order; OpenFileDialog starts on the first one,
                // so all image formats is the default.
                ofDlg.Filter = Properties.Resources.AllImageFormatsFilter + "|" +
                    Properties.Resources.BitmapFilter + "|" +
                    Properties.Resources.JPEGFilter + "|" +
                    Properties.Resources.PNGFilter + "|" +
                    Properties.Resources.GIFFilter + "|" +
                    Properties.Resources.TIFFFilter;

                if (ofDlg.ShowDialog() != DialogResult.OK) return;
                img.ChangeImage(ofDlg.FileName);
                // Once given a file image, the overlay is no longer a text overlay, and the
                // document is marked dirty so the change counts as unsaved.
                img.IsTextOverlay = false;
                AppCore.Current.Document.SetDirty(true);
            }
        }
        protected override void OnUpdate()
        {
            MapItem item = AppCore.Current.SelectedItems.GetFirst();
            // When the first selected item isn't an image overlay, Enabled keeps its previous
            // value.
            if (!(item is ImageOverlay)) return;
            ImageOverlay overlay = (ImageOverlay)item;
            base.Enabled = !overlay.IsTextOverlay;
        }
    }
}
