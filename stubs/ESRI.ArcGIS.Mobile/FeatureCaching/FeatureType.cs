// Stand-in for the mobile GIS SDK: FeatureType (ESRI.ArcGIS.Mobile.FeatureCaching).
using System;
using System.Collections.Generic;
using System.Drawing;

namespace ESRI.ArcGIS.Mobile.FeatureCaching
{
    /// <summary>
    /// A kind of feature within a source (a symbol class): its name, swatch and the attribute
    /// values new features of the type start with.
    /// </summary>
    public class FeatureType
    {
        private readonly Dictionary<string, object> _defaultValues = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        public FeatureType(FeatureSource featureSource, int id, string name)
        {
            FeatureSource = featureSource;
            Id = id;
            Name = name;
        }

        /// <summary>
        /// A type with its swatch (a blank one when null).
        /// </summary>
        public FeatureType(string name, Bitmap swatch, int id, FeatureSource featureSource)
            : this(featureSource, id, name)
        {
            _swatch = swatch;
        }

        public FeatureSource FeatureSource { get; internal set; }

        public int Id { get; private set; }

        public string Name { get; set; }

        /// <summary>
        /// Small image of the type's symbol; a blank square when none was drawn.
        /// </summary>
        public Bitmap Swatch
        {
            get
            {
                if (_swatch == null)
                    _swatch = new Bitmap(16, 16);
                return _swatch;
            }
            set { _swatch = value; }
        }
        private Bitmap _swatch;

        /// <summary>
        /// Position of the type among its source's feature types.
        /// </summary>
        public int Ordinal
        {
            get { return FeatureSource == null ? -1 : FeatureSource.FeatureTypes.IndexOf(this); }
        }

        public IDictionary<string, object> DefaultValues
        {
            get { return _defaultValues; }
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
