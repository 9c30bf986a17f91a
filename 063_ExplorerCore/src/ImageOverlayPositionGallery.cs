/*
 * Offers a gallery of image overlay screen positions, with each item's Tag holding a
 * DisplayPosition. Clicking an item applies that position to every selected image overlay.
 * OnUpdate highlights the item matching the current overlay only when no more than one image
 * overlay is selected, and otherwise leaves nothing highlighted.
 */
using ESRI.ArcGIS.Desktop.Framework;
using ESRI.ArcGISExplorer.Mapping;

namespace ExplorerCore
{
    /// <summary>
    /// Contains logic for setting the position of one or more <see cref="ImageOverlay"/>s
    /// </summary>
    class ImageOverlayPositionGallery : Gallery
    {
        /// <summary>
        /// Adds the nine anchor positions first, so index 0 is TopLeft, which
        /// FindCorrespondingGalleryItem uses as its fallback. The two fill options go into a
        /// separate Fill group with tooltips.
        /// </summary>
        public ImageOverlayPositionGallery()
        {
            GalleryItem galleryitem = new GalleryItem("", "", Properties.Resources.ScreenPositionTopLeft32);
            galleryitem.Tag = DisplayPosition.TopLeft;
            this.Items.Add(galleryitem);

            galleryitem = new GalleryItem("", "", Properties.Resources.ScreenPositionTopCenter32);
            galleryitem.Tag = DisplayPosition.TopCenter;
            this.Items.Add(galleryitem);

            galleryitem = new GalleryItem("", "", Properties.Resources.ScreenPositionTopRight32);
            galleryitem.Tag = DisplayPosition.TopRight;
            this.Items.Add(galleryitem);

            galleryitem = new GalleryItem("", "", Properties.Resources.ScreenPositionMiddleLeft32);
            galleryitem.Tag = DisplayPosition.MiddleLeft;
            this.Items.Add(galleryitem);

            galleryitem = new GalleryItem("", "", Properties.Resources.ScreenPositionMiddleCenter32);
            galleryitem.Tag = DisplayPosition.MiddleCenter;
            this.Items.Add(galleryitem);

            galleryitem = new GalleryItem("", "", Properties.Resources.ScreenPositionMiddleRight32);
            galleryitem.Tag = DisplayPosition.MiddleRight;
            this.Items.Add(galleryitem);

            galleryitem = new GalleryItem("", "", Properties.Resources.ScreenPositionBottomLeft32);
            galleryitem.Tag = DisplayPosition.BottomLeft;
            this.Items.Add(galleryitem);

            galleryitem = new GalleryItem("", "", Properties.Resources.ScreenPositionBottomCenter32);
            galleryitem.Tag = DisplayPosition.BottomCenter;
            this.Items.Add(galleryitem);

            galleryitem = new GalleryItem("", "", Properties.Resources.ScreenPositionBottomRight32);
            galleryitem.Tag = DisplayPosition.BottomRight;
            this.Items.Add(galleryitem);

            galleryitem = new GalleryItem("", "", Properties.Resources.FillScreenStretch32);
            galleryitem.Tag = DisplayPosition.Fill;
            galleryitem.Tooltip = Properties.Resources.Stretch;
            this.Items.Add(galleryitem, Properties.Resources.Fill);

            galleryitem = new GalleryItem("", "", Properties.Resources.FillScreenKeepRatio32);
            galleryitem.Tag = DisplayPosition.FillKeepAspectRatio;
            galleryitem.Tooltip = Properties.Resources.KeepAspectRatio;
            this.Items.Add(galleryitem, Properties.Resources.Fill);
        }

        /// <summary>
        /// Non-overlay items in the selection are skipped. Each overlay gets the clicked position,
        /// has both offsets reset to 1, and marks the document dirty.
        /// </summary>
        protected override void OnClick(GalleryItem item)
        {
            foreach (MapItem mi in AppCore.Current.SelectedItems)
            {
                if (mi is ImageOverlay)
                {
                    ImageOverlay io = mi as ImageOverlay;
                    io.DisplayPosition = (DisplayPosition)item.Tag;
                    io.XOffSet = 1;
                    io.YOffSet = 1;
                    // Marks the document changed so the new position and offsets are saved.
                    AppCore.Current.Document.SetDirty(true);
                }
            }
        }

        /// <summary>
        /// Counts image overlays only until a second one appears, since one more is enough to turn
        /// off the highlight.
        /// </summary>
        protected override void OnUpdate()
        {
            bool multipleSelect = false;
            int countImgOverlays = 0;

            //If there are multiple image overlays selected,
            //then just turn off the gallery items
            foreach (MapItem item in AppCore.Current.SelectedItems)
            {
                if (item is ImageOverlay)
                {
                    countImgOverlays++;
                }
                if (countImgOverlays > 1)
                {
                    multipleSelect = true;
                    break;
                }
            }

            // Cleared first, so it stays empty when several overlays are selected or no overlay
            // leads the selection.
            this.Items.Selection = null;

            if (!multipleSelect)
            {
                // Only the first selected item is checked. If it is not an image overlay, nothing
                // is highlighted, even when a single overlay appears later in the selection.
                ImageOverlay imgOverlay = AppCore.Current.SelectedItems.GetFirst() as ImageOverlay;
                if (imgOverlay != null)
                {
                    GalleryItem selection = FindCorrespondingGalleryItem(imgOverlay);
                    this.Items.Selection = selection;
                }
            }
        }

        /// <summary>
        /// Matches on the Tag, and returns the first item (TopLeft) when no tag equals the
        /// overlay's position.
        /// </summary>
        private GalleryItem FindCorrespondingGalleryItem(ImageOverlay overlay)
        {
            foreach (GalleryItem item in Items)
            {
                if ((DisplayPosition)item.Tag == overlay.DisplayPosition)
                    return item;
            }

            return Items[0];
        }
    }
}
