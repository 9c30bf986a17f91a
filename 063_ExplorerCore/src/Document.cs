/*
 * Writes a document's map items out as KML-style XML elements, together with the PNG images they
 * need. WriteXml writes the name, an open flag and the description, then a look-at element if a
 * view is set. It then makes two passes over the map items: the first writes symbol styles and
 * image files through the recursive WriteItemStyle, and the second writes each top-level item
 * through KmlExportHelper. One StringCollection is shared by the whole first pass so that each
 * style name is written only once across nested folders.
 */
using System;
using System.Collections.Specialized;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Xml;
using ESRI.ArcGISExplorer.Mapping;
using ESRI.ArcGISExplorer;
using System.IO;
using ESRI.ArcGISExplorer.Internal;

namespace ExplorerCore
{
    [InternalUseOnly]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public class Document : IXmlSerializable
    {
        #region internal properties
        internal string Description { get; set; }
        internal string Name { get; set; }
        internal View View { get; set; }
        internal string Path { get; set; }

        private MapItemCollection _mapItemConnection = new MapItemCollection();
        internal MapItemCollection MapItems
        {
            get
            {
                return _mapItemConnection;
            }
            set
            {
                _mapItemConnection = value;
            }
        }

        #endregion

        #region IXmlSerializable Members

        public XmlSchema GetSchema()
        {
            return null;
        }

        public void ReadXml(XmlReader reader)
        {
        }

        public void WriteXml(XmlWriter writer)
        {
            // element name
            writer.WriteElementString("name", "" + System.IO.Path.GetFileName(Path));
            writer.WriteElementString("open", "1");
            // Concatenating with an empty string writes a null Description as empty text instead
            // of passing null.
            writer.WriteElementString("description", "" + Description);

            // write out the view
            if (View != null)
                KmlExportHelper.ViewToLookAt(writer, View.Viewpoint);

            // Every style is written before any item element, and styles come from the whole tree,
            // not only from top-level items.
            if (_mapItemConnection != null)
            {
                // write out each unique style
                StringCollection styleSet = new StringCollection();
                foreach (MapItem item in _mapItemConnection)
                    WriteItemStyle(writer, item, styleSet);

                // write out each item
                foreach (MapItem item in _mapItemConnection)
                    KmlExportHelper.WriteItem(writer, item);
            }
        }

        /// <summary>
        /// Notes without a graphic or symbol write nothing, and any MapItem type not matched here
        /// is skipped silently.
        /// </summary>
        private void WriteItemStyle(XmlWriter writer, MapItem item, StringCollection styleSet)
        {
            if (item is Note)
            {
                Note currItem = (item as Note);
                if (currItem.Graphic != null && currItem.Graphic.Symbol != null)
                {
                    string styleName = KmlExportHelper.FullSymbolName(currItem.Graphic.Symbol);
                    // Two notes whose symbols share a FullSymbolName produce one style, because
                    // the second note finds the name already in styleSet.
                    if (!styleSet.Contains(styleName))
                    {
                        switch (currItem.Graphic.Geometry.GeometryType)
                        {
                            case ESRI.ArcGISExplorer.Geometry.GeometryType.Point:
                                using (System.Drawing.Bitmap image = currItem.Graphic.Symbol.GetBitmap())
                                {
                                    // With Path "kml" and symbol Id 7, the icon goes to
                                    // "kml\7.png".
                                    string fileName = this.Path + "\\" + currItem.Graphic.Symbol.Id + ".png";
                                    // An existing icon file is kept, so a shared symbol Id is
                                    // saved only once.
                                    if (!System.IO.File.Exists(fileName))
                                    {
                                        image.Save(fileName, System.Drawing.Imaging.ImageFormat.Png);
                                    }

                                    // save the style
                                    KmlExportHelper.WriteItemStyle(writer, item);
                                }

                                styleSet.Add(styleName);
                                break;
                            // Non-point geometries get a style but no image file.
                            default: // deal with all the rest
                                // save the style
                                KmlExportHelper.WriteItemStyle(writer, item);

                                styleSet.Add(styleName);
                                break;
                        }
                    }
                }
            }
            else if (item is Folder)
            {
                Folder currItem = (item as Folder);
                // Children share the caller's styleSet, so duplicates are found at any depth.
                foreach (MapItem childItem in currItem.ChildItems)
                    WriteItemStyle(writer, childItem, styleSet);
            }
            else if (item is ImageOverlay)
            {
                ImageOverlay currItem = (item as ImageOverlay);
                System.Drawing.Bitmap image = currItem.Image;
                // Overlay images are saved under the overlay's Id, replacing any existing file,
                // and write no style element.
                string fileName = this.Path + "\\" + currItem.Id.ToString() + ".png";
                image.Save(fileName, System.Drawing.Imaging.ImageFormat.Png);
            }
        }

        #endregion
    }
}
