using System;
using System.Collections;
using System.ComponentModel;
using System.Web.UI;
using System.Xml.Serialization;
using ESRI.ArcGIS.ADF.Web.DataSources;
using ESRI.ArcGIS.ADF.Web.UI.WebControls.Design;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
    /// <summary>
    /// A map resource of a MapResourceManager: the definition of where the map comes from, how it is displayed
    /// (visibility, transparency, image format) and the layer definitions (formats, map tips) of its layers.
    /// </summary>
    [Serializable]
    public class MapResourceItem : GISResourceItem, ICloneable
    {
        [NonSerialized]
        private LayerDefinitionCollection m_layerDefinitions;

        /// <summary>
        /// Instantiate an empty map resource item.
        /// </summary>
        public MapResourceItem()
        {
        }

        /// <summary>
        /// Gets or sets the MapResourceManager that holds this item.
        /// </summary>
        [XmlIgnore]
        public override ResourceManager Parent
        {
            get
            {
                object manager = this.ViewState["pt"];
                if (manager != null)
                    return manager as MapResourceManager;
                return null;
            }
            set
            {
                this.ViewState["pt"] = value as MapResourceManager;
            }
        }

        /// <summary>
        /// Gets or sets how the resource is displayed: visibility, transparency, table of contents and image.
        /// </summary>
        [ResCategory("WebControlCategoryAppearance")]
        [ResDescription("MapResourceItemDisplaySettings")]
        [TypeConverter(typeof(DisplaySettingsConverter))]
        [NotifyParentProperty(true)]
        [DefaultValue(null)]
        public DisplaySettings DisplaySettings
        {
            get
            {
                DisplaySettings settings = this.ViewState["ds"] as DisplaySettings;
                if (settings == null)
                {
                    settings = new DisplaySettings();
                    this.ViewState["ds"] = settings;
                }
                return settings;
            }
            set
            {
                this.ViewState["ds"] = value;
                IMapResource mapResource = m_resource as IMapResource;
                if (mapResource != null && value != null)
                    mapResource.DisplaySettings = value;
            }
        }

        /// <summary>
        /// Gets or sets the layer definitions (format, map tips) of this resource's layers.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public LayerDefinitionCollection LayerDefinitions
        {
            get
            {
                if (m_layerDefinitions == null)
                {
                    m_layerDefinitions = this.ViewState["ld"] as LayerDefinitionCollection;
                    if (m_layerDefinitions == null)
                    {
                        m_layerDefinitions = new LayerDefinitionCollection();
                        this.ViewState["ld"] = m_layerDefinitions;
                    }
                    m_layerDefinitions.Parent = this;
                }
                return m_layerDefinitions;
            }
            set
            {
                m_layerDefinitions = value;
                if (value != null)
                    value.Parent = this;
                this.ViewState["ld"] = value;
            }
        }

        /// <summary>
        /// The layer definitions if any were set or loaded, else null; reading this creates none.
        /// </summary>
        internal LayerDefinitionCollection populatedLayerDefinitions
        {
            get
            {
                if (m_layerDefinitions != null)
                    return m_layerDefinitions;
                return this.ViewState["ld"] as LayerDefinitionCollection;
            }
        }

        /// <summary>
        /// Creates the map resource in its data source (made on first use) through the data source manager and
        /// hands it this item's display settings.
        /// </summary>
        public override IGISResource CreateResource()
        {
            // Returns null after a failure so callers don't retry until the flag is reset.
            if (FailedToInitialize)
                return null;
            if (m_resource != null)
                DisposeResource();
            if (Definition == null)
                return null;

            IGISDataSource dataSource = Parent.DataSourceManager.DataSources.Find(DataSourceName);
            if (dataSource == null)
            {
                dataSource = Parent.DataSourceManager.AddDataSourceInstance(Definition.DataSourceType, DataSourceName, Definition.Identity, Definition.DataSourceDefinition);
            }
            if (dataSource == null)
                return null;

            m_resource = Parent.DataSourceManager.AddResourceInstanceToDataSource(
                dataSource,
                Name,
                Definition.ResourceDefinition,
                Definition.DataSourceType,
                "Map");
            if (m_resource == null)
                return null;
            m_resource.ValidationTimeout = Parent.ValidationTimeOut;
            m_resource.LoadState();
            IMapResource mapResource = m_resource as IMapResource;
            if (mapResource != null)
                mapResource.DisplaySettings = DisplaySettings;
            return m_resource;
        }

        /// <summary>
        /// Returns the information (name, feature type, fields when asked for) of a layer of this resource, from its
        /// map functionality; null when the resource can't be created or gives no layer information.
        /// </summary>
        public LayerInfoBase GetLayerInfo(string layerID, bool getFields)
        {
            IGISResource resource = m_resource ?? CreateResource();
            if (resource == null)
                return null;
            if (!resource.Initialized)
                resource.Initialize();
            if (!resource.SupportsFunctionality(typeof(IMapFunctionality)))
                return null;
            ISupportsLayerInfo layerInfos = resource.CreateFunctionality(typeof(IMapFunctionality), null) as ISupportsLayerInfo;
            if (layerInfos == null)
                return null;
            if (!((IGISFunctionality)layerInfos).Initialized)
                ((IGISFunctionality)layerInfos).Initialize();
            LayerInfoBase[] infos = layerInfos.GetLayerInfos(getFields);
            if (infos == null)
                return null;
            foreach (LayerInfoBase info in infos)
            {
                if (info != null && info.ID == layerID)
                    return info;
            }
            return null;
        }

        /// <summary>
        /// Returns the layer definitions the resource offers by default: one per queryable layer, grouped by
        /// nothing, with the layer's ID, name and feature type. Null when the resource can't be created or queried.
        /// </summary>
        public LayerDefinitionCollection GetDefaultLayerDefinitions()
        {
            IGISResource resource = m_resource ?? CreateResource();
            if (resource == null)
                return null;
            if (!resource.Initialized)
                resource.Initialize();
            if (!resource.SupportsFunctionality(typeof(IQueryFunctionality)))
                return null;
            IQueryFunctionality query = resource.CreateFunctionality(typeof(IQueryFunctionality), null) as IQueryFunctionality;
            if (query == null)
                return null;
            if (!query.Initialized)
                query.Initialize();
            LayerDefinitionCollection collection = new LayerDefinitionCollection();
            collection.Parent = this;
            foreach (FeatureType featureType in new FeatureType[] { FeatureType.Point, FeatureType.Line, FeatureType.Polygon })
            {
                string[] layerIDs;
                string[] layerNames;
                query.GetQueryableLayers(null, out layerIDs, out layerNames, featureType);
                if (layerIDs == null)
                    continue;
                for (int i = 0; i < layerIDs.Length; i++)
                {
                    LayerDefinition definition = new LayerDefinition();
                    definition.ID = layerIDs[i];
                    definition.Name = layerNames[i];
                    definition.FeatureType = featureType;
                    TreeNode<LayerDefinition> node = new TreeNode<LayerDefinition>();
                    node.Text = layerNames[i];
                    node.Data = definition;
                    collection.Nodes.Add(node);
                }
            }
            return collection;
        }

        /// <summary>
        /// Refreshes the layer definitions from the resource's layers, keeping the definitions already made for
        /// layers that are still there; returns the new collection (null when the resource offers none).
        /// </summary>
        public LayerDefinitionCollection UpdateLayerDefinitions()
        {
            LayerDefinitionCollection defaults = GetDefaultLayerDefinitions();
            if (defaults == null)
                return null;
            LayerDefinitionCollection current = populatedLayerDefinitions;
            if (!LayerDefinitionCollection.IsNullOrEmpty(current))
            {
                foreach (TreeNode<LayerDefinition> node in defaults.Nodes)
                {
                    LayerDefinition existing = current[node.Data.ID];
                    if (existing != null)
                        node.Data = existing;
                }
            }
            LayerDefinitions = defaults;
            return defaults;
        }

        internal override void LoadFromHashtable(Hashtable hash)
        {
            base.LoadFromHashtable(hash);
            this.ViewState["ds"] = hash["ds"] as DisplaySettings;
            m_layerDefinitions = null;
            this.ViewState["ld"] = hash["ld"] as LayerDefinitionCollection;
        }

        internal override Hashtable SaveToHashtable()
        {
            Hashtable hash = base.SaveToHashtable();
            hash["ds"] = this.ViewState["ds"];
            hash["ld"] = populatedLayerDefinitions;
            return hash;
        }

        #region ICloneable Members
        object ICloneable.Clone()
        {
            return Clone();
        }
        #endregion

        /// <summary>
        /// Returns a copy of this item with copies of its definition, display settings and layer definitions.
        /// </summary>
        public override GISResourceItem Clone()
        {
            MapResourceItem item = (MapResourceItem)base.Clone();
            if (this.ViewState["ds"] is DisplaySettings)
                item.DisplaySettings = (DisplaySettings)DisplaySettings.Clone();
            item.m_layerDefinitions = null;
            if (populatedLayerDefinitions != null)
                item.LayerDefinitions = (LayerDefinitionCollection)populatedLayerDefinitions.Clone();
            return item;
        }
    }
}
