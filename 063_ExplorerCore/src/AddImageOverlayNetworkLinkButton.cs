/*
 * Adds an image overlay from a web address: the user enters a URL in a dialog, the address must
 * name an image file, and the file is downloaded to the temp folder and loaded. The overlay then
 * keeps the URL, is selected and goes into the recent list. Each failed step shows a message box
 * and stops.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using ESRI.ArcGISExplorer.Mapping;
using ESRI.ArcGIS.Desktop.Framework;
using Button = ESRI.ArcGIS.Desktop.Framework.Button;
using Application = ESRI.ArcGIS.Desktop.Framework.Application;

namespace ExplorerCore
{
    /// <summary>
    /// Button for add the online image overlay.
    /// </summary>
    internal class AddImageOverlayNetworkLinkButton : Button
    {
        protected override void OnClick()
        {
            string url = GetImageOverlayURL(Application.Window);

            // A cancelled dialog gives null, so nothing is added and no message is shown.
            if (string.IsNullOrEmpty(url))
            {
                return;
            }

            Uri networkLink = new Uri(url);
            string fileName = Path.GetFileName(networkLink.LocalPath);

            if (!IsImageOverlayExtension(Path.GetExtension(fileName)))
            {
                string noLinkWarning = Properties.Resources.AddImageOverlayFailed;
                MessageBox.Show(Application.Window, noLinkWarning, Application.Name);
                return;
            }

            //download file
            string tempPath = Path.GetTempPath() + fileName;
            if (FileDownload.DownloadFile(url, tempPath) != DownloadStatus.Succeeded)
            {
                string message = string.Format(Properties.Resources.LinkNotFoundMsg, url);
                MessageBox.Show(Application.Window, message, Application.Name, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                return;
            }

            List<string> fileErrors = new List<string>();
            ImageOverlay overlay = FileHandler.AddImageOverlay(tempPath, fileErrors);
            // Any reported error cancels the add, and only the first error is shown under the
            // failure text.
            if (fileErrors.Count > 0)
            {
                string noGroundOverlayWarning = Properties.Resources.AddImageOverlayFailed;
                noGroundOverlayWarning = noGroundOverlayWarning + "\r\n -" + fileErrors[0];
                MessageBox.Show(Application.Window, noGroundOverlayWarning, Application.Name);

                return;
            }

            //Here update the image overlay URL.
            overlay.URL = url;

            // Select the newly added item
            AppCore.Current.SelectedItems.Select(overlay);

            // Reached only after the download and load succeed, so failed addresses never enter
            // the recent list.
            Util.UpdateMruList(url, NetworkLinkFileType.ImageOverlay);
        }

        public static string GetImageOverlayURL(IWin32Window owner)
        {
            NetworkLinkAddForm addOverlay;
            addOverlay = new NetworkLinkAddForm(null, NetworkLinkFileType.ImageOverlay);
            if (DialogResult.OK != addOverlay.ShowDialog(Application.Window))
                return null;
            return addOverlay.Url;
        }

        private bool IsImageOverlayExtension(string ext)
        {
            // The extension must appear in the filter text after its first character; a name with
            // no extension gives an empty string, whose IndexOf is 0, so it is rejected.
            if (Properties.Resources.AllImageFormatsFilter.IndexOf(ext) > 0)
            {
                return true;
            }
            return false;
        }
    }
}
