/*
 * Plain data holders for entries in a content listing, such as id, title, type, owner, url, parent
 * folder and thumbnail. ContentItemCollection adds a list of child items, so folders and groups
 * can nest other items into a tree.
 */
using System;
using System.Collections.ObjectModel;

namespace ESRI.ArcGIS.Mobile.ClientManager.Model
{
    // Represent an item in content 
    public class ContentItem
    {
        public ContentItem()
        {
        }

        /// <summary>
        /// Only ID and Title are set here, and every other property stays null until assigned.
        /// </summary>
        public ContentItem(string id, string title)
        {
            ID = id;
            Title = title;
        }

        public string ID { get; set; }
        public string Item { get; set; }
        public string ItemType { get; set; }
        public string ContentType { get; set; }
        public string Name { get; set; }
        public string Title { get; set; }
        public string Type { get; set; }
        public string Thumbnail { get; set; }
        public string Owner { get; set; }
        public string Url { get; set; }
        public string ParentFolder { get; set; }
        public string SpatialReference { get; set; }
        public System.Windows.Media.ImageSource ThumbnailImageSource { get; set; }
    }

    // Represent a folder item
    public class ContentItemCollection : ContentItem
    {
        public ContentItemCollection(string id, string title) : base(id, title)
        {
            // The list is created once and has a private setter, so a collection's ChildItems is
            // never null. Being observable, it notifies bound views when children are added or
            // removed.
            ChildItems = new ObservableCollection<ContentItem>();
        }

        public ObservableCollection<ContentItem> ChildItems { get; private set; }
        public bool IsGroup { get; set; }
    }
}
