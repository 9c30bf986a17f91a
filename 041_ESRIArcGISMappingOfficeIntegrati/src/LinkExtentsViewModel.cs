// Written from its callers.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Input;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Excel
{
    /// <summary>
    /// The maps whose extent the others can follow (the maps not minimized), with the one chosen as the source:
    /// the focused map when it is among them.
    /// </summary>
    public class LinkExtentsViewModel : INotifyPropertyChanged, IFinishable
    {
        /// <summary>
        /// Stays null when the constructor gets no manager.
        /// </summary>
        private readonly MapManager _mapManager;
        private ObservableCollection<MapWindow> _mapWindows = new ObservableCollection<MapWindow>();
        private MapWindow _selectedMap;
        private ICommand _complete;
        private ICommand _cancel;

        public LinkExtentsViewModel(MapManager mapManager, string focusMapId)
        {
            _mapManager = mapManager;
            // With no manager, the list stays empty and no map is selected.
            if (_mapManager == null)
                return;
            // Minimized maps are left out, so they can never be offered as the source.
            foreach (EMFMap map in _mapManager.Maps.Where(m => !m.IsMapMinimized))
                _mapWindows.Add(new MapWindow { Id = map.Id, Name = map.Name, Title = map.Name, esriSheetId = map.EsriSheetId });
            // Null when the focused map is minimized or no id matches, so no map is selected.
            _selectedMap = _mapWindows.FirstOrDefault(w => w.Id == focusMapId);
        }

        public ObservableCollection<MapWindow> MapWindows
        {
            get { return _mapWindows; }
            set
            {
                // Replacing the whole collection notifies here; adds and removes notify through
                // the collection itself.
                _mapWindows = value;
                OnPropertyChanged("MapWindows");
            }
        }

        public MapWindow SelectedMap
        {
            get { return _selectedMap; }
            set
            {
                _selectedMap = value;
                OnPropertyChanged("SelectedMap");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        public ICommand Complete
        {
            get { return _complete; }
            set
            {
                _complete = value;
                OnPropertyChanged("Complete");
            }
        }

        public ICommand Cancel
        {
            get { return _cancel; }
            set
            {
                _cancel = value;
                OnPropertyChanged("Cancel");
            }
        }

        /// <summary>
        /// Completing and Canceling raise no change notification, unlike the commands above.
        /// </summary>
        public bool Completing { get; set; }

        public bool Canceling { get; set; }
    }
}
