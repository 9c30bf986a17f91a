// Stands in for LegendItemViewModel of the map API's toolkit (not in the tree): one entry of the legend.
using System.ComponentModel;
using System.Windows.Media;

namespace ESRI.ArcGIS.Client.Toolkit.Primitives
{
    public class LegendItemViewModel : INotifyPropertyChanged
    {
        private string label;
        private string description;

        public string Label
        {
            get { return label; }
            set { label = value; OnPropertyChanged("Label"); }
        }

        public string Description
        {
            get { return description; }
            set { description = value; OnPropertyChanged("Description"); }
        }

        public ImageSource ImageSource { get; set; }

        public object Tag { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName)
        {
            var handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
