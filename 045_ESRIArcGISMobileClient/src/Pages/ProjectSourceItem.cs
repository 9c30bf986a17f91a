// Written from its callers: one entry of the project source list (server, the online service or a portal).
using System.Windows.Media;
using ESRI.ArcGIS.Mobile.Client.ArcGisOnlineServices;

namespace ESRI.ArcGIS.Mobile.Client.Pages
{
    /// <summary>
    /// A place projects are downloaded from: its kind, name and URL, an example URL and its image.
    /// </summary>
    public class ProjectSourceItem : ObservableObject
    {
        private string _name;
        private string _url;
        private bool _isSelected;

        public string Name
        {
            get { return _name; }
            set
            {
                _name = value;
                OnPropertyChanged("Name");
            }
        }

        public string Url
        {
            get { return _url; }
            set
            {
                _url = value;
                OnPropertyChanged("Url");
            }
        }

        public PackageSourceType SourceType { get; set; }

        public ImageSource Image { get; set; }

        public string Example { get; set; }

        public bool IsSelected
        {
            get { return _isSelected; }
            set
            {
                _isSelected = value;
                OnPropertyChanged("IsSelected");
            }
        }
    }
}
