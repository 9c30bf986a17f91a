/*
 * Holds the properties shared by generated layers: the header field, the type-id field, the field
 * columns, and feature types keyed by type value. PropertyChanged is raised with the property's
 * name whenever one of these is replaced with a different value.
 */
using System.ComponentModel;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using ESRI.ArcGIS.Client.FeatureService;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    /// <summary>
    /// Base of all layers we would generate; used for common properties between all layers, such as headers and fields
    /// </summary>
    public class LayerInfo : INotifyPropertyChanged
    {
        private string _headerField;
        /// <summary>
        /// Starts as an empty string while HeaderField starts as null, so callers see "" until a
        /// type field is set.
        /// </summary>
        private string _typeIdField = string.Empty;
        private ObservableCollection<Column> _fields;
        private IDictionary<object, FeatureType> _featureTypes;

        public string HeaderField
        {
            get { return _headerField; }
            set
            {
                if (_headerField != value)
                {
                    _headerField = value;
                    OnPropertyChanged("HeaderField");
                }
            }
        }

        public ObservableCollection<Column> Fields
        {
            get
            {
                // The getter never returns null. If Fields is assigned null, the next read creates
                // a fresh empty collection and raises no event.
                if (_fields == null)
                {
                    _fields = new ObservableCollection<Column>();
                }
                return _fields;
            }
            set
            {
                // This is a reference comparison. Adding or removing columns in the current
                // collection raises no Fields event here; only the collection's own change
                // notifications report that.
                if (_fields != value)
                {
                    _fields = value;
                    OnPropertyChanged("Fields");
                }
            }
        }

        public IDictionary<object, FeatureType> FeatureTypes
        {
            get { return _featureTypes; }
            set
            {
                // The dictionary is also compared by reference, so edits made to it in place are
                // not announced.
                if (_featureTypes != value)
                {
                    _featureTypes = value;
                    OnPropertyChanged("FeatureTypes");
                }
            }
        }

        public string TypeIdField
        {
            get { return _typeIdField; }
            set
            {
                if (_typeIdField != value)
                {
                    _typeIdField = value;
                    OnPropertyChanged("TypeIdField");
                }
            }
        }

        private void OnPropertyChanged(string propertyName)
        {
            var handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
    }
}
