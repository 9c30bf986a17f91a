/*
 * Maps each feature source model to its feature types, with an all-types entry at the head of each
 * list. The constructor registers every model first, then builds a FeatureTypeDictionary from the
 * models that have a FeatureSource, then matches its sources back to models by name. The
 * GetFeatureType overloads look rows and readers up in that dictionary.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ESRI.ArcGIS.Mobile.ClientManager.Properties;
using ESRI.ArcGIS.Mobile.ClientManager.Models.MapLayerModels;
using ESRI.ArcGIS.Mobile.FeatureCaching;
using ESRI.ArcGIS.Mobile.Client.Tasks.WorkList;

namespace ESRI.ArcGIS.Mobile.ClientManager.Models
{
    public class FeatureInfoTypeDictionary : Dictionary<FeatureSourceModel, List<FeatureType>>
    {
        private FeatureTypeDictionary _featureTypeDictionary;

        internal FeatureInfoTypeDictionary()
        { 
        }

        public FeatureInfoTypeDictionary(IEnumerable<FeatureSourceModel> featureLayerInfos, int swatchSize)
        {
            // Stored first because GetFeatureSourceModel reads it during the second loop.
            _featureSourceInfos = featureLayerInfos;

            List<FeatureSource> sources =
                new List<FeatureSource>();

            foreach (FeatureSourceModel fsInfo in featureLayerInfos)
            {
                //Some Layers will not have FeatureSources (SQL, WMS, WFS)
                if (fsInfo.FeatureSource != null)
                {
                    sources.Add(fsInfo.FeatureSource);
                }

                // Every model becomes a key, so models without a FeatureSource stay in the
                // dictionary with a null list.
                Add(fsInfo, null);
            }

            _featureTypeDictionary = new FeatureTypeDictionary(sources, swatchSize);

            foreach (FeatureSource source in _featureTypeDictionary.Keys)
            {
                // Matching ignores case and the first model with that name wins; sources with no
                // match are left out.
                FeatureSourceModel myFS = GetFeatureSourceModel(source.Name);
                if (myFS == null)
                {
                    continue;
                }

                //add an all types to the list
                List<FeatureType> types = _featureTypeDictionary[source].ToList();

                // ToList made a copy, so inserting the all-types entry at index 0 leaves the
                // FeatureTypeDictionary's own list unchanged.
                types.Insert(0, new FeatureType(
                             Resources.FeatureTypeDictionay_AllFeatureTypes,
                             null, 0, myFS.FeatureSource)
                    );

                this[myFS] = types;
            }
        }

        private IEnumerable<FeatureSourceModel> _featureSourceInfos;

        public FeatureType GetFeatureType(FeatureDataRow fdr)
        {
            return _featureTypeDictionary.GetFeatureType(fdr);
        }
        
        public FeatureType GetFeatureType(FeatureDataReader fdr)
        {
            // A null reader throws ArgumentNullException and a closed one throws
            // ArgumentException, both before any lookup.
            if (fdr == null)
            {
                throw new ArgumentNullException();
            }

            if (fdr.IsClosed)
            {
                throw new ArgumentException();
            }

            return _featureTypeDictionary.GetFeatureType(fdr);
        }

        private FeatureSourceModel GetFeatureSourceModel(string featureSourceName)
        {
            foreach (FeatureSourceModel fsInfo in _featureSourceInfos)
            {
                if (string.Compare(fsInfo.Name, featureSourceName, true) == 0)
                {
                    return fsInfo;
                }
            }
            return null;
        }
    }
}
