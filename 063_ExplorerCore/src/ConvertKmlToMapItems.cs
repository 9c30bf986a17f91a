using System;
using System.Drawing;
using System.IO;
using System.Web;
using ESRI.ArcGIS.Desktop.Framework;
using ESRI.ArcGISExplorer.Application;
using Button = ESRI.ArcGIS.Desktop.Framework.Button;
using ESRI.ArcGISExplorer
.Mapping;

namespace ExplorerCore
{
    /// <summary>
    /// Converts each selected KML layer or KML node into notes inserted at the top of the map,
    /// keeping selection order.
    /// </summary>
    class ConvertKmlToMapItems : Button
    {
        private ProgressHelper _progressHelper = null;

        // This is the interim solution for converting KmlNodes to Notes until Explorer is able to support MapRoot folders
        protected override void OnClick()
        {
            string noteCSS = ExplorerCore.Properties.Resources.KML_CSS;

            // Any file start with rel="stylesheet" is treated as CSS file
            string relStyle = "rel = \"stylesheet\"";
            // Insert position for converted items; incrementing it keeps them in the same order as
            // the selection, ahead of existing map items.
            int index = 0;
            foreach (MapItem mapItem in AppCore.Current.SelectedItems)
            {
                KmlNode node = mapItem as KmlNode;
                KmlLayer kmlLayer = mapItem as KmlLayer;

                if (kmlLayer != null || node != null)
                {
                    string file = "";
                    if (node != null)
                    {
                        file = node.Name;
                    }
                    else
                    {
                        file = kmlLayer.Name;
                    }

                    // The field holds the helper so kmlConverter_KmlNodeConverted can post
                    // progress; outside this block it refers to a disposed helper.
                    using (_progressHelper = new ProgressHelper(ESRI.ArcGIS.Desktop.Framework.Application.Name, ExplorerCore.Properties.Resources.ImportingKmlFileToNote, file))
                    {
                        MapItem mapItemConverted = null;

                        if (kmlLayer != null)
                        {
                            mapItemConverted = kmlLayer.CreateNotes();
                        }
                        else
                        {
                            // A node without an owning layer yields nothing, and the later null
                            // check skips insertion.
                            kmlLayer = node.KmlLayer;
                            if (kmlLayer != null)
                            {
                                mapItemConverted = kmlLayer.CreateNotesFromKmlNode(node);
                            }
                        }

                        AppCore appCore = AppCore.Current;
                        // One edit operation per item, so each conversion can be undone on its
                        // own.
                        using (Edit edit = appCore.StartEditOperation())
                        {
                            using (MapView.ActiveView.MapDisplay.SuspendDisplay())
                            {
                                if (mapItemConverted != null)
                                {
                                    ProcessMapItemCSS(mapItemConverted, noteCSS, relStyle);
                                    MapView.ActiveView.MapDisplay.Map.ChildItems.Insert(index, mapItemConverted);
                                    index++;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Posts "current of total" node progress, but only while a progress helper exists.
        /// </summary>
        private void kmlConverter_KmlNodeConverted(object sender, KmlConvertEventArgs e)
        {
            if (_progressHelper != null)
            {
                string message = String.Format(ExplorerCore.Properties.Resources.ConvertItems, e.CurrentNode, e.NodeCount);
                _progressHelper.UpdateMessage(message);
            }
        }

        //Recursively processing converted CSS for each MapItem. CSS is currently replaced with default CSS file which is
        //slightly modified from Explorer's default one 
        public static void ProcessMapItemCSS(MapItem mapItem, string noteCSS, string relStyle)
        {
            Note note = mapItem as Note;
            if (note != null)
            {
                // Content already holding the stylesheet link is left alone, so running this twice
                // does not prepend the CSS again.
                string noteContent = note.Popup.Content;
                // Any file start with rel="stylesheet" is treated as CSS file
                if (!noteContent.Contains(relStyle))
                {
                    note.Popup.Content = noteCSS + noteContent;
                }
            }
            else
            {
                // Items that are neither notes nor folders pass through unchanged.
                Folder folder = mapItem as Folder;
                if (folder != null)
                {
                    foreach (MapItem mapIt in folder.ChildItems)
                    {
                        ProcessMapItemCSS(mapIt, noteCSS, relStyle);
                    }
                }
            }
        }

        // Convert a KmlNode to the appropriate Notes
        private void ConvertKmlNodeToMapItem(KmlNode node, Folder parent)
        {
            switch (node.NodeType)
            {
                case KmlNodeType.Graphics:
                    if (node.NodeType == KmlNodeType.Graphics)
                    {
                        // Currently, you can only identify polygons with the Identify tool and not polylines,
                        // so we'll only convert polygon geometries when we find a placemark. 
                        KmlGraphicsType graphicsType = node.GraphicsType;
                        // Non-polygon placemarks are skipped entirely, with no note and no
                        // placeholder.
                        if (graphicsType != KmlGraphicsType.Polygon)
                            return;
                        Note newNote = new Note();
                        newNote.Name = node.Name;
                        newNote.Visible = node.Visible;
                        if (!string.IsNullOrEmpty(node.Popup.Content))
                        {
                            string noteContent = node.Popup.Content;
                            if (noteContent.StartsWith("[CDATA[") && noteContent.EndsWith("]]"))
                            {
                                // Strips the wrapper, e.g. "[CDATA[abc]]" (10 chars) keeps
                                // Substring(7, 10 - 2 - 7) = "abc".
                                noteContent = noteContent.Substring("[CDATA[".Length, noteContent.Length - "]]".Length - "[CDATA[".Length);
                            }
                            // Replace any smaller font sizes with size 1 and 4-7 with 2-5 to make everything consistant
                            noteContent = noteContent.Replace("<font size=2", "<font size=1");
                            noteContent = noteContent.Replace("<font size=3", "<font size=1");
                            noteContent = noteContent.Replace("<font size=4", "<font size=2");
                            noteContent = noteContent.Replace("<font size=5", "<font size=3");
                            noteContent = noteContent.Replace("<font size=6", "<font size=4");
                            noteContent = noteContent.Replace("<font size=7", "<font size=5");

                            // Add the popup background and text colors to the html body tag
                            string popupBackgroundColor = "";
                            string popupTextColor = "";
                            if (node.HasPopupColor)
                            {
                                Color color = node.PopupColor;
                                // Formats the RGB as six hex digits, e.g. R=255, G=0, B=16 gives
                                // "bgColor=#FF0010"; alpha is dropped.
                                popupBackgroundColor = "bgColor=#" + String.Format("{0:X2}{1:X2}{2:X2}", color.R, color.G, color.B);
                            }
                            if (node.HasPopupTextColor)
                            {
                                Color color = node.PopupTextColor;
                                popupTextColor = "text=#" + String.Format("{0:X2}{1:X2}{2:X2}", color.R, color.G, color.B);
                            }

                            // Replace the 'icons' folder location with the temp directory in KmlIdentify
                            noteContent = noteContent.Replace("<img src=\"./icons", "<img src=\"" + Path.GetTempPath() + "KmlIdentify\\icons");

                            // Add the style to the Note popup
                            newNote.Popup.Content = "<html><head>" + ExplorerCore.Properties.Resources.KML_CSS + "</head><body " + popupBackgroundColor + " " + popupTextColor + ">" + noteContent + "</body></html>";
                        }

                        // Get the target location from the highest level point in the Viewpoint frustrum
                        if (node.Viewpoint != null && node.Viewpoint.Target != null)
                        {
                            newNote.Graphic = new Graphic(node.Viewpoint.Target);
                        }
                        //  If the KMZ file does not contain a Viewpoint, we can use the KML
                        //  placemark's target location instead, which will be the centroid.
                        else if (node.TargetLocation != null)
                        {
                            newNote.Graphic = new Graphic(node.TargetLocation);
                        }
                        
                        // Add the new note to the displayed items
                        parent.ChildItems.Add(newNote);
                    }
                    break;
                case KmlNodeType.Document:
                case KmlNodeType.Folder:
                case KmlNodeType.NetworkLink:

                    // Recursively call this function for each child node
                    Folder converterParent = new Folder(node.Name);
                    // The folder is added before recursing, so children attach to a folder already
                    // in the tree.
                    parent.ChildItems.Add(converterParent);
                    converterParent.Expanded = false;
                    foreach (MapItem childItem in node.ChildItems)
                    {
                        KmlNode childNode = childItem as KmlNode;
                        if (childNode != null)
                        {
                            ConvertKmlNodeToMapItem(childNode, converterParent);
                        }
                    }
                    break;
                default:
                    break;
            }
        }
    }
}
