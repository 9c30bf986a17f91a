using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using ESRI.ArcGIS.Mobile.FeatureCaching;

namespace ESRI.ArcGIS.Mobile.Client.Tasks.WorkList
{
    /// <summary>
    /// The feature types of each feature source of the project, in the source's order (the
    /// position is the ordinal searches store), with swatches of one size for lists.
    /// </summary>
    public class FeatureTypeDictionary : IDisposable
    {
        private readonly Dictionary<FeatureSource, Collection<FeatureType>> m_featureTypes = new Dictionary<FeatureSource, Collection<FeatureType>>();
        private readonly int m_swatchSize;

        public FeatureTypeDictionary(IEnumerable<FeatureSource> featureSources, int swatchSize)
        {
            m_swatchSize = swatchSize;
            foreach (FeatureSource featureSource in featureSources)
                Add(featureSource);
        }

        /// <summary>
        /// Gets the feature types of a source; a source not seen before is added.
        /// </summary>
        public Collection<FeatureType> this[FeatureSource featureSource]
        {
            get
            {
                Collection<FeatureType> types;
                if (!m_featureTypes.TryGetValue(featureSource, out types))
                    types = Add(featureSource);
                return types;
            }
        }

        /// <summary>
        /// The sources whose feature types are held.
        /// </summary>
        public IEnumerable<FeatureSource> Keys
        {
            get { return m_featureTypes.Keys; }
        }

        /// <summary>
        /// The feature type of a row, as held for its source.
        /// </summary>
        public FeatureType GetFeatureType(FeatureDataRow row)
        {
            FeatureType featureType = row.FeatureType;
            if (featureType == null || row.FeatureSource == null)
                return featureType;
            foreach (FeatureType held in this[row.FeatureSource])
            {
                if (held.Id == featureType.Id)
                    return held;
            }
            return featureType;
        }

        /// <summary>
        /// The feature type of the reader's current row.
        /// </summary>
        public FeatureType GetFeatureType(FeatureDataReader reader)
        {
            return GetFeatureType(reader.GetFeatureDataRow());
        }

        public int SwatchSize
        {
            get { return m_swatchSize; }
        }

        private Collection<FeatureType> Add(FeatureSource featureSource)
        {
            List<FeatureType> types = new List<FeatureType>(featureSource.FeatureTypes);
            foreach (FeatureType type in types)
            {
                Bitmap swatch = type.Swatch;
                if (swatch.Width != m_swatchSize || swatch.Height != m_swatchSize)
                    type.Swatch = new Bitmap(swatch, m_swatchSize, m_swatchSize);
            }
            m_featureTypes[featureSource] = new Collection<FeatureType>(types);
            return m_featureTypes[featureSource];
        }

        public void Clear()
        {
            m_featureTypes.Clear();
        }

        public void Dispose()
        {
            Clear();
        }
    }
}
