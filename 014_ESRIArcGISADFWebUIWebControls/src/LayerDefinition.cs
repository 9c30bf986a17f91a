using System;
using System.Collections;
using System.Collections.Generic;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
    /// <summary>
    /// What a map resource item says about one of its layers: the layer's ID, name and feature type, the format
    /// (renderers, fields) results of the layer are shown with, and the layer's map tips. Kept in the item's
    /// LayerDefinitionCollection and saved as JSON.
    /// </summary>
    [Serializable]
    public class LayerDefinition : IJsonSerializable, ICloneable
    {
        private string m_id;
        private string m_name;
        private FeatureType m_featureType = FeatureType.Point;
        private LayerFormat m_layerFormat;
        private List<LayerMapTips> m_mapTips;

        /// <summary>
        /// Instantiate an empty layer definition.
        /// </summary>
        public LayerDefinition()
        {
        }

        /// <summary>
        /// Gets or sets the ID of the layer in its resource.
        /// </summary>
        public string ID
        {
            get { return m_id; }
            set { m_id = value; }
        }

        /// <summary>
        /// Gets or sets the name of the layer.
        /// </summary>
        public string Name
        {
            get { return m_name; }
            set { m_name = value; }
        }

        /// <summary>
        /// Gets or sets the geometry type of the layer's features.
        /// </summary>
        public FeatureType FeatureType
        {
            get { return m_featureType; }
            set { m_featureType = value; }
        }

        /// <summary>
        /// Gets or sets the format results of this layer are shown with, or null.
        /// </summary>
        public LayerFormat LayerFormat
        {
            get { return m_layerFormat; }
            set { m_layerFormat = value; }
        }

        /// <summary>
        /// Gets or sets the map tips of this layer, or null.
        /// </summary>
        internal List<LayerMapTips> MapTips
        {
            get { return m_mapTips; }
            set { m_mapTips = value; }
        }

        /// <summary>
        /// Returns the definition of a layer of a resource of a map resource manager, or null.
        /// </summary>
        public static LayerDefinition FromMapResourceManager(MapResourceManager manager, string mapResource, string layerID)
        {
            if (manager == null || string.IsNullOrEmpty(mapResource))
                return null;
            MapResourceItem item = manager.ResourceItems.Find(mapResource);
            if (item == null || LayerDefinitionCollection.IsNullOrEmpty(item.populatedLayerDefinitions))
                return null;
            return item.LayerDefinitions[layerID];
        }

        /// <summary>
        /// Writes the definition as JSON: id, name, featureType, and layerFormat and mapTips when set.
        /// </summary>
        public string ToJson()
        {
            ESRI.ArcGIS.ADF.Web.Display.JsonSerializer json = new ESRI.ArcGIS.ADF.Web.Display.JsonSerializer(true);
            json.StartObject();
            json.WriteProperty("id", m_id);
            json.AddSeparator();
            json.WriteProperty("name", m_name);
            json.AddSeparator();
            json.WriteProperty("featureType", m_featureType.ToString());
            if (m_layerFormat != null)
            {
                json.AddSeparator();
                json.StartProperty("layerFormat");
                json.Append(m_layerFormat.ToJson());
            }
            if (m_mapTips != null && m_mapTips.Count > 0)
            {
                json.AddSeparator();
                json.StartProperty("mapTips");
                json.StartArray();
                for (int i = 0; i < m_mapTips.Count; i++)
                {
                    if (i != 0)
                        json.AddSeparator();
                    json.Append(m_mapTips[i].ToJson());
                }
                json.EndArray();
            }
            json.EndObject();
            return json.ToString();
        }

        /// <summary>
        /// Reads the definition from its deserialized JSON.
        /// </summary>
        public void FromJson(IDictionary<string, object> deserializedJson)
        {
            if (deserializedJson == null)
                return;
            object o;
            if (deserializedJson.TryGetValue("id", out o))
                m_id = o as string;
            if (deserializedJson.TryGetValue("name", out o))
                m_name = o as string;
            if (deserializedJson.TryGetValue("featureType", out o) && o is string)
                m_featureType = (FeatureType)Enum.Parse(typeof(FeatureType), (string)o, true);
            if (deserializedJson.TryGetValue("layerFormat", out o) && o is IDictionary<string, object>)
            {
                m_layerFormat = new LayerFormat();
                m_layerFormat.FromJson((IDictionary<string, object>)o);
            }
            if (deserializedJson.TryGetValue("mapTips", out o) && o is IEnumerable)
            {
                m_mapTips = new List<LayerMapTips>();
                foreach (object tip in (IEnumerable)o)
                {
                    LayerMapTips mapTips = new LayerMapTips();
                    mapTips.FromJson(tip as IDictionary<string, object>);
                    m_mapTips.Add(mapTips);
                }
            }
        }

        /// <summary>
        /// Returns a deep copy through the JSON form.
        /// </summary>
        public object Clone()
        {
            LayerDefinition copy = new LayerDefinition();
            System.Web.Script.Serialization.JavaScriptSerializer serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
            copy.FromJson(serializer.DeserializeObject(ToJson()) as IDictionary<string, object>);
            return copy;
        }
    }
}
