using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using ESRI.ArcGIS.Client.Geometry;

namespace ESRI.ArcGIS.Client.WebMap
{
    /// <summary>
    /// Represents a portal item info document.
    /// </summary>
    public sealed class ItemInfo
    {
        /// <summary>
        /// Private, so instances are only built inside this class, as FromJson does.
        /// </summary>
        private ItemInfo()
        {
        }

        /// <summary>
        /// Gets the item id.
        /// </summary>        
        public string ID { get; private set; }

        /// <summary>
        /// Gets the item name.
        /// </summary>
        public string Item { get; private set; }

        /// <summary>
        /// Gets the item type.
        /// </summary>
        public string ItemType { get; private set; }

        /// <summary>
        /// Gets the item owner.
        /// </summary>
        public string Owner { get; private set; }

        /// <summary>
        /// Gets the upload time.
        /// </summary>
        public DateTime Uploaded { get; private set; }

        /// <summary>
        /// Gets the title.
        /// </summary>        
        public string Title { get; private set; }

        /// <summary>
        /// Gets the description.
        /// </summary>        
        public string Description { get; private set; }

        /// <summary>
        /// Gets the thumbnail image.
        /// </summary>        
        public ImageSource Thumbnail { get; set; }

        /// <summary>
        /// Gets the item extent.
        /// </summary>        
        public Envelope Extent { get; private set; }

        /// <summary>
        /// Gets the list of item tags.
        /// </summary>        
        public IEnumerable<string> Tags { get; private set; }

        /// <summary>
        /// Gets the item type, e.g. Map Service.
        /// </summary>        
        public string Type { get; private set; }

        /// <summary>
        /// Gets the item snippet.
        /// </summary>        
        public string Snippet { get; private set; }

        /// <summary>
        /// Gets the item license info.
        /// </summary>        
        public string LicenseInfo { get; private set; }

        /// <summary>
        /// Gets the item access information.
        /// </summary>        
        public string AccessInformation { get; private set; }

        /// <summary>
        /// Gets the number of comments.
        /// </summary>        
        public int NumberOfComments { get; private set; }

        /// <summary>
        /// Gets the number of ratings.
        /// </summary>        
        public int NumberOfRatings { get; private set; }

        /// <summary>
        /// Gets the average rating.
        /// </summary>        
        public double AverageRating { get; private set; }

        /// <summary>
        /// Missing keys leave their properties at default values. baseItemUrl is the prefix for the
        /// thumbnail path.
        /// </summary>
        internal static ItemInfo FromJson(IDictionary<string, object> data, string baseItemUrl)
        {
            var item = new ItemInfo();

            // handle the case that the data is loaded from the api and might have a wrapping "item"
            if (data.ContainsKey("item") && data["item"] is IDictionary<string, object>)
            {
                // Replacing data means the later thumbnail and extent lookups on data also use the
                // inner dictionary.
                data = data["item"] as IDictionary<string, object>;
            }

            var dict = new PropertyDictionary(data);
            item.ID = dict.GetValue<string>("id");
            item.Item = dict.GetValue<string>("item");
            item.ItemType = dict.GetValue<string>("itemType");
            item.Owner = dict.GetValue<string>("owner");

            // Falls back to "created" when "uploaded" is absent; with neither, Uploaded stays
            // DateTime.MinValue.
            var uploaded = dict.ContainsKey("uploaded") ? dict["uploaded"]
                : ((dict.ContainsKey("created")) ? dict["created"] : null);
            if (uploaded != null)
            {
                try
                {
                    // Milliseconds since the Unix epoch, in UTC; 86400000 gives one day after the
                    // epoch. An unconvertible value is ignored, leaving the default.
                    item.Uploaded = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)
                        .AddMilliseconds(Convert.ToDouble(uploaded, CultureInfo.InvariantCulture));
                }
                catch { }
            }
            item.Title = dict.GetValue<string>("title");

