/*
 * Keeps the layers chosen for download as pairs of cache directory and layer name, and turns them
 * into feature sources from the current project only when first needed. ReadXml or ReadJson fill
 * the name pairs. The first get of FeatureSources or FeatureSourceAttachments runs Initialize,
 * which looks each pair up and sorts the matches into a download list and an attachment list. Both
 * writers emit the raw pairs until that lookup has run, and afterwards rebuild each entry from the
 * download list, so the saved form follows whichever state the object is in.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

using ESRI.ArcGIS.Mobile.FeatureCaching;

namespace ESRI.ArcGIS.Mobile.Client.Tasks.Synchronization
{
    /// <summary>
    /// Stores the layers for download
    /// </summary>
    public class DownloadSettings : IXmlSerializable, IJsonSerializer
    {
        /// <summary>
        /// Set by Initialize; while it is false, both feature-source lists are empty and the name
        /// pairs are the only record of the chosen layers. ReadJson does not clear it, so names
        /// read after the first lookup reach the lists only through another call to Initialize.
        /// </summary>
        private bool _isInitialized = false;

        /// <summary>
        /// Key is the mobile cache directory and Value is the layer name, kept in the order read;
        /// duplicates are not filtered out.
        /// </summary>
        private List<KeyValuePair<string, string>> _layerNameList = new List<KeyValuePair<string, string>>();
        private List<FeatureSource> _featureSources = new List<FeatureSource>();
        /// <summary>
        /// Sources whose attachments are to be fetched; a source can sit in this list and in
        /// _featureSources at once.
        /// </summary>
        private List<FeatureSource> _featureSourcesAttachments = new List<FeatureSource>();

        internal DownloadSettings()
        {
        }

        internal void Initialize()
        {
            // Clearing first lets Initialize run again without adding each source twice.
            _featureSources.Clear();
            _featureSourcesAttachments.Clear();

            for (int i = 0; i < _layerNameList.Count; i++)
            {
                string mobileCacheDirectory = _layerNameList[i].Key;
                string layerName = _layerNameList[i].Value;

                // A pair the project can't match yields null and is dropped from both lists,
                // though it stays in _layerNameList.
                FeatureSource featureSource = MobileApplication.Current.Project.FindFeatureSource(mobileCacheDirectory, layerName);
                if (featureSource != null)
                {
                    FeatureSourceInfo fsInfo = MobileApplication.Current.Project.FindFeatureSourceInfo(featureSource);
                    // The two tests are independent. For example, a source with DownloadUpdates
                    // false but with attachments present and allowed lands only in the attachment
                    // list.
                    if (fsInfo != null && fsInfo.DownloadUpdates)
                    {
                        _featureSources.Add(featureSource);
                    }
                    if (fsInfo != null && featureSource.AttachmentManager.HasAttachments && fsInfo.AllowAttachments)
                    {
                        _featureSourcesAttachments.Add(featureSource);
                    }
                }
            }

            _isInitialized = true;
        }

        internal List<FeatureSource> FeatureSources
        {
            get
            {
                if (!_isInitialized)
                {
                    Initialize();
                }
                return _featureSources;
            }
        }

        internal List<FeatureSource> FeatureSourceAttachments
        {
            get
            {
                if (!_isInitialized)
                {
                    Initialize();
                }
                return _featureSourcesAttachments;
            }
        }

        //XmlSerializable members
        #region IXmlSerializable Members

        [Obsolete("Do not use")]
        public XmlSchema GetSchema()
        {
            return null;
        }

        [Obsolete("Use ReadJson method")]
        public void ReadXml(XmlReader reader)
        {
            // ReadToDescendant only moves forward inside the current element, so a
            // DownloadSettings without a Layers child leaves only the final Skip to run.
            if (reader.ReadToDescendant("Layers"))
            {
                if (reader.ReadToDescendant("Layer"))
                {
                    string mobileServiceCacheDir = reader.GetAttribute("mobileCacheDirectory");
                    string layerName = reader.GetAttribute("name");
                    Add(mobileServiceCacheDir, layerName);

                    // ReadToNextSibling returns false on the closing Layers tag and leaves the
                    // reader there for the Skip below.
                    while (reader.ReadToNextSibling("Layer"))
                    {
                        mobileServiceCacheDir = reader.GetAttribute("mobileCacheDirectory");
                        layerName = reader.GetAttribute("name");
                        
                        if (!String.IsNullOrEmpty(layerName))
                        {
                            Add(mobileServiceCacheDir, layerName);
                        }
                    }
                }
                reader.Skip(); // skip "Layers" element
            }
            reader.Skip(); // skip "DownloadSettings" element
        }

        private void Add(string mobileServiceCacheDir, string layerName)
        {
            _layerNameList.Add(new KeyValuePair<string, string>(mobileServiceCacheDir, layerName));
        }

        [Obsolete("Use WriteJson method")]
        public void WriteXml(XmlWriter writer)
        {
            writer.WriteStartElement("Layers");
            // Until the names read are looked up in the project's caches (the lists are still
            // empty then), they are written back as they were read.
            if (!_isInitialized)
            {
                foreach (KeyValuePair<string, string> layerName in _layerNameList)
                {
                    writer.WriteStartElement("Layer");
                    writer.WriteAttributeString("mobileCacheDirectory", layerName.Key);
                    writer.WriteAttributeString("name", layerName.Value);
                    writer.WriteEndElement();
                }
            }
            // This loop writes only after Initialize has run. Entries then come from sources that
            // passed the DownloadUpdates test, so attachment-only sources and names the project
            // couldn't match are not written. Reading the field rather than the property keeps
            // writing from triggering the lookup.
            foreach (FeatureSource featureSource in _featureSources)
            {
                string name = featureSource.Name;
                writer.WriteStartElement("Layer");
                // The directory comes from the project's record for the source's cache, not from
                // the pair that was read.
                CacheMapLayerInfo cacheMapLayerInfo = MobileApplication.Current.Project.FindMobileCacheMapLayerInfo(featureSource.MobileCache);
                string mobileCacheDir = cacheMapLayerInfo.CacheDirectory;
                writer.WriteAttributeString("mobileCacheDirectory", mobileCacheDir);
                writer.WriteAttributeString("name", name);
                writer.WriteEndElement();
            }
            writer.WriteEndElement();
        }

        #endregion

        #region IJsonSerializer Members

        public void ReadJson(IDictionary<string, object> readData)
        {
            // With no downloadSettings entry, the names already held, such as those from ReadXml,
            // are kept.
            if (!readData.ContainsKey("downloadSettings"))
            {
                return;
            }

            Dictionary<string, object> downloadSettings = readData["downloadSettings"] as Dictionary<string, object>;

            // The saved settings, read after the project file, replace the names it gave.
            _layerNameList.Clear();
            // A layers array is required here. Each entry must be a dictionary holding a layer
            // dictionary, and mobileCacheDirectory or name becomes null when its value isn't a
            // string.
            ArrayList layers = downloadSettings["layers"] as ArrayList;
            foreach (Dictionary<string, object> layerData in layers)
            {
                Dictionary<string, object> layer = layerData["layer"] as Dictionary<string, object>;
                string mobileServiceCacheDir = layer["mobileCacheDirectory"] as string;
                string layerName = layer["name"] as string;
                Add(mobileServiceCacheDir, layerName);
            }
        }

        public void WriteJson(IDictionary<string, object> writeData)
        {
            Dictionary<string, object> downloadSettings = new Dictionary<string, object>();
            // Add throws if writeData already holds a downloadSettings key, so each target
            // dictionary takes one call.
            writeData.Add("downloadSettings", downloadSettings);

            List<object> layersArray = new List<object>();
            downloadSettings.Add("layers", layersArray);
            // As in WriteXml, names not yet looked up are written back as they were read.
            if (!_isInitialized)
            {
                foreach (KeyValuePair<string, string> layerName in _layerNameList)
                {
                    Dictionary<string, object> layerData = new Dictionary<string, object>();
                    Dictionary<string, object> layer = new Dictionary<string, object>();
                    layerData.Add("layer", layer);
                    layer.Add("mobileCacheDirectory", layerName.Key);
                    layer.Add("name", layerName.Value);
                    layersArray.Add(layerData);
                }
            }
            // Mirrors the XML writer: after Initialize, entries are rebuilt from the download list
            // in the shape ReadJson reads back.
            foreach (FeatureSource featureSource in _featureSources)
            {
                if (featureSource != null)
                {
                    Dictionary<string, object> layerData = new Dictionary<string, object>();
                    Dictionary<string, object> layer = new Dictionary<string, object>();
                    layerData.Add("layer", layer);
                    string name = featureSource.Name;
                    CacheMapLayerInfo cacheMapLayerInfo = MobileApplication.Current.Project.FindMobileCacheMapLayerInfo(featureSource.MobileCache);
                    string mobileCacheDir = cacheMapLayerInfo.CacheDirectory;
                    layer.Add("mobileCacheDirectory", mobileCacheDir);
                    layer.Add("name", name);
                    layersArray.Add(layerData);
                }
            }
        }

        #endregion
    }
}
