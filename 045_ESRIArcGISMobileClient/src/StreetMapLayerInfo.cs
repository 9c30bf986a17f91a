using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using ESRI.ArcGIS.Mobile;
using ESRI.ArcGIS.Mobile.DataProducts.StreetMapData;

namespace ESRI.ArcGIS.Mobile.Client
{
    /// <summary>
    /// The StreetMapLayerInfo class stores information about a streetmap layer.
    /// It is a MapLayerInfo object which describes the StreetMap layer data source.
    /// </summary>
    [XmlRootAttribute("StreetMapLayer")]
    public class StreetMapLayerInfo : MapLayerInfo
    {
        private string _cacheDirectory;

        internal StreetMapLayerInfo() { }

        /// <summary>
        /// Create the street map layer from the cache directory.
        /// </summary>
        /// <param name="credentialsCallback"></param>
        public override void Initialize(CredentialsRequiredCallback credentialsCallback)
        {
            if (!string.IsNullOrEmpty(CacheDirectory))
            {
                // The layer is built only when the data file is found in the basemap directories;
                // otherwise StreetMapLayer stays as it was and AddToMap does nothing if it is
                // null.
                string path = MobileApplication.Current.FindNavmapFile(MobileApplication.Current.BasemapDirectories, CacheDirectory);
                if (!string.IsNullOrEmpty(path))
                {
                    StreetMapLayer = new ESRI.ArcGIS.Mobile.DataProducts.StreetMapData.StreetMapLayer(path);
                    if (!string.IsNullOrEmpty(Name))
                    {
                        StreetMapLayer.Name = Name;
                    }
                    else
                    {
                        // Without a configured name, the layer takes the name from the string
                        // resource.
                        StreetMapLayer.Name = Properties.Resources.StreetMap;
                    }
                    StreetMapLayer.Visible = Visible;
                    
                }

            }
        }

        /// <summary>
        /// Add the initialized street map layer to the map.
        /// </summary>
        /// <param name="map"></param>
        public override void AddToMap(IMap map)
        {
            if (StreetMapLayer == null)
                return;

            // The dataset is opened only here, just before the layer joins the map, not when
            // Initialize builds it.
            StreetMapLayer.StreetMapDataset.Open();

            map.MapLayers.Add(StreetMapLayer);    
        }

        /// <summary>
        /// Clear the initialized StreetMapLayer object.
        /// </summary>
        public override void Uninitialize()
        {
            // Drops the layer reference only; the dataset opened in AddToMap is not closed here.
            StreetMapLayer = null;
        }

        ///<summary>Reference to the ESRI.ArcGIS.Mobile.DataProducts.StreetMapData.StreetMapLayer object</summary> 
        public StreetMapLayer StreetMapLayer { get; set; }

        /// <summary>The name of the cache folder where the StreetMap data is stored.</summary>
        public string CacheDirectory
        {
            get { return _cacheDirectory; }
            set 
            {
                // Notifies only on a real change, so setting the same folder again raises no
                // event.
                if (value != _cacheDirectory)
                {
                    _cacheDirectory = value;
                    NotifyPropertyChanged("CacheDirectory");
                }
            }
        }
        /// <summary>
        /// Read StreetMapLayerInfo data from an XmlReader.
        /// </summary>
        [System.Obsolete("Use ReadJson method")]
        public override void ReadXml(XmlReader reader)
        {
            if (reader == null)
            {
                throw new ArgumentNullException("reader");
            }

            _cacheDirectory = reader.GetAttribute("cacheDirectory");
            Name = reader.GetAttribute("name");
            
            // fallback to support reading a .MXD as well
            if (_cacheDirectory == null)
            {
                // A file with neither attribute leaves _cacheDirectory null, and Initialize then
                // creates no layer.
                _cacheDirectory = reader.GetAttribute("folder");
                // In this fallback form the folder name doubles as the layer name, and any "name"
                // attribute read above is replaced.
                Name = _cacheDirectory;
            }

            string visibleValue = reader.GetAttribute("visible");
            if (!string.IsNullOrEmpty(visibleValue))
            {
                // When the attribute is absent or empty, Visible keeps whatever value it already
                // had.
                Visible = Convert.ToBoolean(visibleValue, Utility.EnglishUSCulture.NumberFormat);
            }

            // Advances the reader past this element so the caller's reader is positioned on the
            // following node.
            reader.Read();
        }

        [System.Obsolete("Use WriteJson method")]
        /// <summary>
        /// Write StreetMapLayerInfo data to an XmlWriter.
        /// </summary>
        public override void WriteXml(XmlWriter writer)
        {
            if (writer == null)
            {
                throw new ArgumentNullException("writer");
            }

            writer.WriteAttributeString("cacheDirectory", _cacheDirectory);
            writer.WriteAttributeString("name", Name);
            writer.WriteAttributeString("visible", Visible.ToString());
        }
        /// <summary>
        /// Write StreetMapLayerInfo data to a dictionary.
        /// </summary>
        /// <param name="writeData">The dictionary to write the information to.</param>/// 
        public override void WriteJson(IDictionary<string, object> writeData)
        {
            Dictionary<string, object> dict = new Dictionary<string, object>();
            dict.Add("cacheDirectory", _cacheDirectory);
            dict.Add("name", Name);
            dict.Add("visible", Visible);
            // The settings go under one nested entry, the same key ReadJson looks for; Add throws
            // if writeData already holds that key.
            writeData.Add("streetMapLayer", dict);
            
        }
        /// <summary>
        /// Read StreetMapLayerInfo data from a dictionary
        /// </summary>
        /// <param name="readData"> The dictionary to read the data from </param>
        public override void ReadJson(IDictionary<string, object> readData)
        {
            // Without a "streetMapLayer" entry, every property keeps its current value.
            if  (!readData.ContainsKey("streetMapLayer")) return;

            Dictionary<string, object> dict = readData["streetMapLayer"] as Dictionary<string, object>;
            Name = dict["name"] as string;
            // ReadXml and ReadJson assign _cacheDirectory directly, so loading settings raises no
            // "CacheDirectory" change notification; only the property setter does.
            _cacheDirectory = dict["cacheDirectory"] as string;
            Visible = Convert.ToBoolean(dict["visible"]);
        }
    }
}
