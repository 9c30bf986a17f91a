/*
 * A button that asks the user for an image URL, builds a marker symbol from it, and applies that
 * symbol to the selected items. OnUpdate enables the button only when the selected items have
 * point symbols.
 */
using System;
using System.Windows.Forms;
using ESRI.ArcGIS.Desktop.Framework;
using ESRI.ArcGISExplorer.Application;
using ESRI.ArcGISExplorer.Mapping;

namespace ExplorerCore
{
    class SymbolLinkButton : ESRI.ArcGIS.Desktop.Framework.Button
    {
        #region public methods
        
        /// <summary>
        /// Returns null on cancel, on a URL that is not well-formed and absolute, or on a failed
        /// symbol creation. Only the last case shows a warning.
        /// </summary>
        static internal Symbol ShowSymbolLinkDialog()
        {
            string status;
            SymbolLinkForm form = new SymbolLinkForm();
            DialogResult result = form.ShowDialog(ESRI.ArcGIS.Desktop.Framework.Application.Window);
            if (result != DialogResult.OK)
                return null;

            // A relative or malformed URL returns null with no message to the user.
            if (!Uri.IsWellFormedUriString(form.Url, UriKind.Absolute))
                return null;

            Uri uri = new Uri(form.Url, UriKind.Absolute);
            Symbol symbol = null;
            SymbolCacheStatus symbolStatus = SymbolCacheStatus.Ok;
            using (ProgressHelper progress = new ProgressHelper(ESRI.ArcGIS.Desktop.Framework.Application.Name, Properties.Resources.LoadingSymbols, null))
            {
                progress.UpdateMessage(uri.ToString());
                // On failure, symbolStatus reports why, and the message below is built from it.
                symbol = Symbol.TryCreateMarker(uri, "", true, out symbolStatus);

                //if the symbol was created succesfully
                if (symbol != null)
                {
                    SymbolGallery gallery = SymbolGallery.Current;
                    // With no current gallery, the symbol is still returned, but My Symbols is not
                    // refreshed and the form's settings are not saved.
                    if (gallery != null)
                    {
                        gallery.UpdateMySymbols();
                        form.SaveSettings();
                    }
                }
            }

            if (symbol == null)
            {
                //display error message
                status = "";
                // Statuses other than these two leave the text empty, so the warning shows only a
                // blank line and the URL.
                if (symbolStatus == SymbolCacheStatus.DownloadFailed)
                    status = Properties.Resources.DownloadImageFailed;
                else if (symbolStatus == SymbolCacheStatus.BitmapInvalid)
                    status = Properties.Resources.InvalidImage;

                status = status + Environment.NewLine + form.Url;

                MessageBox.Show(ESRI.ArcGIS.Desktop.Framework.Application.Window, status, ESRI.ArcGIS.Desktop.Framework.Application.Name, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            return symbol;
        }

        #endregion

        #region protected methods

        protected override void OnClick()
        {
            // A null symbol means cancel or failure, and any warning has already been shown, so
            // nothing is applied.
            Symbol symbol = ShowSymbolLinkDialog();
            if (symbol != null)
                Util.ApplySymbolToSelectedItems(symbol);
        }

        protected override void OnUpdate()
        {
            Enabled = Util.SelectedItemsHavePointSymbols;
        }
        #endregion

    }
}