            // Tags come from "tags" and non-string entries are dropped; when GetValue
            // gives null, Tags stays null rather than empty.
            var tags = dict.GetValue<System.Collections.IEnumerable>("tags");
            if (tags != null)
            {
                var tagList = new List<string>();
                foreach (var entry in tags)
                {
                    if (entry is string)
                    {
                        tagList.Add(entry as string);
                    }
                }
                item.Tags = tagList;
            }
            item.Type = dict.GetValue<string>("type");
            item.Description = dict.GetValue<string>("description");
            item.LicenseInfo = dict.GetValue<string>("licenseInfo");
            item.Snippet = dict.GetValue<string>("snippet");
            item.AccessInformation = dict.GetValue<string>("accessInformation");
            
            // A failed conversion is swallowed and the property keeps 0.
            if (dict.ContainsKey("numComments"))
            {
                try { item.NumberOfComments = Convert.ToInt32(dict["numComments"], CultureInfo.InvariantCulture); }
                catch {}
            }

            if (dict.ContainsKey("numRatings"))
            {
                try { item.NumberOfRatings = Convert.ToInt32(dict["numRatings"], CultureInfo.InvariantCulture); }
                catch { }
            }

            if (dict.ContainsKey("avgRating"))
            {
                try { item.AverageRating = Convert.ToDouble(dict["avgRating"], CultureInfo.InvariantCulture); }
                catch {}
            }

            // Thumbnail is stored as a string
            if (data.ContainsKey("thumbnail"))
            {
                var thumbnail = dict.GetValue<string>("thumbnail");
                if (!string.IsNullOrEmpty(thumbnail))
                {
                    var bmi = new BitmapImage();
                    // The thumbnail path is relative to the item's info folder: base "B" and
                    // thumbnail "t.png" give "B/info/t.png". A result that is not an absolute URI
                    // throws out of FromJson.
                    var url = new Uri(string.Format("{0}/info/{1}", baseItemUrl, thumbnail), UriKind.Absolute);
                    ArcGISWebClient wc = new ArcGISWebClient();
                    // The handler is attached before the request starts so the completion is not
                    // missed.
                    wc.OpenReadCompleted += (wcObj, ea) =>
                        {
                            if (ea.Error == null)
                            {
                                try
                                {
                                    // Thumbnail is assigned only after EndInit succeeds, so a
                                    // failed download or undecodable image leaves it null.
                                    bmi.BeginInit();
                                    bmi.StreamSource = ea.Result;
                                    bmi.EndInit();
                                    item.Thumbnail = bmi;
                                }
                                catch (Exception)
                                {
                                }
                            }
                        };
                    // Not awaited: FromJson returns before the thumbnail arrives, and Thumbnail is
                    // set later from the completion handler.
                    wc.OpenReadAsync(url, null, ArcGISWebClient.HttpMethods.Auto, null);
                }
            }

            if (data.ContainsKey("extent"))
            {
                // The extent is nested coordinate pairs, flattened in order; [[-10,-5],[10,5]]
                // gives Envelope(-10,-5,10,5).
                var bbox = data["extent"] as System.Collections.IEnumerable;
                if (bbox != null)
                {
                    var bboxList = new List<double>(4); // xmin, ymin, xmax, ymax
                    foreach (var e in bbox)
                    {
                        // Each entry must itself be enumerable, or this foreach throws and the
                        // exception leaves FromJson.
                        foreach (var c in e as System.Collections.IEnumerable)
                        {
                            bboxList.Add(Convert.ToDouble(c));
                        }
                    }
                    // Fewer than four numbers leaves Extent null; numbers beyond the fourth are
                    // ignored.
                    if (bboxList.Count > 3)
                    {
                        // Coordinates are taken as WGS 84 longitude and latitude, WKID 4326.
                        item.Extent = new Envelope(bboxList[0], bboxList[1], bboxList[2], bboxList[3])
                        {
                            SpatialReference = new SpatialReference(4326)
                        };
                    }
                }
            }
            return item;
        }
    }
}
