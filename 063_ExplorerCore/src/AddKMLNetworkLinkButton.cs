using System;
using System.Windows.Forms;
using Framework = ESRI.ArcGIS.Desktop.Framework;
using ESRI.ArcGISExplorer.Application;
using KML = ESRI.ArcGISExplorer.Mapping.KmlLayer;
using ExplorerCore.Properties;

namespace ExplorerCore
{
    /// <summary>
    /// Adds a KML Network Link to the current Map View.
    /// </summary>
    internal class AddKMLNetworkLinkButton : Framework.Button
    {
        #region Protected Methods

        /// <summary>
		/// Raises the <see cref="ICommand.OnClick"/> event.
		/// </summary>
        protected override void OnClick()
        {
            // Get the Url of a Network Link.
            string url = GetKmlNetworkLinkUrl(Framework.Application.Window);
            // Null means the user cancelled or the address failed validation, and the warning has
            // already been shown.
            if (string.IsNullOrEmpty(url))
                return;

            // Assigned only inside the try; the catch returns, so the checks after the using block
            // always see the value from Open.
            KML newLayer;

            using (ProgressHelper ph = new ProgressHelper(Framework.Application.Name, Resources.LoadingKML, null))
            {
                ph.UpdateMessage(url);

                // Open the KML.
                try
                {
                    // Any exception from opening falls to the catch below, so the recent list is
                    // only updated when Open returns without throwing.
                    newLayer = KML.Open(url, MapView.ActiveView.MapDisplay);

                    // Open may return null without throwing; the address is then still recorded
                    // but nothing is inserted, selected or zoomed.
                    if (newLayer != null)
                    {
                        // Add the KML to the map.
                        AppCore.Current.Map.ChildItems.Insert(0, newLayer);
                    }

                    // Store the filename to the history cache.
                    Util.UpdateMruList(url, NetworkLinkFileType.KML);
                }
                // If the KML fails to open, present a message to the user.
                catch
                {
                    // Close the progress display before the warning box so the message is not
                    // hidden behind it or left with progress still showing.
                    ph.Close();

                    string msg = string.Format(Resources.LinkNotFoundMsg, url);
                    System.Windows.Forms.MessageBox.Show(Framework.Application.Window, msg, Framework.Application.Name,
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);

                    return;
                }
            }

            // Select the added item.
            if (newLayer != null)
            {
                AppCore.Current.SelectItem(newLayer, true);

                // Only zoom to the new item if desired and the flag is set.
                if (E3Environment.NavigateOnAdd && newLayer.FlyToOnCreate)
                    MapView.ActiveView.ZoomTo(newLayer);
            }
        }

		#endregion

        #region Public Static Methods

        /// <summary>
        /// Gets the URI for a KML Network Link.
        /// </summary>
        /// <param name="owner">An <see cref="IWin32Window"/> that contains this dialog
        /// when shown.</param>
        /// <returns>Returns the URI for a KML Network Link.</returns>
        public static string GetKmlNetworkLinkUrl(IWin32Window owner)
        {
            // Create the dialog that will provide the user access to
            // enter the network link address.
            NetworkLinkAddForm dialog = new NetworkLinkAddForm();
            // ShowDialog is given the application window rather than owner, so the owner argument
            // never affects where the dialog appears.
            if (dialog.ShowDialog(Framework.Application.Window) != DialogResult.OK)
                return null;

            // Validate the address.
            if (!Uri.IsWellFormedUriString(dialog.Url, UriKind.RelativeOrAbsolute))
            {
                MessageBox.Show(Framework.Application.Window, Resources.EnteredAddressInvalid + ", " + dialog.Url,
                    Framework.Application.Name, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Returns null like a cancelled dialog, so OnClick stops without a second message.
                return null;
            }

            return dialog.Url;
        }

		#endregion
	}
}
