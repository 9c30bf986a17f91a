/*
 * Asks for a URL or path in CreateLinkForm and builds a Link item named from that text. It inserts
 * the link as the map's first child, selects it, and starts an in-place rename in the contents
 * window. Cancelling or closing the dialog adds nothing.
 */
using System;

using ESRI.ArcGISExplorer;
using ESRI.ArcGIS.Desktop.Framework;
using ESRI.ArcGISExplorer.Mapping;
using ESRI.ArcGISExplorer.Application;
using System.IO;
using Button = ESRI.ArcGIS.Desktop.Framework.Button;
using Application = ESRI.ArcGIS.Desktop.Framework.Application;

namespace ExplorerCore
{
    internal class NewLinkButton : Button
    {
        protected override void OnClick()
        {
            CreateLinkForm createForm = new CreateLinkForm();
            if (createForm.ShowDialog(Application.Window) != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }

            // A well-formed absolute URI keeps this default name. Any other text is treated as a
            // file path and named after its file name.
            string name = Properties.Resources.NewLinkURL;

            if (!Uri.IsWellFormedUriString(createForm.Url, UriKind.Absolute))
            {
                try
                {
                    // expecting a file path
                    name= String.Format(ExplorerCore.Properties.Resources.NewLink, Path.GetFileName(createForm.Url));
                }
                catch
                {
                    // Path.GetFileName throws on text with invalid path characters, so the whole
                    // entered text is used in the name instead.
                    name= String.Format(ExplorerCore.Properties.Resources.NewLink, createForm.Url);
                }
            }

            Link link = new Link(name, createForm.Url);

            AppCore appCore = AppCore.Current;
            appCore.Map.ChildItems.Insert(0, link);
            appCore.SelectItem(link, true);

            // RenameSelectedItem acts on the current selection, so it depends on SelectItem having
            // selected the new link just before.
            ContentsDockView contentsWindow = ContentsDockView.Find();
            contentsWindow.RenameSelectedItem();
        }
    }
}
