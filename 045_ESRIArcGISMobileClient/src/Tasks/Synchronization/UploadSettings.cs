/*
 * Keeps the auto-upload choice, its time interval and the layers picked for upload, and saves or
 * restores them as XML or as a JSON-style dictionary. Layers are held as pairs of cache directory
 * and layer name until the first get of FeatureSources. That get runs Initialize, which looks each
 * pair up in the current project and keeps only sources whose operation is Collect. Both writers
 * go through FeatureSources, so writing triggers that lookup and saves only the sources it kept.
 * SettingsChanged tells other code of changes only when something calls OnSettingsChanged.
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
    /// Stores the layers for upload
    /// </summary>
    public class UploadSettings : IXmlSerializable, IJsonSerializer
    {
        /// <summary>
        /// Set by Initialize. ReadJson replaces the names without clearing it, so once the lookup
        /// has run, newly read names reach FeatureSources only through another call to Initialize.
        /// </summary>
        private bool _isInitialized = false;

        /// <summary>
        /// Key is the mobile cache directory and Value is the layer name, kept in the order read.
        /// </summary>
        private List<KeyValuePair<string, string>> _layerNameList = new List<KeyValuePair<string, string>>();
        private List<FeatureSource> _featureSources = new List<FeatureSource>();

        internal UploadSettings()
        {
            // These defaults stand until a reader supplies values; in XML, a TimeInterval that
            // leaves out minutes or hours keeps the matching value.
            AutoUploadOption = AutoUploadOption.Never;
            AutoUploadMinutes = -1;
            AutoUploadHours = 1;
        }

        internal void Initialize()
        {
            // Clearing first lets Initialize run again without duplicating sources.
            _featureSources.Clear();

            for (int i = 0; i < _layerNameList.Count; i++)
            {
                string mobileCacheDirectory = _layerNameList[i].Key;
                string layerName = _layerNameList[i].Value;

                // Pairs the project can't match, or whose info is missing or has another
                // operation, are left out of the list but stay in _layerNameList.
                FeatureSource featureSource = MobileApplication.Current.Project.FindFeatureSource(mobileCacheDirectory, layerName);
                if (featureSource != null)
                {
                    FeatureSourceInfo fsInfo = MobileApplication.Current.Project.FindFeatureSourceInfo(featureSource);
                    if (fsInfo != null && fsInfo.OperationId == FeatureSourceOperationIds.Collect) // only collect operation can be automatically uploaded
                    {
                        _featureSources.Add(featureSource);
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
                    this.Initialize();
                }
                return _featureSources;
            }
        }

        internal AutoUploadOption AutoUploadOption { get; set; }

        internal double AutoUploadMinutes { get; set; }

        internal double AutoUploadHours { get; set; }

        internal event EventHandler SettingsChanged;

        /// <summary>
        /// Raises SettingsChanged with the given sender and EventArgs.Empty, and does nothing when
        /// no handlers are attached. Nothing in this class calls it, so setting a property alone
        /// raises no event.
        /// </summary>
        internal void OnSettingsChanged(object sender)
        {
            if (SettingsChanged != null)
            {
                SettingsChanged(sender, EventArgs.Empty);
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
            if (reader == null)
            {
                throw new ArgumentNullException("reader");
            }

            // The schema version decides which layout is read. A negative version matches neither
            // branch, so nothing is read and the reader is not moved.
            int schemaVersion = Utility.GetProjectSchemaVersion(reader);
            if (schemaVersion == 0)
            {
                // backwards compatibility
                bool autoUploadWhenCradled = Convert.ToBoolean(reader.GetAttribute("autoUploadWhenCradled"), Utility.EnglishUSCulture.NumberFormat);
                // Convert.ToBoolean gives false for a missing (null) attribute, which selects
                // Never.
                if (autoUploadWhenCradled)
                {
                    AutoUploadOption = AutoUploadOption.WhenCradled;
                }
                else
                {
                    AutoUploadOption = AutoUploadOption.Never;
                }
                // In this layout only the flag is read: minutes, hours and the layer names keep
                // whatever they held, and a single Read steps past the start tag.
                reader.Read();
            }
            else if (schemaVersion > 0)
            {
                // The attribute is required here; Enum.Parse ignores case but throws on a null or
                // unknown name.
                AutoUploadOption = (AutoUploadOption)Enum.Parse(typeof(AutoUploadOption), reader.GetAttribute("autoUploadOption"), true);
                reader.Read();

                while (true)
                {
                    if (reader.Name == "TimeInterval")
                    {
                        if (reader.GetAttribute("minutes") != null)
                        {
                            AutoUploadMinutes = Convert.ToDouble(reader.GetAttribute("minutes"), Utility.EnglishUSCulture.NumberFormat);
                        }

                        if (reader.GetAttribute("hours") != null)
                        {
                            AutoUploadHours = Convert.ToDouble(reader.GetAttribute("hours"), Utility.EnglishUSCulture.NumberFormat);
                        }

                        // One Read moves past TimeInterval, which WriteXml writes as an empty
                        // element holding only attributes.
                        reader.Read();
                    }
                    else if (reader.NodeType == XmlNodeType.EndElement)
                    {
                        reader.Read();
                        break;
                    }
                    else if (reader.Name == "Layers")
                    {
                        // ReadToNextSibling stops on the closing Layers tag, and the Read after
                        // the loop moves past it to the next child.
                        if (reader.ReadToDescendant("Layer"))
                        {
                            string mobileServiceCacheDir = reader.GetAttribute("mobileCacheDirectory");
                            string layerName = reader.GetAttribute("name");
                            Add(mobileServiceCacheDir, layerName);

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
                        reader.Read();
                    }
                    else if (reader.EOF)
                    {
                        // At end of input Skip no longer moves the reader, so without this check
                        // the loop would never end.
                        break;
                    }
                    else
                    {
                        // Elements this loop doesn't know are skipped whole.
                        reader.Skip();
                    }
                }
            }
        }

        private void Add(string mobileServiceCacheDir, string layerName)
        {
            _layerNameList.Add(new KeyValuePair<string, string>(mobileServiceCacheDir, layerName));
        }

        [Obsolete("Use WriteJson method")]
        public void WriteXml(XmlWriter writer)
        {
            if (writer == null)
            {
                throw new ArgumentNullException("writer");
            }

            // The attribute must be written before the TimeInterval child opens, because
            // attributes belong to the element the caller started.
            writer.WriteAttributeString("autoUploadOption", AutoUploadOption.ToString());

            writer.WriteStartElement("TimeInterval");
            // Both numbers use the same fixed number format that ReadXml parses with, so a value
            // such as 1.5 reads back unchanged whatever the device culture.
            writer.WriteAttributeString("minutes", AutoUploadMinutes.ToString(Utility.EnglishUSCulture.NumberFormat));
            writer.WriteAttributeString("hours", AutoUploadHours.ToString(Utility.EnglishUSCulture.NumberFormat));
            writer.WriteEndElement();

            writer.WriteStartElement("Layers");
            // Only layers that were resolved are written. Unresolved names from _layerNameList are
            // not kept.
            foreach (FeatureSource featureSource in FeatureSources)
            {
                string name = featureSource.Name;
                writer.WriteStartElement("Layer");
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
            if (!readData.ContainsKey("uploadSettings"))
            {
                return;
            }

            Dictionary<string, object> uploadSettings = readData["uploadSettings"] as Dictionary<string, object>;
            // autoUploadOption is required once uploadSettings exists; Enum.Parse ignores case and
            // throws on a null or unknown name.
            AutoUploadOption = (AutoUploadOption)Enum.Parse(typeof(AutoUploadOption), uploadSettings["autoUploadOption"] as string, true);

            if (uploadSettings.ContainsKey("timeInterval"))
            {
                Dictionary<string, object> timeInterval = uploadSettings["timeInterval"] as Dictionary<string, object>;
                AutoUploadMinutes = Convert.ToDouble(timeInterval["minutes"]);
                AutoUploadHours = Convert.ToDouble(timeInterval["hours"]);
            }

            // The saved settings, read after the project file, replace the names it gave.
            _layerNameList.Clear();
            // A layers array is required here. Each entry must be a dictionary holding a layer
            // dictionary, and fields that aren't strings become null.
            ArrayList layers = uploadSettings["layers"] as ArrayList;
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
            Dictionary<string, object> uploadSettings = new Dictionary<string, object>();
            writeData.Add("uploadSettings", uploadSettings);
            uploadSettings.Add("autoUploadOption", AutoUploadOption.ToString());

            Dictionary<string, object> timeInterval = new Dictionary<string, object>();
            uploadSettings.Add("timeInterval", timeInterval);
            // Stored as strings in the fixed number format, not as numbers.
            timeInterval.Add("minutes", AutoUploadMinutes.ToString(Utility.EnglishUSCulture.NumberFormat));
            timeInterval.Add("hours", AutoUploadHours.ToString(Utility.EnglishUSCulture.NumberFormat));

            List<object> layersArray = new List<object>();
            uploadSettings.Add("layers", layersArray);
            // Going through the property runs Initialize if needed, so only Collect sources the
            // project matched are written. Each directory comes from the project's record for that
            // source's cache.
            foreach (FeatureSource featureSource in FeatureSources)
            {
                Dictionary<string, object> layerData = new Dictionary<string, object>();
                Dictionary<string, object> layer = new Dictionary<string, object>();
                string name = featureSource.Name;
                layerData.Add("layer", layer);
                CacheMapLayerInfo cacheMapLayerInfo = MobileApplication.Current.Project.FindMobileCacheMapLayerInfo(featureSource.MobileCache);
                string mobileCacheDir = cacheMapLayerInfo.CacheDirectory;
                layer.Add("mobileCacheDirectory", mobileCacheDir);
                layer.Add("name", name);
                layersArray.Add(layerData);
            }
        }

        #endregion
    }
}
