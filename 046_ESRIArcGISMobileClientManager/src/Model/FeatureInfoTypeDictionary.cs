/*
 * Maps each FeatureLayerInfo to the list of feature types of its layer. The constructor gathers
 * the non-null layers, builds a FeatureTypeDictionary from them with the given swatch size, and
 * copies each layer's types onto the info whose name matches that layer's name. Both
 * GetFeatureType overloads delegate to that inner dictionary.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ESRI.ArcGIS.Mobile.Client;
using ESRI.ArcGIS.Mobile.MobileServices;
using ESRI.ArcGIS.Mobile.ClientManager.Model.MapDataSources;
using ESRI.ArcGIS.Mobile.SpatialReferences;
using ESRI.ArcGIS.Mobile.FeatureCaching;
using ESRI.ArcGIS.Mobile.Client.Tasks.WorkList;
using FeatureLayerInfo = ESRI.ArcGIS.Mobile.Client.FeatureLayerInfo;
using FeatureLayer = ESRI.ArcGIS.Mobile.MobileServices.FeatureLayer;

namespace ESRI.ArcGIS.Mobile.ClientManager.Model
{
    public class FeatureInfoTypeDictionary : Dictionary<FeatureLayerInfo, List<FeatureType>>
    {
        private FeatureTypeDictionary m_featureTypeDictionary;
        private IEnumerable<FeatureLayerInfo> m_featureLayerInfos;

        /// <summary>
        /// This dictionary used to get the Types of featurelayerinfo.
        /// </summary>
        /// <param name="featureLayerInfos"></param>
        /// <param name="swatchSize"></param>
        public FeatureInfoTypeDictionary(IEnumerable<FeatureLayerInfo> featureLayerInfos, int swatchSize)
        {
            m_featureLayerInfos = featureLayerInfos;
            List<FeatureLayer> layers = new List<FeatureLayer>();
            foreach (FeatureLayerInfo fi in featureLayerInfos)
            {
                if (fi.FeatureLayer != null)
                    layers.Add(fi.FeatureLayer);
                // Each info is added first with a null list. An info without a layer, or with no
                // name match, stays in the dictionary with a null value. A duplicate info makes
                // Add throw ArgumentException.
                this.Add(fi, null);
            }
            m_featureTypeDictionary = new FeatureTypeDictionary(layers.AsEnumerable(), swatchSize);
            foreach (FeatureLayer layer in m_featureTypeDictionary.Keys)
            {
                // Layers are matched to infos by name, and the first info with a matching name
                // wins. If two infos share a layer name, only the first one receives types.
                FeatureLayerInfo fi = GetFeatureInfoLayer(layer.Name);
                if (fi != null)
                {
                    // ToList copies the types into a new list owned by this dictionary.
                    this[fi] = m_featureTypeDictionary[layer].ToList();
                }
            }
        }

        public FeatureType GetFeatureType(FeatureDataRow fdr)
        {
            return m_featureTypeDictionary.GetFeatureType(fdr);
        }

        public FeatureType GetFeatureType(FeatureDataReader fdr)
        {
            // The reader is checked for null and for being closed before the lookup, which throws
            // ArgumentNullException or ArgumentException respectively.
            if (fdr == null)
            {
                throw new ArgumentNullException();
            }
            if (fdr.IsClosed)
            {
                throw new ArgumentException();
            }
            return m_featureTypeDictionary.GetFeatureType(fdr);
        }

        private FeatureLayerInfo GetFeatureInfoLayer(string featureLayername)
        {
            FeatureLayerInfo fi = null;
            foreach (FeatureLayerInfo layerInfo in m_featureLayerInfos)
            {
                if (layerInfo.Name == featureLayername)
                {
                    fi = layerInfo;
                    break;
                }
            }
            return fi;
        }
    }
}
