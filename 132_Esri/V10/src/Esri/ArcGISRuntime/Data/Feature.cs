using System.Collections.Generic;
using System.ComponentModel;

namespace Esri.ArcGISRuntime.Data
{
    /// <summary>
    /// A geometry with attributes. Written from its callers (Graphic, GeodatabaseFeature and the
    /// REST result readers).
    /// </summary>
    public abstract class Feature : INotifyPropertyChanged
    {
        private Geometry.Geometry _geometry;

        internal Feature(IDictionary<string, object> attributes, Geometry.Geometry geometry)
        {
            Attributes = attributes ?? new AttributeDictionary();
            _geometry = geometry;
        }

        /// <summary>
        /// Gets the attributes, by field name.
        /// </summary>
        public IDictionary<string, object> Attributes { get; private set; }

        /// <summary>
        /// Gets or sets the geometry.
        /// </summary>
        public Geometry.Geometry Geometry
        {
            get { return _geometry; }
            set
            {
                if (!ReferenceEquals(_geometry, value))
                {
                    _geometry = value;
                    OnPropertyChanged("Geometry");
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName)
        {
            var changed = PropertyChanged;
            if (changed != null)
            {
                changed(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
