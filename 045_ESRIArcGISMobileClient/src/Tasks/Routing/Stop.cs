// Written from its callers: one stop of a route, a map location with its description and flag.
using System.Windows.Media;
using ESRI.ArcGIS.Mobile.Geometries;

namespace ESRI.ArcGIS.Mobile.Client.Tasks.Routing
{
    /// <summary>
    /// A route stop: the location, the address text found for it, and the name and flag the list shows.
    /// </summary>
    public class Stop : ObservableObject
    {
        private string _description;
        private string _name;
        private ImageSource _icon;

        public Stop(Coordinate coordinate)
            : this(coordinate, null)
        {
        }

        public Stop(Coordinate coordinate, string description)
        {
            Coordinate = coordinate;
            _description = description;
        }

        public Coordinate Coordinate { get; private set; }

        public string Description
        {
            get { return _description; }
            set
            {
                if (_description == value)
                    return;
                _description = value;
                OnPropertyChanged("Description");
            }
        }

        public string Name
        {
            get { return _name; }
            set
            {
                if (_name == value)
                    return;
                _name = value;
                OnPropertyChanged("Name");
            }
        }

        public ImageSource Icon
        {
            get { return _icon; }
            set
            {
                if (_icon == value)
                    return;
                _icon = value;
                OnPropertyChanged("Icon");
            }
        }
    }
}
