// Written from its callers.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using ESRI.ArcGIS.Client;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    /// <summary>
    /// The pop-up below the map: the graphics under the last click on the map, shown while ViewVisible
    /// is set, with the infographics commands the map control hands on.
    /// </summary>
    public class PopupViewModel : INotifyPropertyChanged
    {
        private Map map;
        private bool viewVisible;

        public PopupViewModel(Map map)
        {
            // Graphics must exist before Map is set, because the Map setter clears it; swapping
            // these two lines would throw a NullReferenceException.
            Graphics = new ObservableCollection<Graphic>();
            Map = map;
        }

        public ObservableCollection<Graphic> Graphics { get; private set; }

        public IDisplayInfographics InfographicsCommand { get; set; }

        public IDisplayInfographics InfographicsCreateReportCommand { get; set; }

        public Map Map
        {
            get { return map; }
            set
            {
                // Unhooking the old map first keeps clicks on a replaced map from refilling
                // Graphics, and a null map leaves no handler attached.
                if (map != null)
                    map.MouseLeftButtonUp -= Map_MouseLeftButtonUp;
                map = value;
                if (map != null)
                    map.MouseLeftButtonUp += Map_MouseLeftButtonUp;
                // A new map starts with an empty, hidden pop-up, since the old graphics belong to
                // the previous map.
                Graphics.Clear();
                ViewVisible = false;
                OnPropertyChanged("Map");
            }
        }

        public bool ViewVisible
        {
            get { return viewVisible; }
            set
            {
                // Raising the event only on a real change keeps repeated hides from notifying the
                // view.
                if (viewVisible != value)
                {
                    viewVisible = value;
                    OnPropertyChanged("ViewVisible");
                }
            }
        }

        private void Map_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            Point point = e.GetPosition(map);
            Graphics.Clear();
            // Hidden layers are skipped, and Reverse walks the layers from the last in Layers to
            // the first, so the last layer's graphics come first in the list.
            foreach (GraphicsLayer layer in map.Layers.OfType<GraphicsLayer>().Where(l => l.Visible).Reverse())
            {
                // The search takes graphics within a tolerance of 10 around the click point in
                // host coordinates.
                foreach (Graphic graphic in layer.FindGraphicsInHostCoordinates(point, 10))
                    Graphics.Add(graphic);
            }
            // A click that hits nothing hides the pop-up.
            ViewVisible = Graphics.Count > 0;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string propertyName)
        {
            var handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
