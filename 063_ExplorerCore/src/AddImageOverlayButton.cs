/*
 * Lets the user pick one or more image files, turns each file into an image overlay through
 * FileHandler, and selects the overlays that were created. Messages that FileHandler adds to the
 * shared error list are shown together in one message box after every file has been tried.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using ESRI.ArcGIS.Desktop.Framework;
using ESRI.ArcGISExplorer.Mapping;

namespace ExplorerCore
{
    class AddImageOverlayButton : ESRI.ArcGIS.Desktop.Framework.Button
    {
        protected override void OnClick()
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Multiselect = true;

            // The six resource entries are joined with '|'. Each entry must hold its own
            // "description|pattern" pair for the dialog filter to parse.
            dialog.Filter = String.Format("{0}|{1}|{2}|{3}|{4}|{5}",
                Properties.Resources.AllImageFormatsFilter,
                Properties.Resources.BitmapFilter,
                Properties.Resources.JPEGFilter,
                Properties.Resources.PNGFilter,
                Properties.Resources.GIFFilter,
                Properties.Resources.TIFFFilter);

            if (dialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            List<MapItem> items = new List<MapItem>();
            List<string> errorList = new List<string>();
            foreach (string file in dialog.FileNames)
            {
                // Only non-null overlays are kept. errorList is passed in so FileHandler can add
                // its messages to it.
                ImageOverlay overlay = FileHandler.AddImageOverlay(file, errorList);
                if (overlay != null)
                {
                    items.Add(overlay);
                }
            }

            // Runs once after the loop, so all new overlays are selected in a single call.
            AppCore.Current.SelectedItems.Select(items);

            if (errorList.Count != 0)
            {
                string message = Properties.Resources.AddImageOverlayFailed;
                foreach (string error in errorList)
                {
                    // Each error goes on its own line after the heading. For example, errors a and
                    // b give the heading, then "\r\n -a\r\n -b".
                    message = message + "\r\n -" + error;
                }
                MessageBox.Show(ESRI.ArcGIS.Desktop.Framework.Application.Window, message, ESRI.ArcGIS.Desktop.Framework.Application.Name);
            }
        }
    }
}
