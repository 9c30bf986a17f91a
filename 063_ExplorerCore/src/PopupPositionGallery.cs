/*
 * Lets the user choose where popups appear for the selected map items, using a gallery of nine
 * screen positions plus an automatic option. Each gallery item carries its PopupPositionPlacement
 * in Tag. Clicking an item applies that value to every selected layer, note or view. The update
 * pass shows the first selected item's current position as the gallery's selection, using a helper
 * that finds an item by comparing tags.
 */
using ESRI.ArcGIS.Desktop.Framework;

using ESRI.ArcGISExplorer.Application;
using ESRI.ArcGISExplorer.Mapping;

// System


// Resources
//
using ExplorerCore.Properties;
using Gallery = ESRI.ArcGIS.Desktop.Framework.Gallery;
using View = ESRI.ArcGISExplorer.Mapping.View;

namespace ExplorerCore
{
    internal class PopupPositionGallery : Gallery
    {
        /// <summary>
        /// The set of gallery items that make up the popup position.
        /// </summary>
        public PopupPositionGallery()
        {
            // Items are added in reading order, from top-left to bottom-right, so the first item
            // is TopLeft; FindCorrespondingGalleryItem falls back to that item.
            GalleryItem g = new GalleryItem("", "", Resources.ScreenPositionTopLeft32);
            g.Tag = PopupPositionPlacement.TopLeft;
            this.Items.Add(g);
            g = new GalleryItem("", "", Resources.ScreenPositionTopCenter32);
            g.Tag = PopupPositionPlacement.TopCenter;
            this.Items.Add(g);
            g = new GalleryItem("", "", Resources.ScreenPositionTopRight32);
            g.Tag = PopupPositionPlacement.TopRight;
            this.Items.Add(g);
            g = new GalleryItem("", "", Resources.ScreenPositionMiddleLeft32);
            g.Tag = PopupPositionPlacement.MiddleLeft;
            this.Items.Add(g);
            g = new GalleryItem("", "", Resources.ScreenPositionMiddleCenter32);
            g.Tag = PopupPositionPlacement.MiddleCenter;
            this.Items.Add(g);
            g = new GalleryItem("", "", Resources.ScreenPositionMiddleRight32);
            g.Tag = PopupPositionPlacement.MiddleRight;
            this.Items.Add(g);
            g = new GalleryItem("", "", Resources.ScreenPositionBottomLeft32);
            g.Tag = PopupPositionPlacement.BottomLeft;
            this.Items.Add(g);
            g = new GalleryItem("", "", Resources.ScreenPositionBottomCenter32);
            g.Tag = PopupPositionPlacement.BottomCenter;
            this.Items.Add(g);
            g = new GalleryItem("", "", Resources.ScreenPositionBottomRight32);
            g.Tag = PopupPositionPlacement.BottomRight;
            this.Items.Add(g);
            // Automatic reuses the middle-center image, so it differs from MiddleCenter only by
            // its Tag and by the extra resource passed to Add.
            g = new GalleryItem("", "", Resources.ScreenPositionMiddleCenter32);
            g.Tag = PopupPositionPlacement.Automatic;
            this.Items.Add(g, Resources.PopupPositionAutomatic);
        }
        /// <summary>
        /// Updates the popup position of every selected layer, note and view.
        /// </summary>
        protected override void OnClick(GalleryItem item)
        {
            // Items that are not a Layer, Note or View are skipped without error.
            foreach (MapItem m in AppCore.Current.SelectedItems)
            {
                if (m is Layer)
                {
                    Layer l = m as Layer;
                    // Layers hold the position directly on PopupSizePosition. The document is
                    // marked dirty only when the value actually changes, so clicking the current
                    // position again leaves it clean.
                    if (l.PopupSizePosition.PopupPosition != (PopupPositionPlacement)item.Tag)
                    {
                        l.PopupSizePosition.PopupPosition = (PopupPositionPlacement)item.Tag;
                        AppCore.Current.Document.SetDirty(true);
                    }
                }
                else if (m is Note || m is View)
                {
                    // Notes and views keep the position on their Popup instead, so both cases
                    // arrive at one Popup reference.
                    Popup p = null;

                    if (m is Note) p = (m as Note).Popup;
                    else p = (m as View).Popup;

                    if (p.PopupSizePosition.PopupPosition != (PopupPositionPlacement)item.Tag)
                    {
                        p.PopupSizePosition.PopupPosition = (PopupPositionPlacement)item.Tag;
                        AppCore.Current.Document.SetDirty(true);
                    }
                }
            }
        }
        /// <summary>
        /// Sets the gallery screen position parameter based on the first selected item's value.
        /// </summary>
        protected override void OnUpdate()
        {
            // With nothing selected, the gallery keeps whatever selection it already had.
            if (AppCore.Current.SelectedItems.Count == 0)
                return;
            // Only the first selected item is checked, so a mixed selection shows that item's
            // position even if the others differ.
            MapItem m = AppCore.Current.SelectedItems[0];

            if (m is Layer)
            {
                this.Items.Selection = FindCorrespondingGalleryItem((m as Layer).PopupSizePosition.PopupPosition);
            }
            else if (m is Note)
            {
                this.Items.Selection = FindCorrespondingGalleryItem((m as Note).Popup.PopupSizePosition.PopupPosition);
            }
            else if (m is View)
            {
                this.Items.Selection = FindCorrespondingGalleryItem((m as View).Popup.PopupSizePosition.PopupPosition);
            }
        }
        /// <summary>
        /// Returns the gallery item that has the corresponding screen position value.
        /// </summary>
        private GalleryItem FindCorrespondingGalleryItem(PopupPositionPlacement position)
        {
            foreach (GalleryItem g in this.Items)
            {
                if ((PopupPositionPlacement)g.Tag == position)
                    return g;
            }
            // If no tag matches, the first item (TopLeft) is returned rather than null.
            return Items[0];
        }
    }
}
