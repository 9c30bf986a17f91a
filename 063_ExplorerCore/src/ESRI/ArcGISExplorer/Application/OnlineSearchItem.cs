using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Media.Imaging;

namespace ESRI.ArcGISExplorer.Application
{
    /// <summary>
    /// An item of the portal as its search JSON gives it (names match the JSON keys, case aside).
    /// </summary>
    public class OnlineSearchItem : INotifyPropertyChanged
    {
        private BitmapImage _theThumbnail;

        public event PropertyChangedEventHandler PropertyChanged;

        public OnlineSearchItem()
        {
        }

        /// <summary>
        /// A copy of another item's portal fields (not its thumbnail image).
        /// </summary>
        public OnlineSearchItem(OnlineSearchItem other)
        {
            Id = other.Id; Name = other.Name; Title = other.Title; Type = other.Type; Owner = other.Owner;
            Snippet = other.Snippet; Description = other.Description; Thumbnail = other.Thumbnail;
            AccessInformation = other.AccessInformation; LicenseInfo = other.LicenseInfo; Access = other.Access;
            Url = other.Url; Item = other.Item; Tags = other.Tags; TypeKeywords = other.TypeKeywords; Created = other.Created;
            Modified = other.Modified; AvgRating = other.AvgRating; NumViews = other.NumViews;
        }

        public string Id { get; set; }
        public string Name { get; set; }
        public string Title { get; set; }
        public string Type { get; set; }
        public string Owner { get; set; }
        public string Snippet { get; set; }
        public string Description { get; set; }
        public string Thumbnail { get; set; }
        public string AccessInformation { get; set; }
        public string LicenseInfo { get; set; }
        public string Access { get; set; }
        public string Url { get; set; }

        /// <summary>
        /// The item's file name, or the address of a service item (the portal's "item" field).
        /// </summary>
        public string Item { get; set; }

        /// <summary>
        /// The same as Url, under the name older callers use.
        /// </summary>
        public string URL
        {
            get { return Url; }
            set { Url = value; }
        }
        public string[] Tags { get; set; }
        public string[] TypeKeywords { get; set; }
        public long Created { get; set; }
        public long Modified { get; set; }
        public double AvgRating { get; set; }
        public int NumViews { get; set; }

        /// <summary>
        /// The tags as one comma separated string, the form the portal takes on update.
        /// </summary>
        public string TagList
        {
            get { return Tags == null ? string.Empty : string.Join(",", Tags); }
        }

        public string TypeKeywordsList
        {
            get { return TypeKeywords == null ? string.Empty : string.Join(",", TypeKeywords); }
        }

        /// <summary>
        /// The thumbnail image once downloaded; bound lists are told when it arrives.
        /// </summary>
        public BitmapImage TheThumbnail
        {
            get { return _theThumbnail; }
            set
            {
                _theThumbnail = value;
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs("TheThumbnail"));
            }
        }
    }
}
