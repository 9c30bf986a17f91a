// Written from its callers.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace ESRI.ArcGIS.Mapping.ArcGISOnline
{
    /// <summary>
    /// An item of portal content (a web map, a service, an app configuration): what a search or an item
    /// request returns, and what the add-in adds or updates.
    /// </summary>
    public class ContentItem : INotifyPropertyChanged
    {
        private object thumbnail;

        public ContentItem()
        {
        }

        public ContentItem(IDictionary<string, object> json, string sharingUrl)
        {
            Id = JsonValues.GetString(json, "id");
            Title = JsonValues.GetString(json, "title");
            Type = JsonValues.GetString(json, "type");
            Description = JsonValues.GetString(json, "description");
            Owner = JsonValues.GetString(json, "owner");
            Access = JsonValues.GetString(json, "access");
            Item = JsonValues.GetString(json, "url");
            Tags = JsonValues.GetArray(json, "tags").Select(t => Convert.ToString(t)).ToArray();
            TypeKeywords = JsonValues.GetArray(json, "typeKeywords").Select(t => Convert.ToString(t)).ToArray();
            double[][] extent = JsonValues.GetArray(json, "extent")
                .Select(p => ((System.Collections.IEnumerable)p).Cast<object>().Select(Convert.ToDouble).ToArray())
                .ToArray();
            Extent = extent.Length == 2 ? extent : null;
            string thumbnailName = JsonValues.GetString(json, "thumbnail");
            if (!string.IsNullOrEmpty(thumbnailName) && !string.IsNullOrEmpty(sharingUrl))
                ThumbnailUrl = sharingUrl.TrimEnd('/') + "/content/items/" + Id + "/info/" + thumbnailName;
        }

        public string Id { get; set; }

        public string Title { get; set; }

        public string Type { get; set; }

        /// <summary>
        /// The item type when the item is added; Type is used where it is not set.
        /// </summary>
        public string ItemType { get; set; }

        public string Description { get; set; }

        public string Owner { get; set; }

        /// <summary>
        /// Who can see the item: "private", "shared", "org" or "public".
        /// </summary>
        public string Access { get; set; }

        public string[] Tags { get; set; }

        public string[] TypeKeywords { get; set; }

        /// <summary>
        /// [[xmin, ymin], [xmax, ymax]] in geographic coordinates.
        /// </summary>
        public double[][] Extent { get; set; }

        /// <summary>
        /// The URL of the service the item stands for.
        /// </summary>
        public string Item { get; set; }

        /// <summary>
        /// The item's data (for a web map its JSON).
        /// </summary>
        public string Text { get; set; }

        public string ThumbnailUrl { get; set; }

        public byte[] ThumbnailBytes { get; set; }

        /// <summary>
        /// The loaded thumbnail image, shown by the search results.
        /// </summary>
        public object Thumbnail
        {
            get { return thumbnail; }
            set
            {
                thumbnail = value;
                var handler = PropertyChanged;
                if (handler != null)
                    handler(this, new PropertyChangedEventArgs("Thumbnail"));
            }
        }

        /// <summary>
        /// When set, adding the item replaces the user's item of the same title and type.
        /// </summary>
        public bool Overwrite { get; set; }

        /// <summary>
        /// When set with RelationshipType, the added item is related to this one.
        /// </summary>
        public string OriginItemId { get; set; }

        public string RelationshipType { get; set; }

        public void UpdateUrlsToHttps()
        {
            if (Item != null && Item.StartsWith("http://", StringComparison.OrdinalIgnoreCase))
                Item = "https://" + Item.Substring("http://".Length);
            if (ThumbnailUrl != null && ThumbnailUrl.StartsWith("http://", StringComparison.OrdinalIgnoreCase))
                ThumbnailUrl = "https://" + ThumbnailUrl.Substring("http://".Length);
        }

        public event PropertyChangedEventHandler PropertyChanged;
    }
}
