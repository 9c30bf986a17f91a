// Written from its callers.
using System.Collections.ObjectModel;
using System.ComponentModel;
using ESRI.ArcGIS.Client;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    /// <summary>
    /// The rows of one layer that could not be located, as the fix-locations pane lists them; the
    /// selected entry is the expanded one.
    /// </summary>
    public class LayerErrorsInfo : INotifyPropertyChanged
    {
        private bool isSelected;
        private ObservableCollection<LookupError> errors;

        public Layer Layer { get; set; }

        public LookupErrorsViewModel ViewModel { get; set; }

        public ObservableCollection<LookupError> Errors
        {
            get { return errors; }
            set { errors = value; OnPropertyChanged("Errors"); }
        }

        public bool IsSelected
        {
            get { return isSelected; }
            set { isSelected = value; OnPropertyChanged("IsSelected"); }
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
