/*
 * Mirrors an add-in's gallery items into the framework gallery and passes clicks back to the
 * add-in. The add-in is looked up once, by this gallery's ID. OnUpdate rebuilds the items only
 * when the add-in marks them dirty, then lets the add-in update and copies its Enabled state.
 * OnClick maps a clicked item back to the add-in's item through its Tag.
 */
using System;
using ESRI.ArcGIS.Desktop.Framework;

namespace ExplorerCore
{
    internal class CustomGallery : Gallery
    {
        private AddIn _addIn;

        public CustomGallery()
        {
            _addIn = AddInRuntime.GetAddIn(ID);
        }

        private ESRI.ArcGISExplorer.Application.Gallery GetAddInGallery()
        {
            // Returns null when no add-in was found or it is not of gallery type, which leaves the
            // control disabled.
            if (_addIn == null || _addIn.Type != AddInType.Gallery)
                return null;

            return _addIn.InternalObject as ESRI.ArcGISExplorer.Application.Gallery;
        }

        protected override void OnUpdate()
        {
            try
            {
                // Look up our gallery info
                ESRI.ArcGISExplorer.Application.Gallery gallery = GetAddInGallery();
                if (gallery != null)
                {
                    if (gallery.Items.IsDirty)
                        SyncItems(gallery);

                    gallery.OnUpdate();
                    Enabled = gallery.Enabled;
                }
                else
                    Enabled = false;
            }
            catch
            {
                // Any exception while syncing or updating disables the gallery instead of
                // propagating.
                Enabled = false;
            }
        }

        private void SyncItems(ESRI.ArcGISExplorer.Application.Gallery gallery)
        {
            Items.Clear();

            // Fill in the items
            foreach (ESRI.ArcGISExplorer.Application.GalleryItem item in gallery.Items)
            {
                Gallery.GalleryItem galleryItem = new GalleryItem(item.Caption, item.Tooltip, item.Image);
                // Items are linked both ways: the Tag leads from the framework item to the add-in
                // item for clicks, and InternalItem leads back the other way.
                galleryItem.Tag = item;
                item.InternalItem = galleryItem;

                Items.Add(galleryItem, item.GroupCaption);
            }
            // Clearing the flag stops later updates from rebuilding the items until the add-in
            // marks them dirty again.
            gallery.Items.IsDirty = false;
        }

        protected override void OnClick(GalleryItem item)
        {
            try
            {
                // Fire the item's onclick event
                ESRI.ArcGISExplorer.Application.GalleryItem theItem = item.Tag as ESRI.ArcGISExplorer.Application.GalleryItem;
                ESRI.ArcGISExplorer.Application.Gallery gallery = GetAddInGallery();
                if (gallery != null)
                    gallery.OnClick(theItem);
            }
            catch
            {
            }
        }
    }
}
