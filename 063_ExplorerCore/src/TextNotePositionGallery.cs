/*
 * Offers left, center and right alignment for selected map text. Each gallery item carries a
 * DisplayPosition in its Tag, and a click maps it to a StringAlignment on the selected text notes
 * and image overlays. The changed note or text overlay is then redrawn with the new alignment. The
 * gallery is enabled only while EditHelper.EnableButton returns true.
 */
using System.Drawing;

using ESRI.ArcGISExplorer.Mapping;
using ESRI.ArcGISExplorer.Application;

namespace ExplorerCore
{
    class TextNotePositionGallery : ESRI.ArcGIS.Desktop.Framework.Gallery
    {
        public TextNotePositionGallery()
        {
            // The Tag values are cast back in OnClick: TopLeft maps to Near, TopCenter to Center
            // and TopRight to Far.
            Items.Add(new GalleryItem(Properties.Resources.Left, "", Properties.Resources.TitleLeft32) { Tag = DisplayPosition.TopLeft });
            Items.Add(new GalleryItem(Properties.Resources.Center, "", Properties.Resources.TitleCenter32) { Tag = DisplayPosition.TopCenter });
            Items.Add(new GalleryItem(Properties.Resources.Right, "", Properties.Resources.TitleRight32) { Tag = DisplayPosition.TopRight });
        }

        protected override void OnClick(GalleryItem item)
        {
            // Selected items that are neither a TextNote nor an ImageOverlay pass through each
            // check unchanged.
            foreach (MapItem mi in ESRI.ArcGISExplorer.Application.Application.SelectedItems)
            {
                TextNote tn = mi as TextNote;
                ImageOverlay io = mi as ImageOverlay;

                if ((DisplayPosition)item.Tag == DisplayPosition.TopLeft)
                {
                    if (tn != null)
                    {
                        tn.StringAlignment = StringAlignment.Near;
                    }
                    if (io != null)
                    {
                        io.StringAlignment = StringAlignment.Near;
                    }
                }

                if ((DisplayPosition)item.Tag == DisplayPosition.TopCenter)
                {
                    if (tn != null)
                    {
                        tn.StringAlignment = StringAlignment.Center;
                    }
                    if (io != null)
                    {
                        io.StringAlignment = StringAlignment.Center;
                    }
                }

                if ((DisplayPosition)item.Tag == DisplayPosition.TopRight)
                {
                    if (tn != null)
                    {
                        tn.StringAlignment = StringAlignment.Far;
                    }
                    if (io != null)
                    {
                        io.StringAlignment = StringAlignment.Far;
                    }
                }

                // The note is handed to Util.TextNoteHelper after its alignment has been set.
                if (tn != null)
                {
                    Util.TextNoteHelper(tn);
                }
                if (io != null)
                {
                    if (io.IsTextOverlay == false)
                        return;
                    Bitmap bitmap;
                    // A text overlay is rendered again into a new bitmap built from its text,
                    // font, outline, transparency, colors and the alignment just set, and the
                    // overlay then takes that bitmap.
                    Util.TextImageHelper(io.DisplayText, io.Font, io.OutlineSize, io.TextBackgroundTransparency, io.OutlineColor, io.FontColor, io.BackgroundColor, io.StringAlignment, out bitmap);
                    io.ChangeImage(bitmap);
                }
            }
        }

        protected override void OnUpdate()
        {
            base.Enabled = EditHelper.EnableButton();
        }
    }
}
